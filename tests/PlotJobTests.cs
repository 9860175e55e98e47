// Tests of the plot run (DocumentActions.PlotJob) and the frame-finding rules it rests on:
// frame order, rectangles joined from lines, block extents, scale and paper of a plot.
using System;
using System.IO;
using System.Linq;
using App.Registry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Bounds;
using DocumentActions;
using Drawing.Curves;
using PointSorting;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Application;

public class PlotJobTests
{
    const string A3 = "ISO_A3_(297.00_x_420.00_MM)";
    // An A3 frame block (420 x 297) inserted three times, two in the bottom row; and another block.
    static readonly string[] ThreeFrames = { "BLOCK TK", "LWPOLYLINE closed 0,0 420,0 420,297 0,297", "ENDBLOCK",
        "BLOCK LOGO", "LINE 0,0 5,5", "ENDBLOCK", "INSERT TK 500,0", "INSERT LOGO 900,900", "INSERT TK 0,400", "INSERT TK 0,0" };

    static string Output;

    /// <summary>The dialog's settings for plotting TK blocks of model space, sorted row by row from the top, to files.</summary>
    static void Settings(string name)
    {
        Output = Path.Combine(Path.GetTempPath(), "plotjob-" + name);
        if (Directory.Exists(Output)) Directory.Delete(Output, true);
        PlotSettings2.PlotDescription = "File.pc3";
        PlotSettings2.MediaName = A3;
        PlotSettings2.LayoutName = "acad.ctb";
        PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.ModelSpace;
        PlotSettings2.PlotRotationMode = PlotSettings2.RotationSettings.Auto;
        PlotSettings2.UseLastSettings = true;
        PlotSettings2.FileExtension = "TK";
        PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.Default | PlotSettings2.PlotModeKind.Wireframe;
        PlotSettings2.MediaMode = PlotSettings2.MediaSettings.Enabled;
        PlotSettings2.PlotWindow = PlotSettings2.PlotWindowSettings.LowerLeft;
        PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.Any;
        PlotSettings2.IsPreviewEnabled = false;
        PlotSettings2.PlotAreaType = PlotSettings2.PlotAreaKind.MultiFrame;
        PlotSettings2.IsLandscape = false;
        PlotSettings2.PlotDeviceDetails = PlotSettings2.PlotDeviceInfo.Default;
        PlotSettings2.CopyCount = 1;
        PlotSettings2.ShouldPlotInBackground = false;
        PlotSettings2.Offset = 0.01;
        PlotSettings2.PaperHeight = 0.01;
        PlotSettings2.OutputFileName = Output;
        PlotSettings2.LayoutNames = new string[0];
        PlotSettings2.SelectedEntities = null;
        PlotSettings2.PlotStyleNames = null;
        PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.None;
    }

    static string Drawing(string name, params string[] records)
    {
        string path = Path.Combine(Path.GetTempPath(), "plotjob-" + name + ".dwg");
        File.WriteAllLines(path, records);
        return path;
    }

    /// <summary>Runs the plot as the dialog's plot button does, inside a document lock; returns what the console got.</summary>
    static string Run()
    {
        var console = new StringWriter();
        var before = HostConsole.Output;
        HostConsole.Output = console;
        try
        {
            using (AcApp.DocumentManager.MdiActiveDocument.LockDocument())
            {
                new PlotJob().Run();
            }
        }
        finally
        {
            HostConsole.Output = before;
            PlotSettings2.ViewportSettings.Close();
        }
        return console.ToString();
    }

    /// <summary>The window line of each plot record, in plot order.</summary>
    static string[] Windows() => !Directory.Exists(Output) ? new string[0] : Directory.GetFiles(Output, "*.plt")
        .OrderBy(f => int.Parse(f.Substring(f.LastIndexOf('-') + 1).Replace(".plt", "")))
        .Select(f => File.ReadAllLines(f).Single(l => l.StartsWith("window="))).ToArray();

    [Fact]
    public void RunPlotsEachFrameBlockOfTheDrawingInReadingOrder()
    {
        Settings("run");
        AcApp.DocumentManager.Open(Drawing("run", ThreeFrames));
        Run();
        Assert.Equal(new[] { "window=0,400,420,697", "window=0,0,420,297", "window=500,0,920,297" }, Windows());
        string record = File.ReadAllText(Directory.GetFiles(Output, "*-1.plt").Single());
        Assert.Contains("device=File.pc3", record);
        Assert.Contains("paper=" + A3, record);
        Assert.Contains("rotation=90", record);
        Assert.Single(record.Split('\n'), l => l.StartsWith("entity=INSERT"));
    }

