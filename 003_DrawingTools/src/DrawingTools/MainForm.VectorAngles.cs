/*
 * Static AutoCAD routines for the main form, each taking the active document from
 * Application.DocumentManager when it runs. They prompt for a filtered selection and report the
 * count, draw circles in model space (one routine copies them into a new drawing), move a circle
 * by a vector, and show the angle of a 2D vector. The alert and filter text comes from helpers
 * that decode fixed byte arrays with different encodings. The routines share no fields, so they
 * can be called in any order.
 */
namespace DrawingTools
{
    using Autodesk.AutoCAD.ApplicationServices;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.EditorInput;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.Windows.Forms;
    using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Prompts for a selection limited by a two-entry filter, group code 0 (entity type) and
        /// group code 4. Entries with no logical operator between them are ANDed, so an object must
        /// match both. Any status other than OK, such as a cancel or an empty pick, shows the
        /// fallback message instead of a count.
        /// </summary>
        public static void ShowSelectionCount2()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
                
            // SetValue on the array is plain indexed assignment, and the fixed length of 2 sets
            // the number of filter entries.
            TypedValue[] typedValue = new TypedValue[2];
            typedValue.SetValue(new TypedValue(0, GetLabelText3()), 0);
            typedValue.SetValue(new TypedValue(4, GetStarTheStarUtf8()), 1);

            SelectionFilter selectionFilter = new SelectionFilter(typedValue);

            // GetSelection prompts the user interactively. Objects that fail the filter are left
            // out of the set and are not reported as an error.
            PromptSelectionResult promptSelectionResult = ed.GetSelection(selectionFilter);
                
