using Autodesk.AutoCAD.Runtime;

namespace TextDecoding
{
    // The command that opens the batch-plot dialog: nothing in the first commit shows the form, and its
    // command names are hidden, so the name is a neutral one.
    public class PlotCommands
    {
        [CommandMethod("BATCHPLOT")]
        public void ShowPlotDialog()
        {
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(new PlotSettingsForm());
        }
    }
}
