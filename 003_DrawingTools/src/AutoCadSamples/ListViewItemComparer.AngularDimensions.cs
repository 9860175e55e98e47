/*
 * Holds AutoCAD drawing samples together with helpers that build strings from fixed byte tables.
 * Each drawing method takes the active document's database, starts a transaction, opens the tables
 * it needs, edits or adds objects, and commits. Disposing the transaction without calling Commit
 * would discard every change made in it. New entities are appended to model space and then
 * registered with AddNewlyCreatedDBObject so the transaction tracks them. The layer methods look a
 * layer up by name, create it if it is absent, then set a flag on it. The RunScenario methods
 * forward to other sample methods, and Compare14 orders ListView rows by the text of the subitem
 * at SortColumn.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace AutoCadSamples
{
  public partial class ListViewItemComparer : System.Collections.IComparer
  {
    /// <summary>
    /// Decodes the 144-byte table as UTF-32, which in .NET is little-endian with four bytes per
    /// character, so the result has 36 characters.
    /// </summary>
    public static string GetTemplateText()
    {
      byte[] array = new byte[144] { 123, 0, 0, 0, 92, 0, 0, 0, 70, 0, 0, 0, 103, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 59, 0, 0, 0, 106, 0, 0, 0, 125, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 123, 0, 0, 0, 92, 0, 0, 0, 70, 0, 0, 0, 103, 0, 0, 0, 100, 0, 0, 0, 116, 0, 0, 0, 59, 0, 0, 0, 110, 0, 0, 0, 125, 0, 0, 0, 52, 0, 0, 0, 46, 0, 0, 0, 50, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0, 37, 0, 0, 0, 37, 0, 0, 0, 118, 0, 0, 0 };
      return System.Text.Encoding.UTF32.GetString(array);
    }
    /// <summary>
    /// Compares two ListViewItems by the text of the subitem at SortColumn, using culture-sensitive
    /// string.Compare. When Ascending is not true, the arguments are swapped, which flips the sign
    /// of the result. For example, texts "A1" and "B2" give a negative result when ascending and a
    /// positive one when descending. Both arguments must be ListViewItems that have a subitem at
    /// SortColumn, or the cast or the indexer throws.
    /// </summary>
    public int Compare14(object a, object b)
    {
      string text = ((System.Windows.Forms.ListViewItem)a).SubItems[SortColumn].Text;
      string text2 = ((System.Windows.Forms.ListViewItem)b).SubItems[SortColumn].Text;
      if (Ascending == true)
      {
        return string.Compare(text, text2);
      }
      return string.Compare(text2, text);
    }
    /// <summary>
    /// Decodes 13 bytes with the encoding that Encoding.GetEncoding picks for the value returned by
    /// FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0). Which characters come out depends on that
    /// encoding.
    /// </summary>
    public static string GetExteriorWallName()
    {
      byte[] array = new byte[13] { 69, 120, 116, 101, 114, 105, 111, 114, 32, 87, 97, 108, 108 };
      return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(array);
    }
    /// <summary>
    /// Changes the typeface of the database's current text style and keeps the rest of its font
    /// settings.
    /// </summary>
    public static void SetTextStyleFont()
    {
      Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
      Autodesk.AutoCAD.DatabaseServices.Database database = mdiActiveDocument.Database;
      Autodesk.AutoCAD.DatabaseServices.TransactionManager transactionManager = database.TransactionManager;
      using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = transactionManager.StartTransaction())
      {
        // database.Textstyle is the id of the current text style. It is opened for write because
        // its Font property is reassigned below.
        Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord textStyleTableRecord = transaction.GetObject(database.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
        Autodesk.AutoCAD.GraphicsInterface.FontDescriptor font = textStyleTableRecord.Font;
        // FontDescriptor is rebuilt rather than edited, because only the typeface name changes.
        // That name comes from GetDefaultBlockLabel, while the bold, italic, character set and
        // pitch-and-family values are copied from the existing font.
        Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fontDescriptor = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetDefaultBlockLabel(), font.Bold, font.Italic, font.CharacterSet, font.PitchAndFamily);
        textStyleTableRecord.Font = fontDescriptor;
        // Regenerates the drawing so that text using this style is redrawn. The transaction is
        // committed only after the regen call.
        mdiActiveDocument.Editor.Regen();
        transaction.Commit();
      }
    }
    /// <summary>
    /// Runs RunFirstStep and adds no work of its own.
    /// </summary>
    public static void RunScenario05()
    {
      RunFirstStep();
    }
    /// <summary>
    /// Decodes six bytes as UTF-8.
    /// </summary>
    public static string GetCircleKeyword()
    {
      byte[] bytes = new byte[6] { 67, 73, 82, 67, 76, 69 };
      return System.Text.Encoding.UTF8.GetString(bytes);
    }
    /// <summary>
    /// Shows an alert with a label followed by the angle of the vector between two fixed points.
    /// </summary>
    public static void ShowAngleAlert()
    {
      Autodesk.AutoCAD.Geometry.Point2d point2d = new Autodesk.AutoCAD.Geometry.Point2d(3.4, 5.1);
      Autodesk.AutoCAD.Geometry.Point2d point2 = new Autodesk.AutoCAD.Geometry.Point2d(7.1, 5.3);
      // The vector from (3.4, 5.1) to (7.1, 5.3) is (3.7, 0.2). Vector2d.Angle measures from the
      // positive X axis in radians, here atan(0.2 / 3.7), which is about 0.054. The value is
      // printed with the default ToString.
      Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetAngleFromXAxisLabelUtf7() + point2d.GetVectorTo(point2).Angle.ToString());
    }
    /// <summary>
    /// Runs RunSampleStepN and adds no work of its own.
    /// </summary>
    public static void RunScenario09()
    {
      RunSampleStepN();
    }
    /// <summary>
    /// Decodes three bytes with the same encoding choice as GetExteriorWallName.
    /// </summary>
    public static string GetAbcLabel()
    {
      byte[] array = new byte[3] { 65, 66, 67 };
      return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(array);
    }
    /// <summary>
    /// Runs AddAngularDimension2 and adds no work of its own.
    /// </summary>
    public static void RunScenario14()
    {
      AddAngularDimension2();
    }
    /// <summary>
    /// Decodes 16 bytes with the encoding that GetEncoding picks for aBX3LmO8o8Q(16), a different
    /// argument from the three-byte and 13-byte helpers.
    /// </summary>
    public static string GetPlayBillText()
    {
      byte[] array = new byte[16] { 80, 0, 108, 0, 97, 0, 121, 0, 66, 0, 105, 0, 108, 0, 108, 0 };
      return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(array);
    }
    /// <summary>
    /// Decodes 56 bytes with the same encoding choice as GetPlayBillText.
    /// </summary>
    public static string GetSelectedObjectMessage()
    {
      byte[] array = new byte[56] { 78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0 };
      return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(array);
    }
    /// <summary>
    /// Runs RunSample04 and adds no work of its own.
    /// </summary>
    public static void RunScenario19()
    {
      RunSample04();
    }
    /// <summary>
    /// Makes sure the layer named by GetUtf32TextAlt exists and is turned off, then draws a circle
    /// on it.
    /// </summary>
    public static void CreateHiddenLayerCircle()
    {
      Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
      using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
      {
        Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
        string text = GetUtf32TextAlt();
        Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerTableRecord;
        // The layer table was opened for read. UpgradeOpen switches it to write only when a new
        // record has to be added, and Add must come before AddNewlyCreatedDBObject.
        if (layerTable.Has(text) == false)
        {
          layerTableRecord = new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord { Name = text };
          layerTable.UpgradeOpen();
          layerTable.Add(layerTableRecord);
          transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
        }
        else
        {
          // An existing layer record is opened for write so that IsOff can be set on it.
          layerTableRecord = transaction.GetObject(layerTable[text], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord;
        }
        // Setting IsOff hides every entity on the layer, so the circle added below is not
        // displayed.
        layerTableRecord.IsOff = true;
        Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
        Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
        // SetDatabaseDefaults runs first so that the explicit center, radius and layer set next
        // override the current database defaults.
        circle.SetDatabaseDefaults();
        circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(5.2, 5.1, 1d);
        circle.Radius = 2.3;
        circle.Layer = text;
        blockTableRecord.AppendEntity(circle);
        transaction.AddNewlyCreatedDBObject(circle, true);
        transaction.Commit();
      }
    }
    /// <summary>
    /// Adds a two-line angular dimension. The angle is measured between the line
    /// XLine1Start–XLine1End and the line XLine2Start–XLine2End, and ArcPoint places the dimension
    /// arc.
    /// </summary>
    public static void AddAngularDimension7()
    {
      Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
      using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
      {
        Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
        Autodesk.AutoCAD.DatabaseServices.LineAngularDimension2 lineAngularDimension = new Autodesk.AutoCAD.DatabaseServices.LineAngularDimension2();
        lineAngularDimension.SetDatabaseDefaults();
        lineAngularDimension.XLine1Start = new Autodesk.AutoCAD.Geometry.Point3d(3.2, 8.3, 4.4);
        lineAngularDimension.XLine1End = new Autodesk.AutoCAD.Geometry.Point3d(2.4, 9d, 1.3);
        lineAngularDimension.XLine2Start = new Autodesk.AutoCAD.Geometry.Point3d(2.3, 7.1, 3.3);
        lineAngularDimension.XLine2End = new Autodesk.AutoCAD.Geometry.Point3d(4.2, 6.3, 4.4);
        lineAngularDimension.ArcPoint = new Autodesk.AutoCAD.Geometry.Point3d(7.4, 9.1, 4.4);
        // database.Dimstyle is the id of the current dimension style, so the new dimension follows
        // whatever style is active.
        lineAngularDimension.DimensionStyle = database.Dimstyle;
        blockTableRecord.AppendEntity(lineAngularDimension);
        transaction.AddNewlyCreatedDBObject(lineAngularDimension, true);
        transaction.Commit();
      }
    }
    public static void LockNewLayer()
    {
      Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
      using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
      {
        Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
        string text = GetAbcText5();
        Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerTableRecord;
        if (layerTable.Has(text) == false)
        {
          layerTableRecord = new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord
          {
            Name = text
          };
          layerTable.UpgradeOpen();
          layerTable.Add(layerTableRecord);
          transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
        }
        else
        {
          layerTableRecord = transaction.GetObject(layerTable[text], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord;
        }
        layerTableRecord.IsLocked = true;
        transaction.Commit();
      }
    }
    /// <summary>
    /// Draws a closed lightweight polyline, then adds a magenta mirrored copy of it.
    /// </summary>
    public static void AddMirroredPolyline3()
    {
      Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
      using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
      {
        Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
        Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
        polyline.SetDatabaseDefaults();
        polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(4.1, 1.4), 2.2, 2d, 2.4);
        polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(4.4, 5.3), 0.4, 0.4, 0d);
        polyline.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(2d, 4.3), 1.3, 3.1, 0.1);
        polyline.AddVertexAt(7, new Autodesk.AutoCAD.Geometry.Point2d(3.1, 2.2), 1.2, 4d, 3.3);
        polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 8.2), 3.2, 4.3, 0.3);
        polyline.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(7d, 1.1), 4.1, 3.1, 1.3);
        // Bulge is the tangent of a quarter of the arc's included angle, and a negative value
        // bends the segment clockwise. A magnitude of 5.3 is well above 1, so the arc covers more
        // than a semicircle.
        polyline.SetBulgeAt(5, -5.3);
        polyline.Closed = true;
        blockTableRecord.AppendEntity(polyline);
        transaction.AddNewlyCreatedDBObject(polyline, true);
        // The clone is not yet in the database. It has to be appended to model space and
        // registered on its own, just like the original.
        Autodesk.AutoCAD.DatabaseServices.Polyline polyline2 = polyline.Clone() as Autodesk.AutoCAD.DatabaseServices.Polyline;
        // Color index 6 is magenta in the AutoCAD Color Index.
        polyline2.ColorIndex = 6;
        Autodesk.AutoCAD.Geometry.Point3d point3d = new Autodesk.AutoCAD.Geometry.Point3d(3.2, 6.28, 0.4);
        Autodesk.AutoCAD.Geometry.Point3d point3d2 = new Autodesk.AutoCAD.Geometry.Point3d(6d, 8.25, 3.3);
        Autodesk.AutoCAD.Geometry.Line3d line = new Autodesk.AutoCAD.Geometry.Line3d(point3d, point3d2);
        // Matrix3d.Mirroring(Line3d) reflects the copy through the 3D line between the two points.
        // Because the points have different Z values, the copy can end up outside the original's
        // plane.
        polyline2.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Mirroring(line));
        blockTableRecord.AppendEntity(polyline2);
        transaction.AddNewlyCreatedDBObject(polyline2, true);
        transaction.Commit();
      }
    }
    public static void AddSecondAngularDimension()
    {
      Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
      using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
      {
        Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
        Autodesk.AutoCAD.DatabaseServices.LineAngularDimension2 lineAngularDimension = new Autodesk.AutoCAD.DatabaseServices.LineAngularDimension2();
        lineAngularDimension.SetDatabaseDefaults();
        lineAngularDimension.XLine1Start = new Autodesk.AutoCAD.Geometry.Point3d(4.4, 9.3, 3d);
        lineAngularDimension.XLine1End = new Autodesk.AutoCAD.Geometry.Point3d(3.1, 8.3, 0.4);
        lineAngularDimension.XLine2Start = new Autodesk.AutoCAD.Geometry.Point3d(3.4, 6.2, 1.1);
        lineAngularDimension.XLine2End = new Autodesk.AutoCAD.Geometry.Point3d(4.2, 5.2, 1d);
        lineAngularDimension.ArcPoint = new Autodesk.AutoCAD.Geometry.Point3d(6.1, 9.2, 2.4);
        lineAngularDimension.DimensionStyle = database.Dimstyle;
        blockTableRecord.AppendEntity(lineAngularDimension);
        transaction.AddNewlyCreatedDBObject(lineAngularDimension, true);
        transaction.Commit();
      }
    }
    /// <summary>
    /// Builds a five-vertex polyline with per-vertex bulges and widths, adds it to model space,
    /// then edits it further within the same transaction.
    /// </summary>
    public static void AddWidthPolyline()
    {
      Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
      using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
      {
        Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
        Autodesk.AutoCAD.DatabaseServices.Polyline polyline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
        polyline.SetDatabaseDefaults();
        // AddVertexAt takes the index, the point, the bulge, the start width and the end width.
        // Each index here equals the current vertex count, so the vertices are appended in order.
        polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(1d, 3.2), 0.4, 0.3, 1.1);
        polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(1d, 4d), 4.4, 0.1, 2d);
        polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(3.3, 5.3), 2.3, 4.1, 4.4);
        polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(5.3, 4.1), 0.3, 0.2, 0.2);
        polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(8.2, 6.2), 3d, 2.4, 2.3);
        blockTableRecord.AppendEntity(polyline);
        transaction.AddNewlyCreatedDBObject(polyline, true);
        // Changes made after AddNewlyCreatedDBObject are still saved, because the polyline stays
        // open for write inside the transaction. This call replaces vertex 4's bulge of 2.3 with
        // -2.9.
        polyline.SetBulgeAt(4, -2.9);
        polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(8.1, 2.1), 3.4, 2.2, 4.2);
        // Overwrites the widths just given for vertex 5, so its segment goes from 3.3 to 2.5
        // instead of from 2.2 to 4.2.
        polyline.SetStartWidthAt(5, 3.3);
        polyline.SetEndWidthAt(5, 2.5);
        // Closing adds a segment from vertex 5 back to vertex 0. That segment uses vertex 5's
        // bulge of 3.4 and its widths of 3.3 and 2.5.
        polyline.Closed = true;
        transaction.Commit();
      }
    }
    /// <summary>
    /// Decodes 116 bytes as UTF-32, four bytes per character, which gives 29 characters.
    /// </summary>
    public static string GetSelectedCountMessage()
    {
      byte[] array = new byte[116] { 78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0, 101, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0, 106, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 115, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0, 100, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0, 50, 0, 0, 0 };
      return System.Text.Encoding.UTF32.GetString(array);
    }
  }
}
