using System;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Customization;
using System.Collections.Generic;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows.ToolPalette;
using System.Windows;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using System.Drawing.Imaging;
using System.Drawing;
using Autodesk.AutoCAD.Colors;
using Autodesk.Windows;
using QP.ThickBox;
using System.ComponentModel;
using Autodesk.AutoCAD.GraphicsInterface;
using acWf = Autodesk.AutoCAD.Windows;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Polyline = Autodesk.AutoCAD.DatabaseServices.Polyline;

// Windows Form library
using Win = System.Windows.Forms;
using drw = System.Drawing;
using System.Collections;

namespace AutoCadSamples {
  public partial class ListViewItemComparer : IComparer {
    public static void AddPolylineToModelSpace ()
    {
      // The method runs only when flag 0x9D88 is set; otherwise it returns before any document is
      // touched.
      if (!FeatureFlags.FeatureFlags.CheckFlag (0x9D88))
        return;
      // Get the current document and database
      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb = acDoc.Database;
      // Start a transaction
      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Open the Block table for read
        BlockTable acBlkTbl;
        // Opened for read only; the table is not modified here, and the Model space record is
        // opened for write separately.
        acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                     OpenMode.ForRead) as BlockTable;

        // Open the Block table record Model space for write
        BlockTableRecord acBlkTblRec;
        acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                        OpenMode.ForWrite) as BlockTableRecord;

        // Create a polyline
        Polyline acPoly = new Polyline();
        // SetDatabaseDefaults gives the new entity the database's current layer, color, linetype
        // and similar properties before it is appended.
        acPoly.SetDatabaseDefaults();

        // Add vertices to the polyline
        acPoly.AddVertexAt(0, new Point2d(5.2, 6.3), 4, 0, 3.2);
        acPoly.AddVertexAt(1, new Point2d(5.1, 4.4), 2.3, 2.3, 2.2);
        acPoly.AddVertexAt(2, new Point2d(4.3, 7.2), 2, 4.1, 4.2);
        acPoly.AddVertexAt(3, new Point2d(4.2, 7.4), 2.4, 2.1, 4);
        acPoly.AddVertexAt(4, new Point2d(7.4, 7.4), 1.3, 4.2, 1.2);
        acPoly.AddVertexAt(5, new Point2d(4, 2.4), 2.3, 4.1, 1.2);
        // Closing adds a segment from the last vertex back to the first. That segment uses the
        // last vertex's bulge and widths.
        acPoly.Closed = true;
        // Every vertex moves toward the base point (8.4, 8.27, 1.3) to 0.7 of its distance. A
        // vertex 10 units from the base ends up 7 units from it.
        acPoly.TransformBy (Matrix3d.Scaling (0.7, new Point3d (8.4, 8.27, 1.3)));
        // Add the new object to Model space and the transaction
        acBlkTblRec.AppendEntity (acPoly);
        // Registering the new object lets the transaction close it on commit and drop it on abort.
        // Skipping this after AppendEntity leaves the object unmanaged.
        acTrans.AddNewlyCreatedDBObject (acPoly, true);

        // Save the new object to the database
        acTrans.Commit ();

