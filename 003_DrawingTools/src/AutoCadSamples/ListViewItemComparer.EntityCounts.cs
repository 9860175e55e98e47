/*
 * Holds AutoCAD command bodies and text helpers on the ListViewItemComparer partial class. The
 * selection methods build a SelectionFilter from TypedValue pairs and prompt through the active
 * document's Editor. They then show either a prefix plus the selected count or a fallback message
 * in an alert dialog. The drawing methods open the active database's model space in one
 * transaction, create an entity, append it, register it with the transaction and commit. The
 * string helpers turn fixed byte arrays into text through UTF-32, UTF-8, UTF-7 or an encoding
 * returned by FeatureFlags.aBX3LmO8o8Q, and the two Compare methods order ListView items by one
 * column's text.
 */
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using System.Collections;
using System.Text;

namespace AutoCadSamples
{
  public partial class ListViewItemComparer : IComparer
  {
    /// <summary>
    /// Prompts the user to pick objects. A cancelled pick or one that finds nothing leaves Status
    /// other than OK, so the second message is shown instead of a count.
    /// </summary>
    public static void CountEntitiesOnLayerAndLinetype()
    {
      Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
      TypedValue[] typedValueArray1 = new TypedValue[2];
      // The entity type name under DXF code 0 and the text pattern under code 1: only objects
      // matching both are picked.
      typedValueArray1.SetValue(new TypedValue(0, GetMTextUtf32()), 0);
      typedValueArray1.SetValue(new TypedValue(1, GetStarredWordUnicode()), 1);
      SelectionFilter filter = new SelectionFilter(typedValueArray1);
      // GetSelection waits for the user to finish picking, and the filter drops objects that do
      // not match.
      PromptSelectionResult selection = editor.GetSelection(filter);
      if (selection.Status == PromptStatus.OK)
      {
        SelectionSet selectionSet = selection.Value;
        // The count is appended as decimal text, so seven matching objects give the prefix
        // followed by "7".
        Application.ShowAlertDialog(GetUnicodeSelectedMessage() + selectionSet.Count.ToString());
      }
      else
        Application.ShowAlertDialog(GetUnicodeTextB());
    }

