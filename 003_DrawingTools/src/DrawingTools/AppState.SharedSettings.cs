namespace AppState
{
    /// <summary>
    /// The text that DrawingTools.MainForm stores on load and on OK. Its versions write it under
    /// two names; one value stands behind them.
    /// </summary>
    public static class SharedSettings
    {
        public static string InputText;

        public static string SelectedPath { get => InputText; set => InputText = value; }
    }
}
