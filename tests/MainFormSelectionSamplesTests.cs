// Tests of the DrawingTools.MainForm selection samples: each filter holds its entries at indexes 0 to n-1.
using System;
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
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
        AcApp.DocumentManager.Open(path);
        Assert.Contains(MainForm.GetErrorPrefix() + "1", Run(MainForm.CountSelectedTexts));
        Assert.Contains(MainForm.DecodeWideTextThree(), Run(MainForm.CountFilteredSelection2));
        Assert.Contains(MainForm.BuildSelectionMessageWithCount(), Run(MainForm.CountSelectionByType));
    }
}