    [Fact]
    public void FramesDrawnAsLinesArePlottedOnlyWhenTheSettingsAskAndAnEmptyRunSaysSo()
    {
        Settings("lines");
        AcApp.DocumentManager.Add("");
        PlotSettings2.LayoutNames = new[] { Drawing("lines", "LINE 0,0 400,0", "LINE 400,0 400,300", "LINE 400,300 0,300", "LINE 0,300 0,0") };
        Assert.Contains("nothing was plotted", Run());
        Assert.Empty(Windows());
        PlotSettings2.PlotRotationMode |= PlotSettings2.RotationSettings.ApplyPlotOptions;
        Run();
        Assert.Equal(new[] { "window=0,0,400,300" }, Windows());
    }

    [Fact]
    public void PaperSpaceChoicePlotsTheLayoutsAndNotModelSpace()
    {
        Settings("paper");
        AcApp.DocumentManager.Open(Drawing("paper", "BLOCK TK", "LWPOLYLINE closed 0,0 420,0 420,297 0,297", "ENDBLOCK", "INSERT TK 0,0", "LAYOUT Sheet1", "INSERT TK 10,10"));
        PlotSettings2.CurrentLayout = PlotSettings2.LayoutState.PaperSpace;
        Run();
        Assert.Equal(new[] { "window=10,10,430,307" }, Windows());
    }

    [Fact]
    public void ClosingTheProgressWindowStopsTheRun()
    {
        Settings("cancel");
        AcApp.DocumentManager.Open(Drawing("cancel", ThreeFrames));
        var poster = new System.Windows.Forms.Control();
        poster.CreateControl();
        // Handled at the run's first pause for the progress window, after the first sheet.
        poster.BeginInvoke((Action)(() => PlotSettings2.ViewportSettings.Close()));
        Run();
        Assert.Single(Windows());
    }

    static ItemSorter Frames(params double[] corners)
    {
        PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.Any;
        var sorter = new ItemSorter();
        for (int i = 0; i < corners.Length; i += 2) sorter.IsItemFar(new BoundingBox(corners[i], corners[i + 1], corners[i] + 100, corners[i + 1] + 50));
        return sorter;
    }

    static string Order(ItemSorter sorter) => string.Join(" ", Enumerable.Range(0, sorter.GetCount()).Select(i => sorter.GetItem(i).MinX + "," + sorter.GetItem(i).MinY));

    [Fact]
    public void FramesAreOrderedByRowsOrColumnsInTheChosenDirections()
    {
        PlotSettings2.PlotWindow = PlotSettings2.PlotWindowSettings.LowerLeft;
        // Rows from the top, left to right; a frame 30 lower (under 0.8 of a height) stays in its row.
        PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.Default | PlotSettings2.PlotModeKind.Wireframe;
        ItemSorter sorter = Frames(200, 0, 0, 100, 0, 0, 200, 70);
        sorter.Sort();
        Assert.Equal("0,100 200,70 0,0 200,0", Order(sorter));
        // Columns from the right, bottom to top.
        PlotSettings2.PlotMode = PlotSettings2.PlotModeKind.Shaded;
        sorter.Sort();
        Assert.Equal("200,0 200,70 0,0 0,100", Order(sorter));
        // A frame inside one already held, or a repeat, is not taken.
        Assert.False(sorter.IsItemFar(new BoundingBox(10, 10, 90, 40)));
        Assert.False(sorter.IsItemFar(new BoundingBox(0, 0, 100, 50)));
    }

    static ItemSorter Join(params double[] lines)
    {
        PlotSettings2.Offset = 0.01;
        PlotSettings2.PaperHeight = 0.01;
        PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.Any;
        ItemSorter found = PlotSettings2.CurrentPlotLayout = new ItemSorter();
        var joiner = new SegmentJoiner();
        for (int i = 0; i < lines.Length; i += 4) joiner.AddSegmentFromPoints3D2(new Point3d(lines[i], lines[i + 1], 0), new Point3d(lines[i + 2], lines[i + 3], 0), 0);
        joiner.DrainCurveQueue();
        return found;
    }

