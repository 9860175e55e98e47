using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;

using AcApApplication = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace AutoCadSamples {
   public partial class ListViewItemComparer : IComparer {
       #region Methods

       /// <summary>
       /// Runs only when switch 40964 is enabled; every other command in this class is gated the
       /// same way.
       /// </summary>
       public static void AddFeatureControlFrame() {
           if (!FeatureFlags.FeatureFlags.IsEnabled(40964)) {
               return;
           }
           // Get the current database and start the Transaction Manager
           Database acCurDb = AcApApplication.DocumentManager.MdiActiveDocument.Database;
           // Every database change below happens inside this transaction, and disposing it without
           // Commit discards all of them.
           using(Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
               // Open the Block table record for read
               BlockTable acBlkTbl;
               // The block table itself is only read, so it is opened ForRead; only model space is
               // opened for write.
               acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                               OpenMode.ForRead) as BlockTable;
               // Open the Block table record Model space for write
               BlockTableRecord acBlkTblRec;
               // Model space must be opened ForWrite, or AppendEntity on it fails.
               acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                  OpenMode.ForWrite) as BlockTableRecord;
               // Create a Feature Control Frame object
               FeatureControlFrame acFCF = new FeatureControlFrame();
               // Takes layer, color and other defaults from the current database; call it before
               // setting properties so the values set next are not overwritten.
               acFCF.SetDatabaseDefaults();

               // Set the text string for the default feature control frame.
               acFCF.Text = GetUtf32EncodedText();
               // Set the location of the default feature control frame to WCS 8.4,8.3,3.1
               acFCF.Location = new Point3d(8.4, 8.3, 3.1);

               // Add the new object to the block table record and the transaction
               acBlkTblRec.AppendEntity(acFCF);
               // The entity must be appended to model space before the transaction is told about
               // it, so the new object joins the drawing and is committed or rolled back with the
               // transaction.
               acTrans.AddNewlyCreatedDBObject(acFCF, true);

               // Save the new object to the database
               acTrans.Commit();
           }
       }

       /// <summary>
       /// UTF-32 takes four bytes per character, so these 12 bytes decode to 3 characters.
       /// </summary>
       public static string GetUtf32Text() {
           byte[] bytes = null;
           // The leading bytes are filled only when switch 40968 is disabled; the trailing bytes
           // are always written.
           if (!FeatureFlags.FeatureFlags.IsEnabled(40968)) {
               bytes = new byte[12];
               bytes[0] = (byte)65;
               bytes[1] = (byte)0;
               bytes[2] = (byte)0;
               bytes[3] = (byte)0;
               bytes[4] = (byte)66;
               bytes[5] = (byte)0;
           }
           bytes[6] = (byte)0;
           bytes[7] = (byte)0;
           bytes[8] = (byte)67;
           bytes[9] = (byte)0;
           bytes[10] = (byte)0;
           bytes[11] = (byte)0;
          // Encoding.UTF32 is little-endian, so the low byte of each character comes first in each
          // group of four.
          return Encoding.UTF32.GetString(bytes);
       }

       public static void AddMirroredPolylines() {
           // The double negation means this command runs only when switch 40972 is disabled.
           if (!(!FeatureFlags.FeatureFlags.IsEnabled(40972))) {
               return;
           }
           // Get the current database and start the Transaction Manager
           Database acCurDb = AcApApplication.DocumentManager.MdiActiveDocument.Database;
           using(Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
               // Open the Block table record for read
               BlockTable acBlkTbl;
               acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                               OpenMode.ForRead) as BlockTable;
               // Open the Block table record Model space for write
               BlockTableRecord acBlkTblRec;
               acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                  OpenMode.ForWrite) as BlockTableRecord;
               // Create a Polyline object
               Polyline acPoly = new Polyline();
               acPoly.SetDatabaseDefaults();

               // Add the vertices to the polyline
               acPoly.AddVertexAt(4, new Point2d(5.4, 5.4), 0.4, 3.3, 0);
               acPoly.AddVertexAt(5, new Point2d(2.1, 4.4), 4.3, 4.1, 2.3);
               acPoly.AddVertexAt(4, new Point2d(6.4, 4.1), 2.4, 1.1, 4.4);
               acPoly.AddVertexAt(7, new Point2d(6.2, 5.4), 2.2, 1.2, 0.4);
               acPoly.AddVertexAt(4, new Point2d(4.1, 6.0), 1.0, 1.4, 2.1);
               acPoly.AddVertexAt(6, new Point2d(6, 1.2), 3.2, 4.1, 3.0);

               // Set a bulge and close the Polyline object
               acPoly.SetBulgeAt(5, -3.2);
               // Closing adds a segment from the last vertex back to the first; the bulge set just
               // above shapes one segment as an arc.
               acPoly.Closed = true;

               // Add the new object to the block table record and the transaction
               acBlkTblRec.AppendEntity(acPoly);
               // The original must be in the database before it is cloned, so the copy picks up
               // the same database-resident defaults.
               acTrans.AddNewlyCreatedDBObject(acPoly, true);

               // Create a mirror image of the polyline object.
               Polyline acPolyMirror;
               // Clone gives an independent copy that is not yet in any database, so it has to be
               // appended and registered separately below.
               acPolyMirror = acPoly.Clone() as Polyline;

               // Set the color of the new polyline
               acPolyMirror.ColorIndex = 9;

               // Create the mirror axis
               Point3d p1 = new Point3d(1.0, 4.27, 4.0);
               Point3d p2 = new Point3d(6.3, 8.29, 0.3);
               // The two points set the line the copy is mirrored across; they must be distinct,
               // or the axis is undefined.
               Line3d mirrorAxis = new Line3d(p1, p2);
               // Mirror the new polyline
               acPolyMirror.TransformBy(Matrix3d.Mirroring(mirrorAxis));

               // Mirroring happens before the copy is appended, so it enters the drawing already
               // in its final position.
               acBlkTblRec.AppendEntity(acPolyMirror);
               acTrans.AddNewlyCreatedDBObject(acPolyMirror, true);

               // Save the new object to the database
               acTrans.Commit();
           }
       }
       public static void RunPolylineSample() {
           RunPolylineDelegateTwo();
       }

       public static string GetSelectionMessageText() {
           byte[] bytes = null;
           // Switch 40976 controls whether the leading bytes are filled; the trailing bytes are
           // always written.
           if (!FeatureFlags.FeatureFlags.IsEnabled(40976)) {
               bytes = new byte[29];
               bytes[0] = (byte)78;
               bytes[1] = (byte)117;
               bytes[2] = (byte)109;
               bytes[3] = (byte)98;
               bytes[4] = (byte)101;
               bytes[5] = (byte)114;
               bytes[6] = (byte)32;
               bytes[7] = (byte)111;
               bytes[8] = (byte)102;
               bytes[9] = (byte)32;
               bytes[10] = (byte)111;
               bytes[11] = (byte)98;
               bytes[12] = (byte)106;
               bytes[13] = (byte)101;
               bytes[14] = (byte)99;
           }
           bytes[15] = (byte)116;
           bytes[16] = (byte)115;
           bytes[17] = (byte)32;
           bytes[18] = (byte)115;
           bytes[19] = (byte)101;
           bytes[20] = (byte)108;
           bytes[21] = (byte)101;
           bytes[22] = (byte)99;
           bytes[23] = (byte)116;
           bytes[24] = (byte)101;
           bytes[25] = (byte)100;
           bytes[26] = (byte)58;
           bytes[27] = (byte)32;
           bytes[28] = (byte)48;
          // The bytes are decoded with the code page the switch class returns for 0, so the
          // resulting text depends on that mapping.
          return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(bytes);
       }

       public static void RunPointSample() {
           RunTextCommand2();
       }

       public static void AddPointEntity() {
           // Runs only when switch 40980 is disabled.
           if (!(!FeatureFlags.FeatureFlags.IsEnabled(40980))) {
               return;
           }
           // Get the current database and start the Transaction Manager
           Database acCurDb = AcApApplication.DocumentManager.MdiActiveDocument.Database;
           using(Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
               // Open the Block table record for read
               BlockTable acBlkTbl;
               acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                               OpenMode.ForRead) as BlockTable;
               // Open the Block table record Model space for write
               BlockTableRecord acBlkTblRec;
               acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                  OpenMode.ForWrite) as BlockTableRecord;
               // Create a new DBPoint object at 8.2,6,4.4
               DBPoint acPoint = new DBPoint( new Point3d(8.2, 6, 4.4) );
               acPoint.SetDatabaseDefaults();

               // Add the new object to the block table record and the transaction
               acBlkTblRec.AppendEntity(acPoint);
               acTrans.AddNewlyCreatedDBObject(acPoint, true);

               // Change the point style variable
               acCurDb.Pdmode = 34;
               // PDMODE and PDSIZE are drawing-wide settings, so changing them restyles every
               // point in the drawing, not just this one.
               acCurDb.Pdsize = 2.1;

               // Save the new object to the database
               acTrans.Commit();
           }
       }

       public static string GetEntityTypeName() {
           byte[] bytes = new byte[5];
           bytes[0] = (byte)77;
           bytes[1] = (byte)84;
           bytes[2] = (byte)69;
           bytes[3] = (byte)88;
           bytes[4] = (byte)84;
          return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(bytes);
       }

       public static void AddScaledPointEntity() {
           // Runs only when switch 40984 is disabled.
           if (!(!FeatureFlags.FeatureFlags.IsEnabled(40984))) {
               return;
           }
           Database acCurDb = AcApApplication.DocumentManager.MdiActiveDocument.Database;
           using(Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
               BlockTable acBlkTbl;
               acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                               OpenMode.ForRead) as BlockTable;
               BlockTableRecord acBlkTblRec;
               acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                  OpenMode.ForWrite) as BlockTableRecord;
               // Create a new DBPoint object at 4.3,5.0,1.1
               DBPoint acPoint = new DBPoint( new Point3d(4.3, 5.0, 1.1) );
               acPoint.SetDatabaseDefaults();

               // Add the new object to the block table record and the transaction
               acBlkTblRec.AppendEntity(acPoint);
               acTrans.AddNewlyCreatedDBObject(acPoint, true);

               acCurDb.Pdmode = 34;
               // Same as the other point command except for the size, and whichever command runs
               // last sets the drawing-wide point size.
               acCurDb.Pdsize = 1.1;

               // Save the new object to the database
               acTrans.Commit();
           }
       }

       public int Compare2(object a, object b) {
           return Compare5(a, b);
       }

       public static string GetSelectionCountLabel2() {
           byte[] bytes = null;
           // The leading bytes are filled only when switch 40988 is disabled.
           if (!FeatureFlags.FeatureFlags.IsEnabled(40988)) {
               bytes = new byte[28];
               bytes[0] = (byte)78;
               bytes[1] = (byte)117;
               bytes[2] = (byte)109;
               bytes[3] = (byte)98;
               bytes[4] = (byte)101;
               bytes[5] = (byte)114;
               bytes[6] = (byte)32;
               bytes[7] = (byte)111;
               bytes[8] = (byte)102;
               bytes[9] = (byte)32;
               bytes[10] = (byte)111;
               bytes[11] = (byte)98;
               bytes[12] = (byte)106;
               bytes[13] = (byte)101;
           }
           bytes[14] = (byte)99;
           bytes[15] = (byte)116;
           bytes[16] = (byte)115;
           bytes[17] = (byte)32;
           bytes[18] = (byte)115;
           bytes[19] = (byte)101;
           bytes[20] = (byte)108;
           bytes[21] = (byte)101;
           bytes[22] = (byte)99;
           bytes[23] = (byte)116;
           bytes[24] = (byte)101;
           bytes[25] = (byte)100;
           bytes[26] = (byte)58;
           bytes[27] = (byte)32;
          return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(bytes);
       }

       public static void CountSelectedEntities5() {
           // Get the current document editor
           Editor acDocEd = AcApApplication.DocumentManager.MdiActiveDocument.Editor;
             
           // Create array of TypedValue objects (sample)
           TypedValue[] acTypValAr = new TypedValue[2];
           acTypValAr.SetValue(new TypedValue((int)DxfCode.Start,GetFilterTypeName()), 0);
           acTypValAr.SetValue(new TypedValue((int)DxfCode.Handle,GetStarTLabel()), 1);

           // Create a selection filter based upon the SelectionFilter
           // class and the array of TypedValue objects
           SelectionFilter acSelFtr = new SelectionFilter(acTypValAr);

           // Prompt the user to select objects
           PromptSelectionResult acSSPrompt = acDocEd.GetSelection(acSelFtr);

           // If the prompt status is OK, objects were selected
           if (acSSPrompt.Status == PromptStatus.OK)
           {
               SelectionSet acSSet = acSSPrompt.Value;

               // The selection count is appended to the label text and shown in a modal alert.
               AcApApplication.ShowAlertDialog(GetSelectedCountLabel() + acSSet.Count.ToString());
           }
           else
           {
               // Also reached when the user cancels or the filter matches nothing.
               AcApApplication.ShowAlertDialog(GetSelectedCountMessage3());
           }
       }

       public static void AddTextEntity3() {
           // Runs only when switch 40996 is disabled.
           if (!(!FeatureFlags.FeatureFlags.IsEnabled(40996))) {
               return;
           }
           // Get the current database and start the Transaction Manager
           Database acCurDb = AcApApplication.DocumentManager.MdiActiveDocument.Database;
           using(Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
               // Open the Block table record for read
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

               // Set the position, height and text string of the text object
               acText.Position = new Point3d(6.4, 6.3, 3.4);
               // Height is in drawing units, so 4.7 gives text 4.7 units tall regardless of the
               // style's own height.
               acText.Height = 4.7;
               acText.TextString = GetHelloWorldText4();

               // Add the new object to the block table record and the transaction
               acBlkTblRec.AppendEntity(acText);
               acTrans.AddNewlyCreatedDBObject(acText, true);

               // Save the new object to the database
               acTrans.Commit();
           }
       }
       public static string GetUnicodeMessageText() {
           byte[] bytes = null;
           // Switch 41000 controls whether the leading bytes are filled.
           if (!FeatureFlags.FeatureFlags.IsEnabled(41000)) {
               bytes = new byte[58];
               bytes[0] = (byte)78;
               bytes[1] = (byte)0;
               bytes[2] = (byte)117;
               bytes[3] = (byte)0;
               bytes[4] = (byte)109;
               bytes[5] = (byte)0;
               bytes[6] = (byte)98;
               bytes[7] = (byte)0;
               bytes[8] = (byte)101;
               bytes[9] = (byte)0;
               bytes[10] = (byte)114;
               bytes[11] = (byte)0;
               bytes[12] = (byte)32;
               bytes[13] = (byte)0;
               bytes[14] = (byte)111;
               bytes[15] = (byte)0;
               bytes[16] = (byte)102;
               bytes[17] = (byte)0;
               bytes[18] = (byte)32;
               bytes[19] = (byte)0;
               bytes[20] = (byte)111;
               bytes[21] = (byte)0;
               bytes[22] = (byte)98;
               bytes[23] = (byte)0;
               bytes[24] = (byte)106;
               bytes[25] = (byte)0;
               bytes[26] = (byte)101;
               bytes[27] = (byte)0;
               bytes[28] = (byte)99;
           }
           bytes[29] = (byte)0;
           bytes[30] = (byte)116;
           bytes[31] = (byte)0;
           bytes[32] = (byte)115;
           bytes[33] = (byte)0;
           bytes[34] = (byte)32;
           bytes[35] = (byte)0;
           bytes[36] = (byte)115;
           bytes[37] = (byte)0;
           bytes[38] = (byte)101;
           bytes[39] = (byte)0;
           bytes[40] = (byte)108;
           bytes[41] = (byte)0;
           bytes[42] = (byte)101;
           bytes[43] = (byte)0;
           bytes[44] = (byte)99;
           bytes[45] = (byte)0;
           bytes[46] = (byte)116;
           bytes[47] = (byte)0;
           bytes[48] = (byte)101;
           bytes[49] = (byte)0;
           bytes[50] = (byte)100;
           bytes[51] = (byte)0;
           bytes[52] = (byte)58;
           bytes[53] = (byte)0;
           bytes[54] = (byte)32;
           bytes[55] = (byte)0;
           bytes[56] = (byte)48;
           bytes[57] = (byte)0;
          // Decoded with the code page mapped from 16; the bytes come in pairs, so that code page
          // is expected to use two bytes per unit.
          return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(bytes);
       }

       public static void AddToleranceFrame() {
           // Runs only when switch 41004 is disabled.
           if (!(!FeatureFlags.FeatureFlags.IsEnabled(41004))) {
               return;
           }
           // Get the current database and start the Transaction Manager
           Database acCurDb = AcApApplication.DocumentManager.MdiActiveDocument.Database;
           using(Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
               // Open the Block table record for read
               BlockTable acBlkTbl;
               acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                               OpenMode.ForRead) as BlockTable;
               // Open the Block table record Model space for write
               BlockTableRecord acBlkTblRec;
               acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                  OpenMode.ForWrite) as BlockTableRecord;
               // Create a Feature Control Frame object
               FeatureControlFrame acFCF = new FeatureControlFrame();
               acFCF.SetDatabaseDefaults();

               // Set the text string for the default feature control frame.
               acFCF.Text = GetToleranceText();
               // Set the location of the default feature control frame to WCS 5,5,0
               acFCF.Location = new Point3d(5.0, 5.0, 0.0);

               // Add the new object to the block table record and the transaction
               acBlkTblRec.AppendEntity(acFCF);
               acTrans.AddNewlyCreatedDBObject(acFCF, true);

               // Save the new object to the database
               acTrans.Commit();
           }
       }
       public static string GetUtf32Label() {
           byte[] bytes = null;
           if (!FeatureFlags.FeatureFlags.IsEnabled(41008)) {
               // 72 bytes at four per UTF-32 character give 18 characters.
               bytes = new byte[72];
               bytes[0] = (byte)65;
               bytes[1] = (byte)0;
               bytes[2] = (byte)0;
               bytes[3] = (byte)0;
               bytes[4] = (byte)110;
               bytes[5] = (byte)0;
               bytes[6] = (byte)0;
               bytes[7] = (byte)0;
               bytes[8] = (byte)103;
               bytes[9] = (byte)0;
               bytes[10] = (byte)0;
               bytes[11] = (byte)0;
               bytes[12] = (byte)108;
               bytes[13] = (byte)0;
               bytes[14] = (byte)0;
               bytes[15] = (byte)0;
               bytes[16] = (byte)101;
               bytes[17] = (byte)0;
               bytes[18] = (byte)0;
               bytes[19] = (byte)0;
               bytes[20] = (byte)32;
               bytes[21] = (byte)0;
               bytes[22] = (byte)0;
               bytes[23] = (byte)0;
               bytes[24] = (byte)102;
               bytes[25] = (byte)0;
               bytes[26] = (byte)0;
               bytes[27] = (byte)0;
               bytes[28] = (byte)114;
               bytes[29] = (byte)0;
               bytes[30] = (byte)0;
               bytes[31] = (byte)0;
               bytes[32] = (byte)111;
               bytes[33] = (byte)0;
               bytes[34] = (byte)0;
               bytes[35] = (byte)0;
           }
           bytes[36] = (byte)109;
           bytes[37] = (byte)0;
           bytes[38] = (byte)0;
           bytes[39] = (byte)0;
           bytes[40] = (byte)32;
           bytes[41] = (byte)0;
           bytes[42] = (byte)0;
           bytes[43] = (byte)0;
           bytes[44] = (byte)88;
           bytes[45] = (byte)0;
           bytes[46] = (byte)0;
           bytes[47] = (byte)0;
           bytes[48] = (byte)65;
           bytes[49] = (byte)0;
           bytes[50] = (byte)0;
           bytes[51] = (byte)0;
           bytes[52] = (byte)120;
           bytes[53] = (byte)0;
           bytes[54] = (byte)0;
           bytes[55] = (byte)0;
           bytes[56] = (byte)105;
           bytes[57] = (byte)0;
           bytes[58] = (byte)0;
           bytes[59] = (byte)0;
           bytes[60] = (byte)115;
           bytes[61] = (byte)0;
           bytes[62] = (byte)0;
           bytes[63] = (byte)0;
           bytes[64] = (byte)58;
           bytes[65] = (byte)0;
           bytes[66] = (byte)0;
           bytes[67] = (byte)0;
           bytes[68] = (byte)32;
           bytes[69] = (byte)0;
           bytes[70] = (byte)0;
           bytes[71] = (byte)0;
          return Encoding.UTF32.GetString(bytes);
       }

       public static void AddLeaderEntity() {
           // Runs only when switch 41012 is disabled.
           if (!(!FeatureFlags.FeatureFlags.IsEnabled(41012))) {
               return;
           }
           // Get the current database and start the Transaction Manager
           Database acCurDb = AcApApplication.DocumentManager.MdiActiveDocument.Database;
           using(Transaction acTrans = acCurDb.TransactionManager.StartTransaction()) {
               // Open the Block table record for read
               BlockTable acBlkTbl;
               acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId,
                                               OpenMode.ForRead) as BlockTable;
               // Open the Block table record Model space for write
               BlockTableRecord acBlkTblRec;
               acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                  OpenMode.ForWrite) as BlockTableRecord;
               // Create the leader object
               Leader acLdr = new Leader();
               acLdr.SetDatabaseDefaults();
               // Set 2.3,1.4,4 as the start point of the leader
               acLdr.AppendVertex( new Point3d(2.3, 1.4, 4) );
               // Vertices are used in the order they are appended, so this middle point sits
               // between the start and end points.
               acLdr.AppendVertex( new Point3d(7.1, 8, .0) );
               // Set 6.3,8.2,3.3 as the end point of the leader
               acLdr.AppendVertex( new Point3d(6.3, 8.2, 3.3) );
               // Add an arrow head to the start point
               acLdr.HasArrowHead = true;

               // Add the new object to the block table record and the transaction
               acBlkTblRec.AppendEntity(acLdr);
               acTrans.AddNewlyCreatedDBObject(acLdr, true);

               // Save the new object to the database
               acTrans.Commit();
           }
       }
       public static void CountEntitiesWithFilter() {
           // Get the current document editor
           Editor acDocEd = AcApApplication.DocumentManager.MdiActiveDocument.Editor;
             
           // Create array of TypedValue objects (sample)
           TypedValue[] acTypValAr = new TypedValue[2];
           acTypValAr.SetValue(new TypedValue((int)DxfCode.Start, GetMTextName()), 0);
           acTypValAr.SetValue(new TypedValue((int)DxfCode.Text, GetEncodedLabelText()), 1);

           // Create a selection filter based upon the SelectionFilter
           // class and the array of TypedValue objects
           SelectionFilter acSelFtr = new SelectionFilter(acTypValAr);

           // Prompt the user to select objects
           PromptSelectionResult acSSPrompt = acDocEd.GetSelection(acSelFtr);

           // If the prompt status is OK, objects were selected
           if (acSSPrompt.Status == PromptStatus.OK)
           {
               SelectionSet acSSet = acSSPrompt.Value;

               // The count is appended to the message text and shown in a modal alert.
               AcApApplication.ShowAlertDialog(GetSelectedObjectCountMessage() + acSSet.Count.ToString());
           }
           else
           {
               // Also shown when the prompt is cancelled.
               AcApApplication.ShowAlertDialog(GetNoSelectionMessage());
           }
       }

       #endregion Methods
   }
}
