// Tests of the support part: the drawing preview reader, the layer filter, the paper catalogue, the help link.
using System;
using System.IO;
using System.Linq;
using App.Registry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Xunit;

public class SupportTests
{
    // A binary drawing as the preview reader expects it: release code, the preview section's
    // offset at byte 13, the section's second entry (type byte, data start, data size) 30 bytes
    // into it, and there a 2x2 8-bit device-independent bitmap (info header, palette, pixels).
    static string Drawing(byte entryType)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        const int section = 32, dataStart = 96, pixels = 8;
        w.Write(System.Text.Encoding.ASCII.GetBytes("AC1018"));
        w.Write(new byte[7]);
        w.Write(section);
        while (ms.Length < section + 30) w.Write((byte)0);
        w.Write(entryType); w.Write(dataStart); w.Write(40 + 1024 + pixels);
        while (ms.Length < dataStart) w.Write((byte)0);
        w.Write(40); w.Write(2); w.Write(2); w.Write((short)1); w.Write((short)8);
        w.Write(0); w.Write(pixels); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
        for (int i = 0; i < 256; i++) w.Write(i * 0x010101);
        w.Write(new byte[pixels]);
        string path = Path.Combine(Path.GetTempPath(), "support-preview-" + entryType + ".dwg");
        File.WriteAllBytes(path, ms.ToArray());
        return path;
    }

    [Fact]
    public void FileListThumbnailIsTheDrawingsPreviewOrNone()
    {
        using (var image = ImageResources.ThumbnailLoader.LoadThumbnail(Drawing(2)))
        {
            Assert.NotNull(image);
            Assert.Equal(2, image.Width);
            Assert.Equal(2, image.Height);
        }
        Assert.Null(ImageResources.ThumbnailLoader.LoadThumbnail(Drawing(1)));
        Assert.Null(ImageResources.ThumbnailLoader.LoadThumbnail(Path.Combine(Path.GetTempPath(), "support-missing.dwg")));
    }

    static ObjectId AddLine(Database db, Transaction tr, string space, string layer)
    {
        var btr = (BlockTableRecord)tr.GetObject(((BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead))[space], OpenMode.ForWrite);
        var line = new Line(new Point3d(0, 0, 0), new Point3d(10, 10, 0)) { Layer = layer };
        ObjectId id = btr.AppendEntity(line);
        tr.AddNewlyCreatedDBObject(line, true);
        return id;
    }

    [Fact]
    public void SelectionFilterKeepsTheListedLayersOfTheLayoutAndDropsLayersInTheChosenStates()
    {
        Document doc = Application.DocumentManager.Add("");
        Database db = doc.Database;
        ObjectId onA, onB, onOff, onLocked, inLayout;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            var layers = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForWrite);
            foreach (string name in new[] { "A", "B", "Off", "Locked" })
            {
                var layer = new LayerTableRecord { Name = name, IsOff = name == "Off", IsLocked = name == "Locked" };
                layers.Add(layer);
                tr.AddNewlyCreatedDBObject(layer, true);
            }
            onA = AddLine(db, tr, BlockTableRecord.ModelSpace, "A");
            onB = AddLine(db, tr, BlockTableRecord.ModelSpace, "B");
            onOff = AddLine(db, tr, BlockTableRecord.ModelSpace, "Off");
            onLocked = AddLine(db, tr, BlockTableRecord.ModelSpace, "Locked");
            inLayout = AddLine(db, tr, BlockTableRecord.PaperSpace, "A");
            tr.Commit();
        }
        PlotSettings2.PlotStyleNames = new[] { "A", "Off", "Locked" };
        PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.Remote; // leave out layers that are off
        var selected = doc.Editor.SelectAll(Filtering.LayerFilterTools.RelayFilterBuild11("Model")).Value.GetObjectIds();
        Assert.Equal(new[] { onA, onLocked }, selected);

        PlotSettings2.PlotStyleNames = null; // no layer list: every layer not in a chosen state
        PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.Remote | PlotSettings2.PlotOptionSet.Extra;
        selected = doc.Editor.SelectAll(LayerFilters.LayerFilterTools.RelayFilterBuild11("Model")).Value.GetObjectIds();
        Assert.Equal(new[] { onA, onB }, selected);
        Assert.Equal(new[] { inLayout }, doc.Editor.SelectAll(Filtering.LayerFilterTools.RelayFilterBuild11("Layout1")).Value.GetObjectIds());
        PlotSettings2.PlotOptions = PlotSettings2.PlotOptionSet.None;
    }

    [Fact]
    public void PaperCatalogueListsTheStandInsDevicesAndGivesShortOverLongPaperRatios()
    {
        Application.DocumentManager.Add("");
        Assert.Contains("Raster.pc3", PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute81());
        Assert.Contains("acad.ctb", PlotPaperSizes.PlotPaperCatalog.PlotOptionRoute42());
        var papers = PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33("File.pc3");
        Assert.Equal(4, papers.Count);
        Assert.Equal(Autodesk.AutoCAD.PlottingServices.PlotToFileCapability.MustPlotToFile, PlotSettings2.PlotToFileSupport);
        Assert.Equal(210.0 / 297.0, PlotPaperSizes.PlotPaperCatalog.PaperRatioRoute20("File.pc3", papers[0].CanonicalName), 9);
        var screen = Assert.Single(PlotPaperSizes.PlotPaperCatalog.MediaNameRoute33("Raster.pc3"));
        Assert.Equal(PlotPaperUnit.Pixels, PlotSettings2.PaperUnits);
        Assert.Equal(0.75, PlotPaperSizes.PlotPaperCatalog.PaperRatioRoute20("Raster.pc3", screen.CanonicalName), 9); // landscape paper
    }
}