        // Dispose of the transaction
      }
    }

    public static void LockLayer3 ()
    {
      // This command returns when flag 0x9D8C is set and proceeds when it is clear.
      if (FeatureFlags.FeatureFlags.CheckFlag (0x9D8C))
        return;
      // Get the current document and database, and start a transaction
      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database dB = acDoc.Database;
      using (Transaction transaction = dB.TransactionManager.StartTransaction()) {
        // Open the Layer table for read
        LayerTable layerTable = transaction.GetObject (dB.LayerTableId, OpenMode.ForRead) as LayerTable;
        string layerName = GetAbcLabel ();
        LayerTableRecord layerTableRecord;
        // Adding a record whose name is already in the table throws, so an existing layer is
        // reused instead.
        if (!layerTable.Has (layerName)) {
          layerTableRecord = new LayerTableRecord ();
          layerTableRecord.Name = layerName;

          // Add the new layer to the Layer table
          layerTable.UpgradeOpen ();
          layerTable.Add (layerTableRecord);
          transaction.AddNewlyCreatedDBObject (layerTableRecord, true);
        } else {
          // The existing record is opened for write because IsLocked is assigned below.
          layerTableRecord = transaction.GetObject (layerTable [layerName], OpenMode.ForWrite) as LayerTableRecord;
        }
        // This is set on both the new and the existing record, so running the command twice leaves
        // the same locked layer.
        layerTableRecord.IsLocked = true;
        // Save the changes to the database
        transaction.Commit ();
      }
    }

    public static void AddAngularDimension4 ()
    {
      // The dimension is drawn only when flag 0x9D90 is clear.
      if (FeatureFlags.FeatureFlags.CheckFlag (0x9D90))
        return;
      // Get the current document and database
      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb = acDoc.Database;
      // Start a transaction
      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Open the Block table for read
        BlockTable acBlkTbl;
        acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                     OpenMode.ForRead) as BlockTable;

        // Open the Block table record Model space for write
        BlockTableRecord acBlkTblRec;
        acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                        OpenMode.ForWrite) as BlockTableRecord;

        // Create a new angular dimension
        LineAngularDimension2 acAng2Ln = new LineAngularDimension2();
        acAng2Ln.SetDatabaseDefaults();
        // The angle is measured between the line through XLine1Start and XLine1End and the line
        // through XLine2Start and XLine2End. ArcPoint sets where the dimension arc is placed.
        acAng2Ln.XLine1Start = new Point3d(4, 9.2, 3.4);
        acAng2Ln.XLine1End = new Point3d(4.4, 7.4, 0.1);
        acAng2Ln.XLine2Start = new Point3d(3.2, 7.2, 1.3);
        acAng2Ln.XLine2End = new Point3d(3.3, 7.0, 3.4);
        acAng2Ln.ArcPoint = new Point3d(4.3, 6.0, 4.3);
        // The dimension uses the database's current dimension style, not the defaults set above.
        acAng2Ln.DimensionStyle = acCurDb.Dimstyle;

        // Add the new object to the database
        acBlkTblRec.AppendEntity (acAng2Ln);
        acTrans.AddNewlyCreatedDBObject (acAng2Ln, true);

        // Save the new object to the database
        acTrans.Commit ();

        // Dispose of the transaction
      }
    }

    public static void ChangeTextStyleFontA ()
    {
      // Get the current document and database, and start a transaction
      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb;
      acCurDb = acDoc.Database;
      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Returns the current text style
        TextStyleTableRecord acTextStyleTblRec;
        // This is the record of the current text style. Every text object using this style picks
        // up the font change.
        acTextStyleTblRec = acTrans.GetObject(acCurDb.Textstyle,
                                              OpenMode.ForWrite) as TextStyleTableRecord;
        FontDescriptor acFontD = acTextStyleTblRec.Font;

        // Bold, italic, character set and pitch/family are copied from the existing font, so only
        // the typeface name changes.
        FontDescriptor acChgFontD = new FontDescriptor(GetPlayBillName(),
                                                       acFontD.Bold,
                                                       acFontD.Italic,
                                                       acFontD.CharacterSet,
                                                       acFontD.PitchAndFamily);
        acTextStyleTblRec.Font = acChgFontD;
        // Regen redraws the drawing so text already on screen shows the new font.
        acDoc.Editor.Regen();
        // Commit the changes
        acTrans.Commit();
      }
    }

    public static string GetMtextStyleName ()
    {
      byte[] mtextBytes =
        new byte[] {
          (byte)77,
          (byte)84,
          (byte)69,
          (byte)88,
          (byte)84
        };
      return Encoding.UTF7.GetString (mtextBytes);
    }

    public static void ChangeTextStyleFontB ()
    {
      // Get the current document and database, and start a transaction
      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb;
      acCurDb = acDoc.Database;
      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Returns the current text style
        TextStyleTableRecord acTextStyleTblRec;
        // Same steps as ChangeTextStyleFontA, with a different typeface name.
        acTextStyleTblRec = acTrans.GetObject(acCurDb.Textstyle,
                                              OpenMode.ForWrite) as TextStyleTableRecord;
        FontDescriptor acFontD = acTextStyleTblRec.Font;

        FontDescriptor acChgFontD = new FontDescriptor(GetShortLabelText(),
                                                       acFontD.Bold,
                                                       acFontD.Italic,
                                                       acFontD.CharacterSet,
                                                       acFontD.PitchAndFamily);
        acTextStyleTblRec.Font = acChgFontD;
        acDoc.Editor.Regen();
        // Commit the changes
        acTrans.Commit();
      }
    }

    public static void RunScaledOutlineStep ()
    {
      AddScaledOutlinePolyline ();
    }

    public static void RunSample17Step ()
    {
      RunSample17 ();
    }

    public static void AddLeaderWithArrow4 ()
    {
      // The leader is added only when flag 0x9D94 is clear.
      if (FeatureFlags.FeatureFlags.CheckFlag (0x9D94))
        return;
      // Get the current document and database
      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb = acDoc.Database;
      // Start a transaction
      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Open the Block table for read
        BlockTable acBlkTbl;
        acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                     OpenMode.ForRead) as BlockTable;

        // Open the Block table record Model space for write
        BlockTableRecord acBlkTblRec;
        acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                        OpenMode.ForWrite) as BlockTableRecord;

        // Create a leader
        Leader acLdr = new Leader();
        acLdr.SetDatabaseDefaults();
        // Vertices are joined in the order appended. The arrowhead sits at the first vertex.
        acLdr.AppendVertex(new Point3d(1.3, 3.4, 0.1));
        acLdr.AppendVertex(new Point3d(8.1, 5.1, 2.0));
        acLdr.AppendVertex(new Point3d(5.1, 7.2, 0.1));
        acLdr.HasArrowHead = true;
        // Add the new object to Model space and the transaction
        acBlkTblRec.AppendEntity(acLdr);
        acTrans.AddNewlyCreatedDBObject(acLdr, true);

        // Save the new object to the database
        acTrans.Commit();

        // Dispose of the transaction
      }
    }

    public static string GetAbcText5 ()
    {
      byte[] abcBytes =
        new byte[] {
          (byte)65,
          (byte)66,
          (byte)67
        };
      return Encoding.UTF8.GetString (abcBytes);
    }

    public static void AddTextToModelSpace ()
    {
      // The text is added only when flag 0x9D98 is clear.
      if (FeatureFlags.FeatureFlags.CheckFlag (0x9D98))
        return;
      // Get the current document and database
      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb = acDoc.Database;
      // Start a transaction
      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Open the Block table for read
        BlockTable acBlkTbl;
        acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                     OpenMode.ForRead) as BlockTable;

        // Open the Block table record Model space for write
        BlockTableRecord acBlkTblRec;
        acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                        OpenMode.ForWrite) as BlockTableRecord;
        // Create a single-line text object
        DBText acText = new DBText();
        acText.SetDatabaseDefaults();
        acText.Position = new Point3d(4.4, 6.1, 1.3);
        // Height is in drawing units and is applied after SetDatabaseDefaults, so it overrides the
        // default text height.
        acText.Height = 0.9;
        acText.TextString = GetSampleText ();

        // Add the new object to Model space and the transaction
        acBlkTblRec.AppendEntity(acText);
        acTrans.AddNewlyCreatedDBObject(acText, true);
        // Save the new object to the database
        acTrans.Commit();

        // Dispose of the transaction
      }
    }

    public static void AddShortLeader ()
    {
      // The leader is added only when flag 0x9D9C is clear.
      if (FeatureFlags.FeatureFlags.CheckFlag (0x9D9C))
        return;
      // Get the current document and database
      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb = acDoc.Database;
      // Start a transaction
      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Open the Block table for read
        BlockTable acBlkTbl;
        acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                     OpenMode.ForRead) as BlockTable;

        // Open the Block table record Model space for write
        BlockTableRecord acBlkTblRec;
        acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                        OpenMode.ForWrite) as BlockTableRecord;

        // Create a leader
        Leader acLdr = new Leader();
        acLdr.SetDatabaseDefaults();
        acLdr.AppendVertex(new Point3d(3.2, 0.3, 1.3));
        acLdr.AppendVertex(new Point3d(8.4, 7.3, 1.0));
        acLdr.AppendVertex(new Point3d(4.1, 7.3, 2.4));
        acLdr.HasArrowHead = true;
        // Add the new object to Model space and the transaction
        acBlkTblRec.AppendEntity(acLdr);
        acTrans.AddNewlyCreatedDBObject(acLdr, true);

        // Save the new object to the database
        acTrans.Commit();

        // Dispose of the transaction
      }
    }

    public int Compare4 (object a, object b)
    {
      return Compare (a, b);
    }

    public int CompareAlternate2 (object a, object b)
    {
      return CompareDefault (a, b);
    }

    public static void AddCircleAndHideLayer ()
    {
      // Unlike the commands above, this body runs only when flag 0x9DA0 is set.
      if (FeatureFlags.FeatureFlags.CheckFlag (0x9DA0)) {
        Document acDoc = Application.DocumentManager.MdiActiveDocument;
        Database acCurDb = acDoc.Database;
        // Start a transaction
        using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
          // Create and open a new layer
          LayerTable acLyrTbl;
          acLyrTbl = acTrans.GetObject(acCurDb.LayerTableId,
                                       OpenMode.ForRead) as LayerTable;
          string sLayerName = GetHiddenLayerName();
          LayerTableRecord acLyrTblRec;
          // An existing layer of this name is reused, because adding a duplicate name throws.
          if (!acLyrTbl.Has(sLayerName)) {
            acLyrTblRec = new LayerTableRecord();

            // Assign the layer a name
            acLyrTblRec.Name = sLayerName;

            // Upgrade the Layer table for write
            acLyrTbl.UpgradeOpen();

            // Append the new layer to the Layer table and the transaction
            acLyrTbl.Add(acLyrTblRec);
            // The new layer must be registered before the circle refers to it by name below.
            acTrans.AddNewlyCreatedDBObject(acLyrTblRec, true);
          } else {
            // Opened for write because IsOff is assigned on both the new and the existing record.
            acLyrTblRec = acTrans.GetObject(acLyrTbl[sLayerName],
                                            OpenMode.ForWrite) as LayerTableRecord;
          }
          // Assign the layer turning off it
          acLyrTblRec.IsOff = true;
          // Open the Block table for read
          BlockTable acBlkTbl;
          acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                       OpenMode.ForRead) as BlockTable;

          // Open the Block table record Model space for write
          BlockTableRecord acBlkTblRec;
          acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                          OpenMode.ForWrite) as BlockTableRecord;

          // Create a circle on the new layer
          Circle acCirc = new Circle ();
          acCirc.SetDatabaseDefaults();
          acCirc.Center = new Point3d(3.1, 4.4, 0.4);
          acCirc.Radius = 4.1;

          // The layer is assigned by name, so the name must already be in the layer table. The
          // block above guarantees that. Because the layer is off, the circle is stored but not
          // displayed.
          acCirc.Layer = sLayerName;
          // Add the new object to the block table record and the transaction
          acBlkTblRec.AppendEntity(acCirc);
          acTrans.AddNewlyCreatedDBObject(acCirc, true);
          // Save the new object to the database
          acTrans.Commit();

          // Dispose of the transaction
        }
      }
    }

    public static string GetHelloWorldText ()
    {
      byte[] helloBytes = null;
      // Seven bytes are copied to offsets 0 to 6 here. The assignments below fill offsets 7 to 12,
      // completing all 13 bytes.
      if (!FeatureFlags.FeatureFlags.CheckFlag (0x9DA4)) {
        helloBytes = new Byte[13];
        new Byte[] {
          (byte)72, (byte)101, (byte)108,
          (byte)108, (byte)111, (byte)44,
          (byte)32
        }.CopyTo (helloBytes, 0);
      }

      helloBytes[7] = (byte)87;
      helloBytes[8] = (byte)111;
      helloBytes[9] = (byte)114;
      helloBytes[10] = (byte)108;
      helloBytes[11] = (byte)100;
      helloBytes[12] = (byte)46;

      // Decoding uses UTF-7, so the bytes are read under that encoding's rules, not as UTF-8.
      return Encoding.UTF7.GetString (helloBytes);
    }

    public static string GetLongAsciiText ()
    {
      byte[] textBytes = null;
      // The buffer holds 91 bytes. 46 are copied at offset 0 here and 45 at offset 46 below, and
      // 46 + 45 = 91 fills it exactly.
      if (!FeatureFlags.FeatureFlags.CheckFlag (0x9DA8)) {
        textBytes = new Byte[91];
        new Byte[] {
          (byte)43, (byte)65, (byte)72, (byte)115, (byte)65,
          (byte)88, (byte)65, (byte)45, (byte)70, (byte)103,
          (byte)100, (byte)116, (byte)43, (byte)65, (byte)68,
          (byte)115, (byte)45, (byte)106, (byte)43, (byte)65,
          (byte)72, (byte)48, (byte)65, (byte)74, (byte)81,
          (byte)65, (byte)108, (byte)45, (byte)118, (byte)43,
          (byte)65, (byte)72, (byte)115, (byte)65, (byte)88,
          (byte)65, (byte)45, (byte)70, (byte)103, (byte)100,
          (byte)116, (byte)43, (byte)65, (byte)68, (byte)115,
          (byte)45
        }.CopyTo (textBytes, 0);
      }
      // Offset 46 starts immediately after the 46 bytes copied above. The copy throws if the
      // buffer is shorter than 91.
      new Byte[] {
        (byte)110, (byte)43, (byte)65, (byte)72, (byte)48,
        (byte)45, (byte)52, (byte)46, (byte)51,
        (byte)43, (byte)65, (byte)67, (byte)85, (byte)65,
        (byte)74, (byte)81, (byte)45, (byte)118,
        (byte)43, (byte)65, (byte)67, (byte)85, (byte)65,
        (byte)74, (byte)81, (byte)45, (byte)118,
        (byte)43, (byte)65, (byte)67, (byte)85, (byte)65,
        (byte)74, (byte)81, (byte)45, (byte)118,
        (byte)43, (byte)65, (byte)67, (byte)85, (byte)65,
        (byte)74, (byte)81, (byte)45, (byte)118
      }.CopyTo (textBytes, 46);

      // In UTF-7, '+' starts a base64 run and '-' ends it, so the decoded string is shorter than
      // the byte count.
      return Encoding.UTF7.GetString (textBytes);
    }

    public static void ChangeTextStyleFontC ()
    {
      // Get the current document and database, and start a transaction

      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb;
      acCurDb = acDoc.Database;

      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Returns the current text style

        TextStyleTableRecord acTextStyleTblRec;
        acTextStyleTblRec = acTrans.GetObject(acCurDb.Textstyle,
                                              OpenMode.ForWrite) as TextStyleTableRecord;

        FontDescriptor acFontD = acTextStyleTblRec.Font;

        // Same steps as ChangeTextStyleFontA, with a different typeface name.
        FontDescriptor acChgFontD = new FontDescriptor(GetPlayBillName2(),
                                                       acFontD.Bold,
                                                       acFontD.Italic,
                                                       acFontD.CharacterSet,
                                                       acFontD.PitchAndFamily);

        acTextStyleTblRec.Font = acChgFontD;

        acDoc.Editor.Regen();

        // Commit the changes
        acTrans.Commit();
      }
    }

    public static string GetExteriorText ()
    {
      byte[] exteriorBytes = null;
      // The buffer holds 13 bytes: 7 copied at offset 0 here and 6 at offset 7 below.
      if (!FeatureFlags.FeatureFlags.CheckFlag (0x9DAC)) {
        exteriorBytes = new Byte[13];
        new Byte[] {
          (byte)69, (byte)120, (byte)116,
          (byte)101, (byte)114, (byte)105,
          (byte)111
        }.CopyTo (exteriorBytes, 0);
      }
      new Byte[] {
        (byte)114, (byte)32, (byte)87,
        (byte)97, (byte)108, (byte)108
      }.CopyTo (exteriorBytes, 7);
      // The decoded text depends on the encoding returned for code page key 0x0.
      return new String (Encoding.GetEncoding (FeatureFlags.FeatureFlags.GetCodePage (0x0)).GetChars (exteriorBytes));
    }

    public int CompareByKey (object a, object b)
    {
      return Compare (a, b);
    }

    public static string GetAbcTextAlt ()
    {
      byte[] abcBytes =
        new byte[] {
          (byte)65,
          (byte)66,
          (byte)67
        };
      return Encoding.UTF8.GetString (abcBytes);
    }

    public static string GetStarText ()
    {
      // The result depends on the encoding returned for code page key 0x0. In selection filters,
      // '*' acts as a wildcard.
      string starText = new string (Encoding.GetEncoding (FeatureFlags.FeatureFlags.GetCodePage (0x0)).GetChars (new byte [] { 0x2A, 0x54, 0x68, 0x65, 0x2A }));
      return starText;
    }

    public static void SelectAndReportCount2 ()
    {
      // The selection prompt runs only when flag 0x9DB0 is clear.
      if (FeatureFlags.FeatureFlags.CheckFlag (0x9DB0))
        return;
      // Get the current document editor
      Editor acDocEd = Application.DocumentManager.MdiActiveDocument.Editor;

      // Build a selection filter
      TypedValue[] acTypValAr = new TypedValue[3];
      acTypValAr.SetValue(
                          new TypedValue((int)DxfCode.Color, 7), 0);

      // An entity must match every pair in the filter to be selectable.
      acTypValAr.SetValue(new TypedValue((int)DxfCode.Start, GetCircleEntityName()), 1);

      acTypValAr.SetValue(new TypedValue((int)DxfCode.CLShapeText, GetDigitFourLabel()), 2);

      SelectionFilter acSelFtr = new SelectionFilter(acTypValAr);

      // GetSelection prompts the user. The status is not OK when the user cancels or when no
      // matching entity is picked.
      PromptSelectionResult acSSPrompt = acDocEd.GetSelection(acSelFtr);

      if (acSSPrompt.Status == PromptStatus.OK) {
        SelectionSet acSSet = acSSPrompt.Value;
        // Report the number of selected objects
        Application.ShowAlertDialog(GetTotalSelectedLabel() + acSSet.Count.ToString());
      } else {
        Application.ShowAlertDialog(GetNoSelectionMessage());
      }
    }

    public static void RunViewportSamplesStep ()
    {
      RunViewportSamples ();
    }

    public static void RunScenario19Step ()
    {
      RunScenario19 ();
    }

    public static void SelectEntitiesByLayer ()
    {
      // Get the current document editor
      Editor acDocEd = Application.DocumentManager.MdiActiveDocument.Editor;

      // Build a selection filter
      TypedValue[] acTypValAr = new TypedValue[2];
      acTypValAr.SetValue(
                          new TypedValue((int)DxfCode.Start, GetMTextTypeName()), 0);
      acTypValAr.SetValue(
                          new TypedValue((int)DxfCode.Text, GetStarredWord()), 1);

      SelectionFilter acSelFtr = new SelectionFilter(acTypValAr);

      // The selection accepts only entities of the given type whose text matches the
      // pattern.
      PromptSelectionResult acSSPrompt = acDocEd.GetSelection(acSelFtr);

      if (acSSPrompt.Status == PromptStatus.OK) {
        SelectionSet acSSet = acSSPrompt.Value;
        // Report the number of selected objects
        Application.ShowAlertDialog(GetSelectedCountLabelUnicode() + acSSet.Count.ToString());
      } else {
        Application.ShowAlertDialog(GetSelectedCountMessageTwo());
      }
    }

    public static void SetLinetypeDescription ()
    {
      // Get the current document and database, and start a transaction

      Document acDoc = Application.DocumentManager.MdiActiveDocument;
      Database acCurDb = acDoc.Database;

      using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
        // Open the current Linetype table record for write

        LinetypeTableRecord acLinTypTblRec;
        // Celtype is the current linetype. The record is opened for write because its description
        // is changed.
        acLinTypTblRec = acTrans.GetObject(acCurDb.Celtype,
                                           OpenMode.ForWrite) as LinetypeTableRecord;
        // AsciiDescription is the text shown for the linetype in listings. It does not change the
        // dash pattern.
        acLinTypTblRec.AsciiDescription = GetExteriorWallName();
        // Commit the changes
        acTrans.Commit();
      }
    }

    public static void ShowAngleBetweenPoints3 ()
    {
      Point2d p1 = new Point2d (2.4, 6.2);
      Point2d p2 = new Point2d (6.3, 3.3);
      // Angle is in radians, counterclockwise from +X, in the range 0 to 2π. Here the vector is
      // (3.9, -2.9), which lies in the fourth quadrant, so the angle is about 2π - 0.640 = 5.644.
      Application.ShowAlertDialog (GetAngleLabel () + p1.GetVectorTo (p2).Angle.ToString ());
    }
  }
}
