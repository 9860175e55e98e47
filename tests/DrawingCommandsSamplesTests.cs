// Tests of the CadSamples DrawingCommands sample commands (started by nothing in this version).
using System.IO;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Application;

public class DrawingCommandsSamplesTests
{
    // The offset polyline command adds one polyline whose three vertices stand in the written order.
    [Fact]
    public void OffsetPolylineCommandBuildsItsVerticesInOrder()
    {
        string path = Path.Combine(Path.GetTempPath(), "cadsamples-offset.dwg");
        File.WriteAllText(path, "# empty\n");
        Database db = AcApp.DocumentManager.Open(path).Database;
        CadSamples.DrawingCommands.DrawOffsetPolyline();
        var space = (BlockTableRecord)((BlockTable)db.BlockTableId.GetObject(OpenMode.ForRead))[BlockTableRecord.ModelSpace].GetObject(OpenMode.ForRead);
        var pl = space.Cast<ObjectId>().Select(id => id.GetObject(OpenMode.ForRead)).OfType<Polyline>().Single();
        Assert.Equal(new[] { 6.1, 6.2, 7.3 }, Enumerable.Range(0, pl.NumberOfVertices).Select(i => pl.GetPoint3dAt(i).X));
    }
}