    public static void AddLeaderToModelSpace()
    {
      // A true result for 40236U ends the method before the database is opened, so nothing is
      // drawn.
      if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40236U))
        return;
      Database database = Application.DocumentManager.MdiActiveDocument.Database;
      // Nothing is written unless Commit runs; disposing the transaction without it aborts and
      // discards the new leader.
      using (Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        // Model space is opened ForWrite because AppendEntity changes it; the block table is only
        // read to look up its id.
        BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Leader leader = new Leader();
        // Layer, color, linetype and similar properties are taken from the database's current
        // settings before the geometry is set.
        leader.SetDatabaseDefaults();
        // Three vertices give two segments: a diagonal from the origin to (4,4), then a one-unit
        // vertical rise to (4,5).
        leader.AppendVertex(new Point3d(0.0, 0.0, 0.0));
        leader.AppendVertex(new Point3d(4.0, 4.0, 0.0));
        leader.AppendVertex(new Point3d(4.0, 5.0, 0.0));
        leader.HasArrowHead = true;
        blockTableRecord.AppendEntity(leader);
        // Must follow AppendEntity so the transaction manages and closes the new object when it
        // ends.
        transaction.AddNewlyCreatedDBObject(leader, true);
        transaction.Commit();
      }
    }

    /// <summary>
    /// Follows the same prompt, filter and alert sequence as CountEntitiesOnLayerAndLinetype, with
    /// its own filter values and messages.
    /// </summary>
    public static void CountEntitiesByTypeAndText()
    {
      Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
      TypedValue[] typedValueArray1 = new TypedValue[2];
      typedValueArray1.SetValue(new TypedValue(0, GetMTextNameAscii()), 0);
      typedValueArray1.SetValue(new TypedValue(1, GetTextWildcardPattern()), 1);
      SelectionFilter filter = new SelectionFilter(typedValueArray1);
      PromptSelectionResult selection = editor.GetSelection(filter);
      if (selection.Status == PromptStatus.OK)
      {
        SelectionSet selectionSet = selection.Value;
        Application.ShowAlertDialog(GetSelectedObjectsMessage() + selectionSet.Count.ToString());
      }
      else
        Application.ShowAlertDialog(BuildLayerStatusLabel());
    }

    public static void AddPolylineToModelSpace2()
    {
      if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40240U))
        return;
      Database database = Application.DocumentManager.MdiActiveDocument.Database;
      using (Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Polyline polyline = new Polyline();
        polyline.SetDatabaseDefaults();
        // The arguments are index, point, bulge, start width and end width. Bulge is the tangent
        // of a quarter of the arc's angle, so 4.1 gives about 4 × 76.3° ≈ 305° of counterclockwise
        // arc from vertex 0 to vertex 1, tapering from 2.4 to 1.3 wide.
        polyline.AddVertexAt(0, new Point2d(4.4, 1.3), 4.1, 2.4, 1.3);
        polyline.AddVertexAt(1, new Point2d(5.4, 3.3), 3.1, 2.3, 2.1);
        polyline.AddVertexAt(2, new Point2d(2.4, 4.4), 4.2, 3.0, 3.3);
        polyline.AddVertexAt(3, new Point2d(7.3, 6.4), 2.0, 0.1, 2.2);
        polyline.AddVertexAt(4, new Point2d(7.3, 7.1), 3.3, 4.4, 4.2);
        blockTableRecord.AppendEntity(polyline);
        transaction.AddNewlyCreatedDBObject(polyline, true);
        // The polyline stays open for write until commit, so edits after appending still reach the
        // database. A bulge of −4.9 makes the segment from vertex 4 about a 314° clockwise arc
        // once vertex 5 exists.
        polyline.SetBulgeAt(4, -4.9);
        // Vertex 5 has bulge 0, so its segment back to vertex 0 is straight once the polyline is
        // closed.
        polyline.AddVertexAt(5, new Point2d(4.0, 3.4), 0.0, 0.1, 0.0);
        // These override the 0.1 and 0.0 widths just given, so the closing segment tapers from 3.4
        // to 1.8.
        polyline.SetStartWidthAt(5, 3.4);
        polyline.SetEndWidthAt(5, 1.8);
        // Closing adds a segment from the last vertex, index 5, back to vertex 0.
        polyline.Closed = true;
        transaction.Commit();
      }
    }

    public static void AddAngularDimensionToModelSpace()
    {
      if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40244U))
        return;
      Database database = Application.DocumentManager.MdiActiveDocument.Database;
      using (Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        // Measures the angle between two lines, each given by a start and end point. ArcPoint sets
        // where the dimension arc and its text are placed.
        LineAngularDimension2 lineAngularDimension2 = new LineAngularDimension2();
        lineAngularDimension2.SetDatabaseDefaults();
        lineAngularDimension2.XLine1Start = new Point3d(4.0, 8.1, 0.1);
        lineAngularDimension2.XLine1End = new Point3d(4.1, 9.2, 1.3);
        lineAngularDimension2.XLine2Start = new Point3d(1.3, 9.1, 0.2);
        lineAngularDimension2.XLine2End = new Point3d(5.4, 4.2, 3.4);
        lineAngularDimension2.ArcPoint = new Point3d(6.3, 8.1, 2.4);
        // Dimstyle is the ObjectId of the database's current dimension style, set after
        // SetDatabaseDefaults.
        lineAngularDimension2.DimensionStyle = database.Dimstyle;
        blockTableRecord.AppendEntity(lineAngularDimension2);
        transaction.AddNewlyCreatedDBObject(lineAngularDimension2, true);
        transaction.Commit();
      }
    }

    /// <summary>
    /// UTF-32 here is little-endian with four bytes per character. Each value at an index divisible
    /// by four is one character's low byte, so 112 bytes make 28 characters.
    /// </summary>
    public static string GetObjectCountPrefix()
    {
      byte[] numArray1 = null;
      // The array is allocated and its leading characters set only when Hum3LrZcNfp returns false
      // for 40248U.
      if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40248U))
      {
        numArray1 = new byte[112];
        numArray1[0] = (byte) 78;
        numArray1[4] = (byte) 117;
        numArray1[8] = (byte) 109;
        numArray1[12] = (byte) 98;
        numArray1[16] = (byte) 101;
        numArray1[20] = (byte) 114;
        numArray1[24] = (byte) 32;
        numArray1[28] = (byte) 111;
        numArray1[32] = (byte) 102;
        numArray1[36] = (byte) 32;
        numArray1[40] = (byte) 111;
        numArray1[44] = (byte) 98;
        numArray1[48] = (byte) 106;
        numArray1[52] = (byte) 101;
      }
      // The remaining characters complete the same array before it is decoded.
      numArray1[56] = (byte) 99;
      numArray1[60] = (byte) 116;
      numArray1[64] = (byte) 115;
      numArray1[68] = (byte) 32;
      numArray1[72] = (byte) 115;
      numArray1[76] = (byte) 101;
      numArray1[80] = (byte) 108;
      numArray1[84] = (byte) 101;
      numArray1[88] = (byte) 99;
      numArray1[92] = (byte) 116;
      numArray1[96] = (byte) 101;
      numArray1[100] = (byte) 100;
      numArray1[104] = (byte) 58;
      numArray1[108] = (byte) 32;
      return Encoding.UTF32.GetString(numArray1);
    }

    /// <summary>
    /// Values sit at even indices and the odd indices stay zero. The character count depends on the
    /// encoding that aBX3LmO8o8Q(16) selects.
    /// </summary>
    public static string GetTextWildcardPattern()
    {
      byte[] numArray = new byte[10];
      numArray[0] = (byte) 42;
      numArray[2] = (byte) 84;
      numArray[4] = (byte) 104;
      numArray[6] = (byte) 101;
      numArray[8] = (byte) 42;
      return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(numArray);
    }

    /// <summary>
    /// Uses one byte per index across 36 bytes, decoded with the encoding that aBX3LmO8o8Q(0)
    /// selects.
    /// </summary>
    public static string GetDimensionTextTemplate()
    {
      byte[] numArray1 = null;
      if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40252U))
      {
        numArray1 = new byte[36];
        numArray1[0] = (byte) 123;
        numArray1[1] = (byte) 92;
        numArray1[2] = (byte) 70;
        numArray1[3] = (byte) 103;
        numArray1[4] = (byte) 100;
        numArray1[5] = (byte) 116;
        numArray1[6] = (byte) 59;
        numArray1[7] = (byte) 106;
        numArray1[8] = (byte) 125;
        numArray1[9] = (byte) 37;
        numArray1[10] = (byte) 37;
        numArray1[11] = (byte) 118;
        numArray1[12] = (byte) 123;
        numArray1[13] = (byte) 92;
        numArray1[14] = (byte) 70;
        numArray1[15] = (byte) 103;
        numArray1[16] = (byte) 100;
        numArray1[17] = (byte) 116;
      }
      // Indices 18 to 35 are filled after the conditional block and complete the same array.
      numArray1[18] = (byte) 59;
      numArray1[19] = (byte) 110;
      numArray1[20] = (byte) 125;
      numArray1[21] = (byte) 52;
      numArray1[22] = (byte) 46;
      numArray1[23] = (byte) 53;
      numArray1[24] = (byte) 37;
      numArray1[25] = (byte) 37;
      numArray1[26] = (byte) 118;
      numArray1[27] = (byte) 37;
      numArray1[28] = (byte) 37;
      numArray1[29] = (byte) 118;
      numArray1[30] = (byte) 37;
      numArray1[31] = (byte) 37;
      numArray1[32] = (byte) 118;
      numArray1[33] = (byte) 37;
      numArray1[34] = (byte) 37;
      numArray1[35] = (byte) 118;
      return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(numArray1);
    }

    /// <summary>
    /// Four bytes are one UTF-32 code unit, so the result is a single character; indices 1 to 3
    /// stay zero.
    /// </summary>
    public static string GetSingleDigitCode()
    {
      byte[] numArray = new byte[4];
      numArray[0] = (byte) 52;
      return Encoding.UTF32.GetString(numArray);
    }

    /// <summary>
    /// Both arguments are cast to ListViewItem, so any other type throws InvalidCastException, and
    /// a SortColumn past an item's SubItems count throws ArgumentOutOfRangeException. Descending
    /// order swaps the arguments instead of negating: "a" against "b" gives a negative result
    /// ascending and a positive one descending.
    /// </summary>
    public int Compare8(object a, object b)
    {
      string textA = ((System.Windows.Forms.ListViewItem) a).SubItems[this.SortColumn].Text;
      string textB = ((System.Windows.Forms.ListViewItem) b).SubItems[this.SortColumn].Text;
      return !this.Ascending ? string.Compare(textB, textA) : string.Compare(textA, textB);
    }

    /// <summary>
    /// Uses the same prompt and alert flow as the other counting methods, with its own filter
    /// values and messages.
    /// </summary>
    public static void CountEntitiesByNameAndLayer()
    {
      Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
      TypedValue[] typedValueArray1 = new TypedValue[2];
      // The entity type name under DXF code 0 and the text pattern under code 1, as in
      // CountEntitiesOnLayerAndLinetype.
      typedValueArray1.SetValue(new TypedValue(0, GetMtextStyleName()), 0);
      typedValueArray1.SetValue(new TypedValue(1, GetTextFilterValue()), 1);
      SelectionFilter filter = new SelectionFilter(typedValueArray1);
      PromptSelectionResult selection = editor.GetSelection(filter);
      if (selection.Status == PromptStatus.OK)
      {
        SelectionSet selectionSet = selection.Value;
        Application.ShowAlertDialog(GetSelectedPromptText() + selectionSet.Count.ToString());
      }
      else
        Application.ShowAlertDialog(GetObjectsSelectedMessage());
    }

    /// <summary>
    /// Each byte is below 128, so UTF-8 yields one character per byte, three in all.
    /// </summary>
    public static string GetAbcText3()
    {
      byte[] numArray = new byte[3];
      numArray[0] = (byte) 65;
      numArray[1] = (byte) 66;
      numArray[2] = (byte) 67;
      return Encoding.UTF8.GetString(numArray);
    }

    public static void CreateLayerAndAddCircle()
    {
      // The body runs only when Hum3LrZcNfp returns true for 40256U.
      if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40256U))
      {
        Database database = Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction transaction = database.TransactionManager.StartTransaction())
        {
          LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
          string name = GetCircleLayerName();
          LayerTableRecord layerTableRecord;
          // The layer is created only when no layer of that name exists, so a repeat run reuses it
          // instead of adding a duplicate.
          if (!layerTable.Has(name))
          {
            LayerTableRecord newLayer = new LayerTableRecord();
            newLayer.Name = name;
            layerTableRecord = newLayer;
            // The layer table was opened ForRead, and Add needs write access.
            layerTable.UpgradeOpen();
            layerTable.Add(layerTableRecord);
            transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
          }
          else
            layerTableRecord = transaction.GetObject(layerTable[name], OpenMode.ForWrite) as LayerTableRecord;
          // Turning the layer off hides the circle placed on it, whether the layer is new or
          // reused.
          layerTableRecord.IsOff = true;
          BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
          BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
          Circle circle = new Circle();
          circle.SetDatabaseDefaults();
          circle.Center = new Point3d(6.1, 3.0, 4.0);
          circle.Radius = 4.2;
          // The named layer must already be in the layer table when this is set, which is why the
          // layer step comes first.
          circle.Layer = name;
          blockTableRecord.AppendEntity(circle);
          transaction.AddNewlyCreatedDBObject(circle, true);
          transaction.Commit();
        }
      }
    }

    /// <summary>
    /// Twenty UTF-32 bytes give five characters, with one value at each index divisible by four.
    /// </summary>
    public static string GetTextStylePattern()
    {
      byte[] numArray1 = null;
      if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40260U))
      {
        numArray1 = new byte[20];
        numArray1[0] = (byte) 42;
        numArray1[4] = (byte) 84;
        numArray1[8] = (byte) 104;
      }
      // The last two characters complete the array allocated in the conditional block.
      numArray1[12] = (byte) 101;
      numArray1[16] = (byte) 42;
      return Encoding.UTF32.GetString(numArray1);
    }

    /// <summary>
    /// Follows the same sequence as AddPolylineToModelSpace2 with other points, bulges and widths.
    /// </summary>
    public static void AddPolylineWithBulges2()
    {
      if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40264U))
        return;
      Database database = Application.DocumentManager.MdiActiveDocument.Database;
      using (Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Polyline polyline = new Polyline();
        polyline.SetDatabaseDefaults();
        polyline.AddVertexAt(0, new Point2d(2.1, 5.1), 4.1, 4.1, 0.4);
        polyline.AddVertexAt(1, new Point2d(2.4, 5.3), 1.2, 3.3, 0.4);
        polyline.AddVertexAt(2, new Point2d(3.3, 5.1), 0.2, 2.4, 1.4);
        polyline.AddVertexAt(3, new Point2d(4.2, 2.1), 3.1, 0.1, 4.0);
        polyline.AddVertexAt(4, new Point2d(5.1, 8.0), 1.4, 4.0, 0.1);
        blockTableRecord.AppendEntity(polyline);
        transaction.AddNewlyCreatedDBObject(polyline, true);
        // A bulge of −2.9 gives about 4 × 71° ≈ 284° of clockwise arc from vertex 4 to vertex 5.
        polyline.SetBulgeAt(4, -2.9);
        // Unlike AddPolylineToModelSpace2, vertex 5 has bulge 3.1, so the closing segment is an
        // arc of about 288° rather than a straight line.
        polyline.AddVertexAt(5, new Point2d(7.2, 2.2), 3.1, 3.1, 3.2);
        polyline.SetStartWidthAt(5, 3.1);
        polyline.SetEndWidthAt(5, 1.7);
        polyline.Closed = true;
        transaction.Commit();
      }
    }

    public static void CountColoredEntities()
    {
      if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(40268U))
        return;
      Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
      // All three entries must match for an object to be picked, because filter entries without
      // grouping operators combine as AND.
      TypedValue[] typedValueArray1 = new TypedValue[3];
      // DXF code 62 is the color number, so only objects with color number 5 pass.
      typedValueArray1.SetValue(new TypedValue(62, 5), 0);
      // Code 0 matches the entity type name.
      typedValueArray1.SetValue(new TypedValue(0, GetCircleTypeName2()), 1);
      typedValueArray1.SetValue(new TypedValue(9, GetOneText()), 2);
      SelectionFilter filter = new SelectionFilter(typedValueArray1);
      PromptSelectionResult selection = editor.GetSelection(filter);
      if (selection.Status == PromptStatus.OK)
      {
        SelectionSet selectionSet = selection.Value;
        Application.ShowAlertDialog(GetObjectCountUtf8Prefix() + selectionSet.Count.ToString());
      }
      else
        Application.ShowAlertDialog(GetSelectionCountLabelZero());
    }

    /// <summary>
    /// Uses the same two-entry type and text filter pattern as CountEntitiesByTypeAndText.
    /// </summary>
    public static void CountEntitiesMatchingTypeFilter()
    {
      Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
      TypedValue[] typedValueArray1 = new TypedValue[2];
      typedValueArray1.SetValue(new TypedValue(0, GetEntityTypeName2()), 0);
      typedValueArray1.SetValue(new TypedValue(1, GetEncodedLabel3()), 1);
      SelectionFilter filter = new SelectionFilter(typedValueArray1);
      PromptSelectionResult selection = editor.GetSelection(filter);
      if (selection.Status == PromptStatus.OK)
      {
        SelectionSet selectionSet = selection.Value;
        Application.ShowAlertDialog(GetSelectionCountLabel2() + selectionSet.Count.ToString());
      }
      else
        Application.ShowAlertDialog(GetUnicodeMessageText());
    }

    /// <summary>
    /// Six bytes, each below 128, decode under UTF-8 to six characters.
    /// </summary>
    public static string GetCircleTypeName3()
    {
      byte[] numArray = new byte[6];
      numArray[0] = (byte) 67;
      numArray[1] = (byte) 73;
      numArray[2] = (byte) 82;
      numArray[3] = (byte) 67;
      numArray[4] = (byte) 76;
      numArray[5] = (byte) 69;
      return Encoding.UTF8.GetString(numArray);
    }

    /// <summary>
    /// Twenty UTF-32 bytes give five characters. The leading three are set only when Hum3LrZcNfp
    /// returns false for 40272U.
    /// </summary>
    public static string GetMTextTypeName()
    {
      byte[] numArray1 = null;
      if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40272U))
      {
        numArray1 = new byte[20];
        numArray1[0] = (byte) 77;
        numArray1[4] = (byte) 84;
        numArray1[8] = (byte) 69;
      }
      numArray1[12] = (byte) 88;
      numArray1[16] = (byte) 84;
      return Encoding.UTF32.GetString(numArray1);
    }

    /// <summary>
    /// Uses the same column-text comparison as Compare8, with the same cast and index rules.
    /// </summary>
    public int Compare3(object a, object b)
    {
      string textA = ((System.Windows.Forms.ListViewItem) a).SubItems[this.SortColumn].Text;
      string textB = ((System.Windows.Forms.ListViewItem) b).SubItems[this.SortColumn].Text;
      return !this.Ascending ? string.Compare(textB, textA) : string.Compare(textA, textB);
    }

    /// <summary>
    /// Twenty-nine bytes, one per index, decoded as UTF-7. Indices 0 to 14 are set in the
    /// conditional block and 15 to 28 afterward.
    /// </summary>
    public static string GetSelectedObjectsMessage()
    {
      byte[] numArray1 = null;
      if (!FeatureFlags.FeatureFlags.Hum3LrZcNfp(40276U))
      {
        numArray1 = new byte[29];
        numArray1[0] = (byte) 78;
        numArray1[1] = (byte) 117;
        numArray1[2] = (byte) 109;
        numArray1[3] = (byte) 98;
        numArray1[4] = (byte) 101;
        numArray1[5] = (byte) 114;
        numArray1[6] = (byte) 32;
        numArray1[7] = (byte) 111;
        numArray1[8] = (byte) 102;
        numArray1[9] = (byte) 32;
        numArray1[10] = (byte) 111;
        numArray1[11] = (byte) 98;
        numArray1[12] = (byte) 106;
        numArray1[13] = (byte) 101;
        numArray1[14] = (byte) 99;
      }
      numArray1[15] = (byte) 116;
      numArray1[16] = (byte) 115;
      numArray1[17] = (byte) 32;
      numArray1[18] = (byte) 115;
      numArray1[19] = (byte) 101;
      numArray1[20] = (byte) 108;
      numArray1[21] = (byte) 101;
      numArray1[22] = (byte) 99;
      numArray1[23] = (byte) 116;
      numArray1[24] = (byte) 101;
      numArray1[25] = (byte) 100;
      numArray1[26] = (byte) 58;
      numArray1[27] = (byte) 32;
      numArray1[28] = (byte) 50;
      return Encoding.UTF7.GetString(numArray1);
    }

    /// <summary>
    /// Delegates directly, so the 40236U check inside AddLeaderToModelSpace still decides whether a
    /// leader is drawn.
    /// </summary>
    public static void InvokeAddLeader()
    {
      AddLeaderToModelSpace();
    }
  }
}