    [Fact]
    public void LinesJoinIntoARectangleWithinTheCornerTolerance()
    {
        // Corners 2 apart (tolerance 400 x 0.01 = 4), one side slightly slanted; the inner border is dropped.
        ItemSorter found = Join(0, 0, 400, 0, 401, 2, 401, 300, 400, 300, 0, 301, 0, 300, 0, 2,
            10, 10, 390, 10, 390, 10, 390, 290, 390, 290, 10, 290, 10, 290, 10, 10);
        Assert.Equal(1, found.GetCount());
        Assert.Equal("0,0", found.GetItem(0).MinX + "," + found.GetItem(0).MinY);
        // A corner 10 apart does not close the rectangle.
        Assert.Equal(0, Join(0, 0, 400, 0, 410, 0, 410, 300, 400, 300, 0, 300, 0, 300, 0, 0).GetCount());
    }

    static double[] BlockExtents(string name, params string[] records)
    {
        AcApp.DocumentManager.Open(Drawing(name, records));
        Database db = AcApp.DocumentManager.MdiActiveDocument.Database;
        PlotSettings2.PlotRegion = PlotSettings2.RegionSettings.Any;
        ItemSorter found = PlotSettings2.CurrentPlotLayout = new ItemSorter();
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            var space = (BlockTableRecord)tr.GetObject(((BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead))[BlockTableRecord.ModelSpace], OpenMode.ForRead);
            BlockTools.BlockBoundsTool.ComputeBlockExtents2(tr, (BlockReference)tr.GetObject(space.Cast<ObjectId>().Single(), OpenMode.ForRead));
        }
        BoundingBox box = found.GetItem(0);
        return new[] { box.MinX, box.MinY, box.MaxX, box.MaxY };
    }

    [Fact]
    public void BlockExtentsTakeNestedBlocksButNotClippedOnes()
    {
        Assert.Equal(new[] { 1000.0, -60, 1420, 100 }, BlockExtents("extents", "BLOCK INNER", "LINE 0,0 10,10", "ENDBLOCK",
            "BLOCK OUTER", "LINE 0,0 100,50", "INSERT INNER 200,0", "INSERT INNER 500,500 clip=0,0,5,5", "INSERT INNER 0,-30 1 0 clip=0,0,5,5 clipoff", "ENDBLOCK",
            "INSERT OUTER 1000,0 2"));
        // A frame inserted turned by 90 degrees, behind an entity without extents (an empty polyline).
        Assert.Equal(new[] { 950.0, 0, 1000, 100 }, BlockExtents("extents-turned", "BLOCK TK", "LWPOLYLINE", "LINE 0,0 100,50", "ENDBLOCK",
            "INSERT TK 1000,0 1 90"));
    }

    [Fact]
    public void PlotRequestTakesThePresetScaleOrFitsAndTurnsTheSheetToTheFrame()
    {
        Settings("request");
        AcApp.DocumentManager.Add("");
        var landscape = new BoundingBox(0, 0, 420, 297);
        var request = PlotJob.BuildRequest(landscape, "Model", "a.plt");
        Assert.True(request.FitToPaper);
        Assert.Equal(90, request.Rotation);
        Assert.Equal(new object[] { "File.pc3", A3, "acad.ctb", "Model", 1 }, new object[] { request.DeviceName, request.MediaName, request.StyleSheet, request.LayoutName, request.Copies });
        PlotSettings2.PlotDeviceDetails = PlotSettings2.PlotDeviceInfo.Custom;
        PlotSettings2.CustomPlotScale = new CustomScale(1, 100);
        PlotSettings2.CopyCount = 2;
        request = PlotJob.BuildRequest(new BoundingBox(0, 0, 297, 420), "Model", "a.plt");
        Assert.False(request.FitToPaper);
        Assert.Equal(new[] { 1.0, 100 }, new[] { request.PaperUnits, request.DrawingUnits });
        Assert.Equal(0, request.Rotation);
        Assert.Equal(2, request.Copies);
        // A file list plotted in sets repeats the list instead.
        PlotSettings2.ShouldPlotInBackground = true;
        PlotSettings2.LayoutNames = new[] { "a.dwg", "a.dwg" };
        Assert.Equal(1, PlotJob.BuildRequest(landscape, "Model", "a.plt").Copies);
    }
}
