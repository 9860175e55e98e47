// Tests of the DrawingTools.MainForm selection samples: each filter holds its entries at indexes 0 to n-1.
using System;
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using DrawingTools;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Application;

public class MainFormSelectionSamplesTests
{
    // Runs the sample with the selection prompt answered "all"; returns what it wrote.
    static string Run(Action sample)
    {
        TextReader input = HostConsole.Input;
        TextWriter output = HostConsole.Output;
        var console = new StringWriter();
        HostConsole.Input = new StringReader("\n");
        HostConsole.Output = console;
        try { sample(); }
        finally { HostConsole.Input = input; HostConsole.Output = output; }
        return console.ToString();
    }

    // The filter samples prompt and show a count or their no-selection message instead of throwing.
    [Fact]
    public void FilterSamplesPromptAndShowTheirCountOrMessage()
    {
        string path = Path.Combine(Path.GetTempPath(), "selection-samples.dwg");
        File.WriteAllLines(path, new[] { "TEXT 0,0 1 " + MainForm.GetCircleCommandName(), "CIRCLE 0,0 1" });
        Document doc = AcApp.DocumentManager.Open(path);
        Assert.Contains(MainForm.GetErrorPrefix() + "1", Run(MainForm.CountSelectedTexts));
        Assert.Contains(MainForm.DecodeWideTextThree(), Run(MainForm.CountFilteredSelection2));
        Assert.Contains(MainForm.BuildSelectionMessageWithCount(), Run(MainForm.CountSelectionByType));
        // The offset polyline and its offset are drawn; the cancelled space prompt draws no line.
        Run(MainForm.DrawOffsetPolyline4);
        Run(MainForm.AddLineToChosenSpace3);
        var drawn = doc.Editor.SelectAll(new SelectionFilter(new[] { new TypedValue(0, "LWPOLYLINE,LINE") }));
        Assert.Equal(2, drawn.Value.Count);
    }
}