            if (promptSelectionResult.Status == PromptStatus.OK)
            {
                SelectionSet selectedObjects = promptSelectionResult.Value;

                // The count is appended to the prompt text by string concatenation, with no
                // separator added.
                Application.ShowAlertDialog(GetSelectedPromptUtf16() + selectedObjects.Count);
            }
            else Application.ShowAlertDialog(GetNoSelectionMessage());
        }

        public static string GetFirstLiteral()
        {
            // UTF-32 uses four bytes per character, so these 8 bytes decode to a two-character
            // string.
            var bytes = new byte[8] { 62, 0, 0, 0, 61, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        public static string GetEncodedName()
        {
            var key =
            new byte[12] { 65,
                           0,
                           78,
                           0,
                           83,
                           0,
                           73,
                           0,
                           51,
                           0,
                           49,
                           0 };
            // Encoding.Unicode is UTF-16 little-endian, two bytes per character, so 12 bytes give
            // six characters.
            return System.Text.Encoding.Unicode.GetString(key);
        }

        ///

        public static void CreateCirclesInNewDocument()
        {
            // This first instance is replaced inside the transaction. Object ids gathered there
            // stay valid after the commit and are read later by the clone step.
            ObjectIdCollection collection = new ObjectIdCollection();

            Document drawing = Application.DocumentManager.MdiActiveDocument;
            Database warehouse = drawing.Database;
            
            // The document lock is needed to change a drawing from outside a command context, such
            // as a form event.
            using (DocumentLock locker = drawing.LockDocument())
            {
                using (Transaction transmitInitisPipeTest = warehouse.TransactionManager.StartTransaction())
                {
                    BlockTable bft = (BlockTable)transmitInitisPipeTest.GetObject(warehouse.BlockTableId, OpenMode.ForRead);
                    // Model space is opened ForWrite because AppendEntity changes the record.
                    BlockTableRecord btr = (BlockTableRecord)transmitInitisPipeTest.GetObject(bft[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                    Circle colr = new Circle();
                    // SetDatabaseDefaults gives the circle the current layer, color and similar
                    // settings of the database before its geometry is set.
                    colr.SetDatabaseDefaults();
                    colr.Center = new Point3d(1.20, 1.2, 2.3);
                    colr.Radius = 6;
                    btr.AppendEntity(colr);
                    // Registering the new circle with the transaction lets the transaction close
                    // it. If the transaction is disposed without a commit, the circle is
                    // discarded.
                    transmitInitisPipeTest.AddNewlyCreatedDBObject(colr, true);
                    Circle colr2 = new Circle();
                    colr2.SetDatabaseDefaults();
                    colr2.Center = new Point3d(1, 0.20, 2);
                    colr2.Radius = 8.4;
                    btr.AppendEntity(colr2);
                    transmitInitisPipeTest.AddNewlyCreatedDBObject(colr2, true);
                    collection = new ObjectIdCollection();
                    collection.Add(colr.ObjectId);
                    collection.Add(colr2.ObjectId);
                    // Committing is required before cloning. Without it the circles are rolled
                    // back and their ids point at nothing.
                    transmitInitisPipeTest.Commit();
                }
            }

            // The system variable name comes from a helper. The 'as' cast yields null for a
            // non-string value, and concatenating null acts as an empty string.
            string dwgPath = Application.GetSystemVariable(GetLocalRootText()) as string;

            string newFile = dwgPath + GetTemplatePath2();
            DocumentCollection acDocMgr = Application.DocumentManager;
            // Creates and opens a new drawing based on the file path built above.
            Document newDoc = DocumentCollectionExtension.Add(acDocMgr, newFile);

            Database db = newDoc.Database;
            using (DocumentLock acLckDoc = newDoc.LockDocument())
            {
                using (Transaction acTrans = db.TransactionManager.StartTransaction())
                {
                    BlockTable bt = (BlockTable)acTrans.GetObject(db.BlockTableId, OpenMode.ForRead);
                    // Only the ObjectId of model space is used, as the owner the clones are
                    // appended to, so a read open is enough.
                    BlockTableRecord btRec = (BlockTableRecord)acTrans.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForRead);
                    IdMapping idMap = new IdMapping();

                    // Copies the two circles from the first database into the new one. Ignore
                    // keeps existing records in the destination when names collide. Passing false
                    // for deferred translation finishes id translation inside this call, and idMap
                    // records each source-to-clone id pair.
                    warehouse.WblockCloneObjects(collection, btRec.ObjectId, idMap, DuplicateRecordCloning.Ignore, false);
                    acTrans.Commit();
                }
            }
            // The new drawing is made active only after its lock and transaction have been
            // released.
            acDocMgr.MdiActiveDocument = newDoc;
        }

        public static string GetSelectedMessage()
        {
            // Every byte is below 128, so UTF-8 decodes each byte as one character: 29 characters.
            // The Selected message helpers share these first 28 bytes and differ only in the last
            // byte and in encoding.
            var bytes =
            new byte[29] {78, 117, 109, 98, 101, 114, 32, 111, 102,
                            32, 111, 98, 106, 101, 99, 116, 115,
                            32, 115, 101, 108, 101, 99, 116, 101,
                            100, 58, 32, 51};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetLayerLabel()
        {
            // UTF-16 little-endian, so the 14 bytes give seven characters.
            var bytes =
            new byte[14] { 67,
                           0,
                           117,
                           0,
                           114,
                           0,
                           114,
                           0,
                           101,
                           0,
                           110,
                           0,
                           116,
                           0 };

            return System.Text.Encoding.Unicode.GetString(bytes);
        }

        public static string GetModelText()
        {
            var bytes = new byte[5];

            bytes[0] = 77;
            bytes[1] = 111;
            bytes[2] = 100;
            bytes[3] = 101;
            bytes[4] = 108;

            // None of the five bytes is 43, the UTF-7 shift character, so UTF-7 decodes each byte
            // as one character.
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        public static void ShowAngleBetweenPoints5()
        {
            // The vector from start to end is (7.20 − 3.10, 2.30 − 9.10) = (4.1, −6.8), which
            // points right and down. Angle is measured from the positive X axis in radians.
            Point2d startPoint = new Point2d(3.10,
                                             9.10);
            Point2d endPoint = new Point2d(7.20,
                                           2.30);

            Application.ShowAlertDialog(GetAngleLabel() + startPoint.GetVectorTo(endPoint).Angle.
                                                              ToString());
        }


        public static string GetSeparatorText4()
        {
            // Ten UTF-16 bytes decode to five characters.
            var bytes = new byte[10]
                                { 42, 0, 84, 0, 104, 0, 101, 0, 42, 0 };
            return System.Text.Encoding.Unicode.GetString(bytes);
        }

        public static string GetCircleText()
        {
            // Six ASCII-range bytes give six characters.
            var bytes =
            new byte[6] { 67,
                          73,
                          82,
                          67,
                          76,
                          69 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        
        public static string GetSelectedMessageB()
        {
            var bytes =
            new byte[29] {78, 117, 109, 98, 101, 114, 32, 111, 102,
                            32, 111, 98, 106, 101, 99, 116, 115,
                            32, 115, 101, 108, 101, 99, 116, 101,
                            100, 58, 32, 50};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetSelectedMessageC()
        {
            var bytes =
            new byte[29] {78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
                            111, 98, 106, 101, 99, 116, 115, 32, 115,
                            101, 108, 101, 99, 116, 101, 100, 58, 32, 49};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetRejectedMessage()
        {
            // These are the shared 28-byte prefix of the Selected messages. With no byte equal to
            // 43, UTF-7 gives the same characters as UTF-8 would.
            var bytes =
            new byte[28] {78, 117, 109, 98, 101, 114, 32, 111, 102,
                            32, 111, 98, 106, 101, 99, 116, 115, 32,
                            115, 101, 108, 101, 99, 116, 101, 100,
                            58, 32};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }
        public static string GetCdataTagText()
        {
            // Twenty ASCII-range bytes, one character each. GetXmlTagText holds the same values as
            // UTF-16.
            var bytes =
                    new byte[20] {92, 60, 68, 114, 97, 119, 105, 110,
                     103, 78, 97, 109, 101, 62, 95, 60, 35, 35, 35, 62};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }


        public static string GetChineseLabel()
        {
            // Bytes at or above 128 start multi-byte UTF-8 sequences, so the result has fewer than
            // ten characters.
            var bytes =
            new byte[10] { 231, 161, 174, 229, 174, 154, 40, 38, 69, 41 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetAngleLabel()
        {
            var bytes =
            new byte[18] {65, 110, 103, 108, 101, 32, 102, 114,
                          111, 109, 32, 88, 65,
                          120, 105, 115, 58, 32};
            // No byte is 43, so UTF-7 reads these 18 bytes one character each.
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string GetRejectedMessageB()
        {
            // Literals such as 099 are decimal in C#, not octal, so these bytes equal those in
            // GetRejectedMessage.
            var bytes =
            new byte[28] {78, 117, 109, 98, 101, 114, 32, 111, 102, 32,
                            111, 98, 106, 101, 099, 116, 115, 32, 115,
                            101, 108, 101, 099, 116, 101, 100, 58, 32};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
            
        public static string GetPaperText2()
        {
            var bytes =
            new byte[5] { 80, 97, 112, 101, 114 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetSelectedMessageD()
        {
            var bytes =
            new byte[29] {78, 117, 109, 98, 101, 114, 32, 111, 102,
                            32, 111, 98, 106, 101, 99, 116, 115,
                            32, 115, 101, 108, 101, 99, 116, 101,
                            100, 58, 32, 49};
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static void AddDisplacedCircle2()
        {
            // Unlike CreateCirclesInNewDocument, this takes no document lock before starting the
            // transaction.
            Database warehouse = Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction trans = warehouse.TransactionManager.StartTransaction()) {
                BlockTable bft = 
                    (BlockTable)trans.GetObject(warehouse.BlockTableId, OpenMode.ForRead);
                BlockTableRecord btr = 
                    (BlockTableRecord)trans.GetObject(bft[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                Circle colr = new Circle();
                colr.SetDatabaseDefaults();
                colr.Center = new Point3d(3.3, 6.2, 0.10);
                colr.Radius = 2.8;
                // The move vector is (3.00 − 0.40, 2.2 − 1.1, 4.0 − 4.1) = (2.6, 1.1, −0.1). It
                // carries the center from (3.3, 6.2, 0.10) to about (5.9, 7.3, 0.0), and the
                // radius stays 2.8.
                Vector3d moveVec = new Point3d(0.40, 1.1, 4.1).GetVectorTo(
                                      new Point3d(3.00, 2.2, 4.0));
                // A displacement matrix only translates, so the circle is moved before it is added
                // to model space, with no change to its size or normal.
                colr.TransformBy(Matrix3d.Displacement(moveVec));
                btr.AppendEntity(colr);
                trans.AddNewlyCreatedDBObject(colr, true);
                trans.Commit();
            }
        }

        public static void RunCircleCommand3() {
            // Forwards straight to RunHelperN with no arguments or extra steps.
            RunHelperN();
        }

        public static string GetSelectedMessageE()
        {
            var bytes =
            new byte[29] {78, 117, 109, 98, 101, 114, 32, 111, 102,
                            32, 111, 98, 106, 101, 99, 116, 115, 32,
                            115, 101, 108, 101, 99, 116, 101, 100,
                            58, 32, 51 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static void RunArcCommand2()
        {
            // Forwards straight to RunBlockCommand2 with no extra steps.
            RunBlockCommand2();
        }

        public static string GetSelectedMessageF()
        {
            var bytes =
            new byte[29] {78, 117, 109, 98, 101, 114, 32, 111, 102,
                            32, 111, 98, 106, 101, 99, 116, 115, 32,
                            115, 101, 108, 101, 099, 116, 101, 100,
                            58, 32, 52 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        public static string GetPickfirstMessage()
        {
            // All 42 bytes are in the ASCII range, so the string has 42 characters. The 099
            // literals are decimal 99.
            var bytes =
            new byte[42] {78, 117, 109, 98, 101, 114, 32, 111, 102,
                            32, 111, 98, 106, 101, 099, 116, 115,
                            32, 105, 110, 32, 80, 105, 099, 107,
                            102, 105, 114, 115, 116, 32, 115,
                            101, 108, 101, 099, 116, 105, 111, 110, 58, 32};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static void RunTextStyleCommand()
        {
            // Forwards straight to RunFifthAction with no extra steps.
            RunFifthAction();
        }

        /// <summary>
        /// Same flow as ShowSelectionCount2, but with a filter made of one entry.
        /// </summary>
        public static void ShowLayerSelectionCount()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;

            TypedValue[] typedValue = new TypedValue[1];
            // With a single code 0 entry, objects are matched by entity type alone.
            typedValue.SetValue(new TypedValue(0, GetCircleTypeName4()), 0);
            SelectionFilter selectionFilter = new SelectionFilter(typedValue);
            PromptSelectionResult promptSelectionResult = ed.GetSelection(selectionFilter);
            if (promptSelectionResult.Status == PromptStatus.OK)
            {
                SelectionSet selectedObjects = promptSelectionResult.Value;
                // The count uses GetResourceLabelH, and a failed or cancelled prompt falls to the
                // message in the else branch.
                Application.ShowAlertDialog(GetResourceLabelH() + selectedObjects.Count);
            }
            else Application.ShowAlertDialog(GetThreeObjectsSelectedMessageUtf8());
        }
        public static string GetXmlTagText()
        {
            // Forty UTF-16 bytes give twenty characters, the same string that GetCdataTagText
            // decodes from its UTF-8 bytes.
            var bytes =
                    new byte[40] {92, 0, 60, 0, 68, 0, 114, 0, 97, 0, 119, 0, 105, 0,
                    110, 0, 103, 0, 78, 0, 97, 0, 109,
                     0, 101, 0, 62, 0, 95, 0, 60, 0, 35, 0, 35, 0, 35, 0, 62, 0};
            return System.Text.Encoding.Unicode.GetString(bytes);
        }

        public static string GetSelectedMessageG()
        {
            var bytes =
            new byte[28] {78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111,
            98, 106, 101, 099, 116, 115, 32, 115, 101, 108, 101, 099, 116, 101, 100, 58, 32};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static void ShowAngleOfVector()
        {
            // The vector is (5.00 − 2.00, 2.00 − 5.00) = (3, −3), equal parts along +X and −Y, so
            // it lies on the diagonal below the X axis.
            Point2d startPoint = new Point2d(2.00,
                                             5.00);
            Point2d endPoint = new Point2d(5.00,
                                           2.00);

            Application.ShowAlertDialog(GetPromptLabelC() + startPoint.GetVectorTo(endPoint).Angle.
                                                              ToString());
        }

        public static string GetSelectedMessageH()
        {
            // 098 is decimal 98, so these bytes match GetSelectedMessageG and decode to the same
            // string.
            var bytes =
            new byte[28] {78, 117, 109, 098, 101, 114, 32, 111, 102, 32, 111,
            098, 106, 101, 099, 116, 115, 32, 115, 101, 108, 101, 099, 116, 101, 100, 58, 32};
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
    }
}
