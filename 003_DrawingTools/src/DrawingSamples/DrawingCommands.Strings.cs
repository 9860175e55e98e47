// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace DrawingSamples
{
    public partial class DrawingCommands
    {
        // Held by another version of the samples.
        public static string DecodeAsciiText() { return global::QuickPlot13.Drawing.DrawingCommands.DecodeAsciiText(); }
        public static string GetLayerListHeader() { return global::QuickPlot13.DrawingCommands.GetLayerListHeader(); }
        public static string LoadFirstLabel() { return global::QuickPlot.DrawingCommands.LoadFirstLabel(); }

        // Held nowhere: placeholders.
        public static string GetHatchPatternName() { return nameof(GetHatchPatternName); }
        public static string GetNewLayerStateName() { return nameof(GetNewLayerStateName); }
        public static string GetErasedViewName() { return nameof(GetErasedViewName); }
        public static string GetFormatString() { return nameof(GetFormatString); }
        public static string GetWelcomeText() { return nameof(GetWelcomeText); }
        public static string GetLayerNamesPrefix() { return nameof(GetLayerNamesPrefix); }
        public static string GetMTextContents() { return nameof(GetMTextContents); }
        public static string GetErasedViewRecordName() { return nameof(GetErasedViewRecordName); }
        public static string GetMTextContents2() { return nameof(GetMTextContents2); }
        public static string GetSourceLayerName() { return nameof(GetSourceLayerName); }
    }
}
