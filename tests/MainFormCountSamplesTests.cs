// Tests of the MainForm sample commands that count a filtered selection or draw after a keyword prompt.
using System;
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
using DrawingTools;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Application;

public class MainFormCountSamplesTests
{
    // Each filter is built in order and matches what it names; a cancelled keyword prompt draws nothing; six-vertex polylines are drawn.
    [Fact]
    public void FiltersAreBuiltInOrderAndACancelledSpacePromptDrawsNothing()
    {
        string path = Path.Combine(Path.GetTempPath(), "mainform-counts.dwg");
        string block = MainForm.GetFilterTypeName();
        File.WriteAllLines(path, new[] { "BLOCK " + block, "CIRCLE 0,0 1", "ENDBLOCK", "INSERT " + block + " 5,5", "TEXT 0,0 1 " + MainForm.GetHeaderText() });
        var ed = AcApp.DocumentManager.Open(path).Editor;
        TextReader input = HostConsole.Input;
        TextWriter output = HostConsole.Output;
        var console = new StringWriter();
        HostConsole.Output = console;
        try
        {
            HostConsole.Input = new StringReader("\n\n\n\n\ncancel\ncancel\ncancel\n");
            MainForm.CountSelectedEntitiesByType();
            Assert.Contains(MainForm.DecodeObjectErrorUtf8() + "1", console.ToString());
            MainForm.CountSelectedEntities8();
            MainForm.SelectBlocksAndCount();
            Assert.Null(Record.Exception(() => MainForm.CountFilteredObjects()));
            Assert.Null(Record.Exception(() => MainForm.CountSelectedBlocks()));
            Assert.Contains(MainForm.GetRejectedStatusText() + "1", console.ToString());
            Assert.Contains(MainForm.GetSelectedCountPrefix4() + "1", console.ToString());
            MainForm.DrawLineInChosenSpace2();
            MainForm.AddLineToChosenSpace2();
            MainForm.DrawLineWithKeywords2();
            Assert.Equal(2, ed.SelectAll(null).Value.Count);
            MainForm.AddOffsetPolyline();
            MainForm.AddRotatedPolyline();
            MainForm.DrawOffsetPolyline3();
            Assert.Equal(7, ed.SelectAll(null).Value.Count);
        }
        finally
        {
            HostConsole.Input = input;
            HostConsole.Output = output;
        }
    }
}
