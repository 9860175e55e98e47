// Tests of the DrawingTools.MainForm sample commands (started by nothing in this version): polylines, point picks,
// selection filters, implied selection and keyword prompts; and the same filter sample in AutoCadSamples.ListViewItemComparer.
using System;
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using DrawingTools;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Application;

public class MainFormSamplesTests
{
    // Runs the sample with its prompts answered from the given lines (end of input cancels); returns what it wrote.
    static string Run(string answers, Action sample)
    {
        TextReader input = HostConsole.Input;
        TextWriter output = HostConsole.Output;
        var console = new StringWriter();
        HostConsole.Input = new StringReader(answers);
        HostConsole.Output = console;
        try { sample(); }
        finally { HostConsole.Input = input; HostConsole.Output = output; }
        return console.ToString();
    }

    static Editor Open(string name, params string[] records)
    {
        string path = Path.Combine(Path.GetTempPath(), name + ".dwg");
        File.WriteAllLines(path, records);
        return AcApp.DocumentManager.Open(path).Editor;
    }

    // Five picks give area 4; circles are counted; the name filter runs; the selection reports leave no implied selection; six-vertex polylines are drawn; a cancelled space prompt draws no line.
    [Fact]
    public void PolylinesAreaFiltersAndImpliedSelectionWork()
    {
        Editor ed = Open("layoutsamples", "CIRCLE 0,0 1", "CIRCLE 5,5 1", "MTEXT 0,0 1 10 The text");
        string picks = "0,0\n2,0\n2,2\n0,2\n0,1\n";
        string text = Run(picks + picks + "\n\n\n", () =>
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
        });
        Assert.Contains(MainForm.DecodeUtf7Text() + "4", text);
        Assert.Contains(MainForm.GetPolylineAreaLabel() + "4", text);
        Assert.Contains(MainForm.GetObjectCountLabel() + "2", text);
        Assert.NotEqual(PromptStatus.OK, ed.SelectImplied().Status);
        foreach (Action clears in new Action[] { MainForm.RunSelectionDemo2, MainForm.ReportSelectionCounts, MainForm.CountImpliedSelectionWithFourIds, MainForm.CountImpliedSelectionWithOneId })
        {
            Run("\n", clears);
            Assert.NotEqual(PromptStatus.OK, ed.SelectImplied().Status);
        }
        Assert.Equal(3, ed.SelectAll(new SelectionFilter(new[] { new TypedValue(0, "LWPOLYLINE") })).Value.Count);
        Assert.Equal(6, ed.SelectAll(null).Value.Count);
    }

    // Each filter is built in order and matches what it names; a cancelled keyword prompt draws nothing; six-vertex polylines are drawn.
    [Fact]
    public void FiltersAreBuiltInOrderAndACancelledSpacePromptDrawsNothing()
    {
        string block = MainForm.GetFilterTypeName();
        Editor ed = Open("mainform-counts", "BLOCK " + block, "CIRCLE 0,0 1", "ENDBLOCK", "INSERT " + block + " 5,5", "TEXT 0,0 1 " + MainForm.GetHeaderText());
        Assert.Contains(MainForm.DecodeObjectErrorUtf8() + "1", Run("\n", MainForm.CountSelectedEntitiesByType));
        Assert.Contains(MainForm.GetRejectedStatusText() + "1", Run("\n", MainForm.CountSelectedEntities8));
        Assert.Contains(MainForm.GetSelectedCountPrefix4() + "1", Run("\n", MainForm.SelectBlocksAndCount));
        Run("\n", MainForm.CountFilteredObjects);
        Run("\n", MainForm.CountSelectedBlocks);
        Run("cancel\n", MainForm.DrawLineInChosenSpace2);
        Run("cancel\n", MainForm.AddLineToChosenSpace2);
        Run("cancel\n", MainForm.DrawLineWithKeywords2);
        Assert.Equal(2, ed.SelectAll(null).Value.Count);
        Run("", MainForm.AddOffsetPolyline);
        Run("", MainForm.AddRotatedPolyline);
        Run("", MainForm.DrawOffsetPolyline3);
        Assert.Equal(7, ed.SelectAll(null).Value.Count);
    }

    // The filter samples prompt and show a count or their no-selection message instead of throwing (the type filter counts the circle);
    // the offset polyline and its offset are drawn; the cancelled space prompt draws no line.
    [Fact]
    public void FilterSamplesPromptAndShowTheirCountOrMessage()
    {
        Editor ed = Open("selection-samples", "TEXT 0,0 1 " + MainForm.GetCircleCommandName(), "CIRCLE 0,0 1");
        Assert.Contains(MainForm.GetErrorPrefix() + "1", Run("\n", MainForm.CountSelectedTexts));
        Assert.Contains(MainForm.DecodeWideTextThree(), Run("\n", MainForm.CountFilteredSelection2));
        Assert.Contains(MainForm.GetRejectedMessageB() + "1", Run("\n", MainForm.CountSelectionByType));
        Run("\n", MainForm.DrawOffsetPolyline4);
        Run("\n", MainForm.AddLineToChosenSpace3);
        Assert.Equal(2, ed.SelectAll(new SelectionFilter(new[] { new TypedValue(0, "LWPOLYLINE,LINE") })).Value.Count);
    }

    // The type name and text pattern samples count the MTEXT whose text matches their patterns, not the TEXT.
    [Fact]
    public void TypeAndTextPatternFiltersCountTheMatchingMText()
    {
        Open("pattern-samples", "MTEXT 0,0 1 10 " + MainForm.GetStarTheStarUtf16(), "MTEXT 0,5 1 10 " + MainForm.BuildUtf8TextE(),
            "MTEXT 0,9 1 10 " + AutoCadSamples.ListViewItemComparer.GetTextFilterValue(), "TEXT 0,9 1 " + MainForm.GetStarTheStarUtf16());
        Assert.Contains(MainForm.GetSelectedCountPrefix() + "1", Run("\n", MainForm.CountSelectionByNames));
        Assert.Contains(MainForm.GetEncodedMessageF() + "1", Run("\n", MainForm.CountSelectedEntities7));
        Assert.Contains(AutoCadSamples.ListViewItemComparer.GetUnicodeSelectedMessage() + "1", Run("\n", AutoCadSamples.ListViewItemComparer.CountEntitiesOnLayerAndLinetype));
        Assert.Contains(AutoCadSamples.ListViewItemComparer.GetSelectedPromptText() + "1", Run("\n", AutoCadSamples.ListViewItemComparer.CountEntitiesByNameAndLayer));
        Assert.Contains(AutoCadSamples.ListViewItemComparer.GetSelectionCountLabel2() + "1", Run("\n", AutoCadSamples.ListViewItemComparer.CountEntitiesMatchingTypeFilter));
    }
}
