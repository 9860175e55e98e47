// Tests of the DrawingTools.MainForm sample commands in Layout2, Layout8 and Layout9: polylines, filters, implied selection.
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using DrawingTools;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Application;

public class MainFormLayoutSamplesTests
{
    // Five picks give area 4; circles are counted; the name filter and selection report run; six-vertex polylines are drawn; a cancelled space prompt draws no line.
    [Fact]
    public void PolylinesAreaFiltersAndImpliedSelectionWork()
    {
        string path = Path.Combine(Path.GetTempPath(), "layoutsamples.dwg");
        File.WriteAllLines(path, new[] { "CIRCLE 0,0 1", "CIRCLE 5,5 1", "MTEXT 0,0 1 10 The text" });
        Document doc = AcApp.DocumentManager.Open(path);
        var input = HostConsole.Input; var output = HostConsole.Output;
        var console = new StringWriter();
        string picks = "0,0\n2,0\n2,2\n0,2\n0,1\n";
        HostConsole.Input = new StringReader(picks + picks + "\n\n\n");
        HostConsole.Output = console;
        try
        {
            MainForm.CreatePolylineInteractive();
            MainForm.PickPolylineArea();
            MainForm.CountSelectedEntities4();
            MainForm.CountSelectionByNames();
            MainForm.ReportSelectionSet();
            MainForm.DrawPolyline2();
            MainForm.DrawClosedPolyline();
            MainForm.DrawOffsetPolyline6();
            MainForm.DrawLineWithKeywords3();
        }
        finally { HostConsole.Input = input; HostConsole.Output = output; }
        string text = console.ToString();
        Assert.Contains(MainForm.DecodeUtf7Text() + "4", text);
        Assert.Contains(MainForm.GetPolylineAreaLabel() + "4", text);
        Assert.Contains(MainForm.GetObjectCountLabel() + "2", text);
        Assert.NotEqual(PromptStatus.OK, doc.Editor.SelectImplied().Status);
        var polylines = doc.Editor.SelectAll(new SelectionFilter(new[] { new TypedValue(0, "LWPOLYLINE") }));
        Assert.Equal(3, polylines.Value.Count);
        Assert.Equal(6, doc.Editor.SelectAll(null).Value.Count);
    }
}
