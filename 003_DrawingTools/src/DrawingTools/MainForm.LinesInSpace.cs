/*
 * AutoCAD command routines for the active document, plus helpers that build prompt and label text.
 * The routines count selection sets, draw lines, polylines, arcs, hatches and circles, and copy
 * new circles into a new drawing. Each change to a drawing happens inside one transaction that is
 * committed only at the end. The helpers build text by decoding byte arrays with an encoding fixed
 * in code or named by configuration. Most routine bodies are gated by
 * FeatureFlags.ConfigHelper.IsEnabled with a numeric id: some run only when their flag is off,
 * others only when it is on, and the other branch is empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace DrawingTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Counts the pickfirst selection, clears it, then asks the user for a fresh selection and
        /// counts that. Both results are reported in alert dialogs, one per step. The work runs
        /// only when flag 38028 is off.
        /// </summary>
        public static void CountSelectionSets()
        {
            if (FeatureFlags.ConfigHelper.IsEnabled(38028))
            {
            }
            else
            {
                // get selection of objects
                Autodesk.AutoCAD.EditorInput.SelectionSet selectionSet;

                // get document
                Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

                // Ask the user to select entities
                Autodesk.AutoCAD.EditorInput.PromptSelectionResult result = editor.SelectImplied();
                // Any status other than OK, such as when nothing was preselected, shows the
                // fallback message instead of a count.
                if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    selectionSet = result.Value;
                    // The alert shows the prefix text followed by the count; a set of 3 objects
                    // shows the prefix followed by "3".
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodedPromptText() + selectionSet.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickfirstPromptFormat());
                }


                // create new pickfirst selection
                Autodesk.AutoCAD.DatabaseServices.ObjectId[] ids = new Autodesk.AutoCAD.DatabaseServices.ObjectId[0];
                // Passing an empty ObjectId array clears the pickfirst set, so the earlier
                // preselection is gone before the interactive prompt below.
                editor.SetImpliedSelection(ids);


                // Ask the user to select entities
                result = editor.GetSelection();
                // A cancelled or empty pick returns a non-OK status and shows the second fallback
                // message.
                if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
                {
                    selectionSet = result.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodedMessageG() + selectionSet.Count.ToString());
                }
                else
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMessageF());
                }
            }
        }


        /// <summary>
        /// Only forwards to RunBlockStep and adds no logic of its own.
        /// </summary>
        public static void RunDrawLineCommand()
        {
            RunBlockStep();
        }

        /// <summary>
        /// Builds a 20-byte buffer and decodes it as UTF-32, which uses four bytes per character,
        /// so the result is 20 / 4 = 5 characters. Bytes 0 to 9 are written in the flag-off branch
        /// and bytes 10 to 19 after the branch.
        /// </summary>
        public static string GetFirstLabelText()
        {
            byte[] bytes = null;

            if (FeatureFlags.ConfigHelper.IsEnabled(38032))
            {
            }
            else
            {
                bytes = new byte[20];

                bytes[0] = 77;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 84;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
                bytes[8] = 69;
                bytes[9] = 0;
            }

            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 88;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            bytes[16] = 84;
            bytes[17] = 0;
            bytes[18] = 0;
            bytes[19] = 0;

            // Encoding.UTF32 reads each group of four bytes as one little-endian code point.
            return System.Text.Encoding.UTF32.GetString(bytes);

        }

        /// <summary>
        /// Prompts for a selection that only accepts objects passing a two-entry DXF filter, then
        /// reports how many matched. Unlike most routines here, no feature flag gates it.
        /// </summary>
        public static void CountFilteredSelection()
        {
            // get document
            Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // create the filter based on the entity type and its text
            Autodesk.AutoCAD.DatabaseServices.TypedValue[] tvs = new Autodesk.AutoCAD.DatabaseServices.TypedValue[2];

            // Entry 0 uses DxfCode.Start, the entity type name, taken from GetMTextName.
            tvs.SetValue(
                      new Autodesk.AutoCAD.DatabaseServices.TypedValue(
                                   (int)Autodesk.AutoCAD.DatabaseServices.DxfCode.Start,
                                   GetMTextName()
                                 ), 0
                    );

            // Entry 1 uses DxfCode.Text; filter entries are combined with AND, so only objects of
            // that type whose text matches this value pass.
            tvs.SetValue(
                      new Autodesk.AutoCAD.DatabaseServices.TypedValue(
                                   (int)Autodesk.AutoCAD.DatabaseServices.DxfCode.Text,
                                   GetUtf7Text4()
                                 ), 1
                    );

            Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(tvs);

            Autodesk.AutoCAD.EditorInput.PromptSelectionResult result;

            // Objects that fail the filter are not added to the set while the user picks.
            result = editor.GetSelection(filter);
            if (result.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
            {
                Autodesk.AutoCAD.EditorInput.SelectionSet SS = result.Value;
                // The count covers only the objects that passed both filter entries.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetRejectMessageUtf7() + SS.Count.ToString());
            }
            else
            {
                // Reached on cancel or when no matching object was picked.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(DecodeWideTextThree());
            }
        }

        /// <summary>
        /// Decodes 10 fixed bytes with an encoding whose name comes from config text 16. The
        /// character count depends on that encoding: a two-byte encoding yields 5 characters, a
        /// single-byte one yields 10 including the zero bytes. Encoding.GetEncoding throws
        /// ArgumentException for a name it does not know.
        /// </summary>
        public static string GetTextLabel()
        {
            byte[] bytes =
         {
                  77,
                  0,
                  84,
                  0,
                  69,
                  0,
                  88,
                  0,
                  84,
                  0,
                };

            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(16)).GetString(bytes);
        }

        /// <summary>
        /// Only forwards to RunLayerStep.
        /// </summary>
        public static void RunCheckStep()
        {
            RunLayerStep();
        }

        /// <summary>
        /// Asks the user for a target space (model, paper or current), then adds one fixed 3D line
        /// there and commits. The work runs only when flag 38036 is off.
        /// </summary>
        public static void AddLineToChosenSpace()
        {
            if (FeatureFlags.ConfigHelper.IsEnabled(38036))
            {
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;

                // The using block disposes the transaction on every exit path, so leaving early
                // without Commit discards any changes.
                using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                {
                    // Open the Block table for read
                    Autodesk.AutoCAD.DatabaseServices.BlockTable bt = tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;

                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr;

                    // Ask the user to select a space for placement
                    Autodesk.AutoCAD.EditorInput.PromptKeywordOptions pko = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions(System.String.Empty);

                    // The prompt text comes from config text 550; the keywords are appended to it
                    // below.
                    pko.Message = FeatureFlags.ConfigHelper.GetText(550);
                    pko.Keywords.Add(GetModelTabName3());
                    pko.Keywords.Add(GetPaperKeyword());
                    pko.Keywords.Add(GetThirdLabel());
                    // AllowNone = false means pressing Enter alone is not accepted as an answer.
                    pko.AllowNone = false;
                    pko.AppendKeywordsToMessage = true;
                    // StringResult holds the keyword the user chose; the comparisons below test
                    // it.
                    Autodesk.AutoCAD.EditorInput.PromptResult pkr = doc.Editor.GetKeywords(pko);
                    // Only Cancel ends the command here; any other non-OK status still goes on to
                    // the comparisons.
                    if (pkr.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel) return;

                    // The prompt keywords and these comparison strings come from separate getters.
                    // Any other result falls through to the current space.
                    if (pkr.StringResult == GetModelLabel4())
                    {
                        // The space is opened ForWrite because AppendEntity below needs write
                        // access to the owning record.
                        btr =
                              tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                           Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }
                    else if (pkr.StringResult == GetPaperText2())
                    {
                        // Opened ForWrite for the same reason as model space, since the line is
                        // appended to it.
                        btr =
                              tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace],
                                           Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;

                    }
                    else
                    {
                        // Typically you return the ID of the owner block table record
                        // but here we want to get the block table record itself

                        btr =
                              tr.GetObject(db.CurrentSpaceId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }


                    // Create a line that starts at 3.4,9.1,0.3 and ends at 14.2,11,3.2
                    Autodesk.AutoCAD.DatabaseServices.Line acLine =
                          new Autodesk.AutoCAD.DatabaseServices.Line(
                                new Autodesk.AutoCAD.Geometry.Point3d(3.4, 9.1, 0.3),
                                new Autodesk.AutoCAD.Geometry.Point3d(14.2, 11, 3.2));

                    // Set the default properties for the line 
                    // using the current database settings
                    acLine.SetDatabaseDefaults();

                    // Add the new line to the chosen space and the
                    // transaction
                    btr.AppendEntity(acLine);
                    // Passing true registers the new line with the transaction, so Commit makes it
                    // part of the database.
                    tr.AddNewlyCreatedDBObject(acLine, true);

                    // Commit the changes and dispose of the transaction
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Shows the angle of the vector from basePt to endPt. That vector is (6.4 - 2.4, 5.4 -
        /// 7.0) = (4.0, -1.6), which points about 0.381 rad below the X axis. Angle is in radians
        /// and is shown through ToString.
        /// </summary>
        public static void ShowVectorAngle2() // GetAngleToPoint
        {
            Autodesk.AutoCAD.Geometry.Point2d basePt = new Autodesk.AutoCAD.Geometry.Point2d(2.4, 7.0);
            Autodesk.AutoCAD.Geometry.Point2d endPt = new Autodesk.AutoCAD.Geometry.Point2d(6.4, 5.4);

            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetAngleFromXAxisLabel() + basePt.GetVectorTo(endPt).Angle.ToString());
        }

        /// <summary>
        /// Adds two circles to model space, then copies them into a new document created from a
        /// template path and makes that document active. The work runs only when flag 38040 is on.
        /// The source transaction commits first, so the circles exist in the database before
        /// WblockCloneObjects reads them.
        /// </summary>
        public static void CloneCirclesToNewDocument2() // CloneWblock
        {
            if (FeatureFlags.ConfigHelper.IsEnabled(38040))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc;
                Autodesk.AutoCAD.DatabaseServices.Database db;

                // This collection is replaced inside the transaction before any IDs are added.
                Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection collection = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();

                // The active document is locked below before its database is changed.
                doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

                // Access its Database
                db = doc.Database;

                // Lock this document
                using (Autodesk.AutoCAD.ApplicationServices.DocumentLock docLock = doc.LockDocument())
                {
                    // Start a transaction on the locked document
                    using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                    {
                        // Reading the block table only requires read access; the model space
                        // record below is opened ForWrite so the circles can be appended.
                        Autodesk.AutoCAD.DatabaseServices.BlockTable bt = (Autodesk.AutoCAD.DatabaseServices.BlockTable)
                                            tr.GetObject(db.BlockTableId,
                                                         Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);

                        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)
                                                  tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                                               Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);

                        // First circle: center (3.3, 1.1, 0.3), radius 5.3.
                        Autodesk.AutoCAD.DatabaseServices.Circle ci = new Autodesk.AutoCAD.DatabaseServices.Circle();
                        ci.SetDatabaseDefaults();

                        ci.Center = new Autodesk.AutoCAD.Geometry.Point3d(3.3, 1.1, 0.3);
                        ci.Radius = 5.3;

                        btr.AppendEntity(ci);
                        // Registering the circle gives it an ObjectId that the collection below
                        // relies on.
                        tr.AddNewlyCreatedDBObject(ci, true);

                        // Second circle: center (1, 0.1, 0.4), radius 11.2.
                        Autodesk.AutoCAD.DatabaseServices.Circle ce = new Autodesk.AutoCAD.DatabaseServices.Circle();
                        ce.SetDatabaseDefaults();

                        ce.Center = new Autodesk.AutoCAD.Geometry.Point3d(1, 0.1, 0.4);
                        ce.Radius = 11.2;

                        btr.AppendEntity(ce);
                        tr.AddNewlyCreatedDBObject(ce, true);

                        // And then Wblock clone both objects into a new file:
                        collection = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
                        // The IDs are read after the circles join the database, so they stay valid
                        // for cloning after the commit.
                        collection.Add(ci.ObjectId);
                        collection.Add(ce.ObjectId);
                        // Committing here ends the source transaction before the new document is
                        // created and cloned into.
                        tr.Commit();
                    }
                }

                // The `as String` cast yields null if the variable is not a string; in C#, null
                // concatenated with the suffix gives just the suffix.
                string str = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable(GetUtf32Label6()) as String;

                // The new document's template path is the system variable's value followed by the
                // text from GetTemplatePath4.
                string newFile = str + GetTemplatePath4();

                Autodesk.AutoCAD.ApplicationServices.DocumentCollection dm =
                      Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;

                // Creates and opens a new document from the template path built above.
                Autodesk.AutoCAD.ApplicationServices.Document newDoc = Autodesk.AutoCAD.ApplicationServices.DocumentCollectionExtension.Add(dm, newFile);

                Autodesk.AutoCAD.DatabaseServices.Database newDatabase = newDoc.Database;

                // Lock the new document
                using (Autodesk.AutoCAD.ApplicationServices.DocumentLock docLock1 = newDoc.LockDocument())
                {
                    using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = newDatabase.TransactionManager.StartTransaction())
                    {
                        // Reads the new database's block table to find its model space record.
                        Autodesk.AutoCAD.DatabaseServices.BlockTable bt = (Autodesk.AutoCAD.DatabaseServices.BlockTable)
                                            tr.GetObject(newDatabase.BlockTableId,
                                                         Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);

                        // ForRead is enough because only the record's ObjectId is used, as the
                        // owner of the clones.
                        Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)
                                                  tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                                               Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);

                        // Clone the objects into the new database
                        Autodesk.AutoCAD.DatabaseServices.IdMapping mapping = new Autodesk.AutoCAD.DatabaseServices.IdMapping();

                        // Copies the circles from the source database into the new database's
                        // model space. mapping records each source ID and its clone.
                        // DuplicateRecordCloning.Ignore keeps any existing record with the same
                        // name. false means ID translation is not deferred.
                        db.WblockCloneObjects(collection,
                                              btr.ObjectId, mapping,
                                              Autodesk.AutoCAD.DatabaseServices.DuplicateRecordCloning.Ignore,
                                              false);

                        // Commit makes the cloned circles part of the new database.
                        tr.Commit();
                    }
                }

                // Switch to the new document
                dm.MdiActiveDocument = newDoc;

            }
        }

        /// <summary>
        /// Builds 43 bytes and decodes them as UTF-7. Bytes 0 to 21 are written in the flag-off
        /// branch and bytes 22 to 42 after the branch. UTF-7 can read several bytes as one
        /// character, so the result need not be 43 characters long.
        /// </summary>
        public static string GetPickfirstPrompt()
        {
            byte[] bytes = null;

            if (FeatureFlags.ConfigHelper.IsEnabled(38044))
            {
            }
            else
            {
                bytes = new byte[43];
                bytes[0] = 78;
                bytes[1] = 117;
                bytes[2] = 109;
                bytes[3] = 98;
                bytes[4] = 101;
                bytes[5] = 114;
                bytes[6] = 32;
                bytes[7] = 111;
                bytes[8] = 102;
                bytes[9] = 32;
                bytes[10] = 111;
                bytes[11] = 98;
                bytes[12] = 106;
                bytes[13] = 101;
                bytes[14] = 99;
                bytes[15] = 116;
                bytes[16] = 115;
                bytes[17] = 32;
                bytes[18] = 105;
                bytes[19] = 110;
                bytes[20] = 32;
                bytes[21] = 80;
            }

            bytes[22] = 105;
            bytes[23] = 99;
            bytes[24] = 107;
            bytes[25] = 102;
            bytes[26] = 105;
            bytes[27] = 114;
            bytes[28] = 115;
            bytes[29] = 116;
            bytes[30] = 32;
            bytes[31] = 115;
            bytes[32] = 101;
            bytes[33] = 108;
            bytes[34] = 101;
            bytes[35] = 99;
            bytes[36] = 116;
            bytes[37] = 105;
            bytes[38] = 111;
            bytes[39] = 110;
            bytes[40] = 58;
            bytes[41] = 32;
            bytes[42] = 48;

            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// All five bytes are below 128, so UTF-8 decodes each as one character and the keyword is
        /// 5 characters long. Both space prompts add it as their second keyword.
        /// </summary>
        public static string GetPaperKeyword()
        {
            byte[] bytes = new byte[5]
          {
                  80,
                  97,
                  112,
                  101,
                  114
          };

            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Draws an arc, closes it with a chord line, and hatches that closed shape as the outer
        /// loop with an added circle as a second loop. The work runs only when flag 48048 is on.
        /// </summary>
        public static void DrawArcLineHatch() // HatchArc
        {
            if (FeatureFlags.ConfigHelper.IsEnabled(38048))
            {
                // Get the current database and start the Transaction Manager

                Autodesk.AutoCAD.DatabaseServices.Database acCurDB =
                      Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                // Every entity is appended to model space and registered with this one
                // transaction; nothing is stored unless Commit runs.
                using (Autodesk.AutoCAD.DatabaseServices.Transaction acTrans = acCurDB.TransactionManager.StartTransaction())
                {
                    // Open the Block table record Model space for write
                    Autodesk.AutoCAD.DatabaseServices.BlockTable acBlkTbl =
                          acTrans.GetObject(acCurDB.BlockTableId,
                                                 Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    // Opened ForWrite because the arc, line, hatch and circle are all appended to
                    // this record.
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord acBlkTblRec =
                          acTrans.GetObject(acBlkTbl[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                                 Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite)
                                                                         as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;

                    // Create our first entity: the arc
                    Autodesk.AutoCAD.DatabaseServices.Arc acArc =
                       new Autodesk.AutoCAD.DatabaseServices.Arc(new Autodesk.AutoCAD.Geometry.Point3d(8.3, 5, 4.3), 4.1, 3.2, 3.141594);

                    // Set the default properties for the arc
                    // using the current database settings
                    acArc.SetDatabaseDefaults();

                    // Add the arc to the model space and the transaction
                    acBlkTblRec.AppendEntity(acArc);
                    // The arc runs counterclockwise from 3.2 rad to 3.141594 rad, sweeping 2π -
                    // (3.2 - 3.141594) ≈ 6.2248 rad, nearly a full circle.
                    acTrans.AddNewlyCreatedDBObject(acArc, true);
                    // Create our second entity: the line
                    Autodesk.AutoCAD.DatabaseServices.Line acLine =
                          new Autodesk.AutoCAD.DatabaseServices.Line(
                                acArc.StartPoint, acArc.EndPoint);

                    // Set the default properties for the line 
                    // using the current database settings
                    acLine.SetDatabaseDefaults();

                    // Add the line to the model space and the
                    // transaction
                    acBlkTblRec.AppendEntity(acLine);
                    acTrans.AddNewlyCreatedDBObject(acLine, true);

                    // Provide an ObjectIDCollection with our entities for the boundary

                    Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection acObjIdColl =
                          new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
                    // The arc and the line together make up the first boundary loop.
                    acObjIdColl.Add(acArc.ObjectId);
                    acObjIdColl.Add(acLine.ObjectId);

                    // Create the Associative Hatch object

                    Autodesk.AutoCAD.DatabaseServices.Hatch acHatch =
                       new Autodesk.AutoCAD.DatabaseServices.Hatch();
                    // The hatch is added to the database before it is made associative and given
                    // loops built from ObjectIds.
                    acBlkTblRec.AppendEntity(acHatch);
                    acTrans.AddNewlyCreatedDBObject(acHatch, true);

                    // Set the Hatch Pattern type and name

                    acHatch.SetDatabaseDefaults();
                    // A predefined pattern is used, named by GetHatchPatternName.
                    acHatch.SetHatchPattern(
                          Autodesk.AutoCAD.DatabaseServices.HatchPatternType.PreDefined, GetHatchPatternName());
                    // Associative links the hatch to its boundary objects, so it follows later
                    // edits to them.
                    acHatch.Associative = true;

                    // Append the hatch boundary
                    acHatch.AppendLoop(
                          Autodesk.AutoCAD.DatabaseServices.HatchLoopTypes.Outermost, acObjIdColl);

                    // Create a circle to surround the arc 

                    // Create the Circle

                    Autodesk.AutoCAD.DatabaseServices.Circle acCirc = new Autodesk.AutoCAD.DatabaseServices.Circle();
                    // The circle is center (7.4, 5.5, 1.3), radius 4.2; it is added as a second
                    // hatch loop below.
                    acCirc.SetDatabaseDefaults();
                    acCirc.Center = new Autodesk.AutoCAD.Geometry.Point3d(7.4, 5.5, 1.3);
                    acCirc.Radius = 4.2;

                    // Add the new object to the block table record and the transaction
                    acBlkTblRec.AppendEntity(acCirc);
                    // The circle must be in the database before its ObjectId can define a loop.
                    acTrans.AddNewlyCreatedDBObject(acCirc, true);

                    // Clear the ObjectIdCollection and add the circle

                    acObjIdColl.Clear();
                    // After Clear, the reused collection holds only the circle, so the next
                    // AppendLoop call, with loop type 0, adds a loop made of just that circle.
                    acObjIdColl.Add(acCirc.ObjectId);

                    // Add this as another boundary to the hatch
                    acHatch.AppendLoop(0, acObjIdColl);

                    // Re-evaluate the hatch to see the new boundary

                    acHatch.EvaluateHatch(true);

                    // Save the new objects to the database
                    acTrans.Commit();
                }
            }
        }

        /// <summary>
        /// Builds a closed six-vertex polyline with bulges and varying widths, rotates it about the
        /// current UCS Z axis, and adds it to model space. The work runs only when flag 38052 is
        /// off.
        /// </summary>
        public static void DrawRotatedPolyline2()
        {
            if (FeatureFlags.ConfigHelper.IsEnabled(38052))
            {
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;

                using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable bt = (Autodesk.AutoCAD.DatabaseServices.BlockTable)tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr = (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)
                         tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite);

                    // Create a new polyline
                    Autodesk.AutoCAD.DatabaseServices.Polyline pline = new Autodesk.AutoCAD.DatabaseServices.Polyline();
                    pline.SetDatabaseDefaults();

                    // The arguments after the point are bulge, start width and end width. Bulge is
                    // tan(θ/4) of the segment's arc: 1.0 gives θ = 4·atan(1) = π, a semicircle,
                    // and values above 1 give more than a semicircle.
                    pline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(3.4, 2.4), 2.1, 3.0, 0.3);
                    pline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(4.4, 7.1), 2.4, 3.3, 1.4);
                    pline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(2.2, 4.2), 3.3, 0.3, 1.0);
                    pline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(3.0, 6.1), 3.0, 0.2, 4.4);
                    pline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(6.4, 5.4), 3.3, 2.1, 1.4);
                    pline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(7.4, 5.2), 4.3, 4.0, 2.1);

                    // Closed adds a segment from vertex 5 back to vertex 0, shaped by vertex 5's
                    // bulge and widths.
                    pline.Closed = true;

                    // Rotate the polyline about the Z axis of the current UCS
                    Autodesk.AutoCAD.Geometry.CoordinateSystem3d ocs = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                    // 0.7856 rad is about 45.01°; the pivot is (7.3, 7.25, 1.3), and the rotation
                    // is applied before the polyline is added to the database.
                    pline.TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Rotation(0.7856, ocs.Zaxis,
                        new Autodesk.AutoCAD.Geometry.Point3d(7.3, 7.25, 1.3)));

                    // Add the new object to the block table record and the transaction
                    btr.AppendEntity(pline);
                    // Registering the polyline with the transaction lets Commit save it.
                    tr.AddNewlyCreatedDBObject(pline, true);
                    tr.Commit();
                }
            }
        }
        /// <summary>
        /// Uses the same five bytes as GetPaperKeyword, but decodes them with the encoding named by
        /// config text 0. The two methods return the same text only if that encoding reads these
        /// bytes the way UTF-8 does.
        /// </summary>
        public static string GetPaperLabel()
        {

            byte[] bytes = new byte[5]
          {
                  80,
                  97,
                  112,
                  101,
                  114
          };

            return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetText(0)).GetString(bytes);
        }

        /// <summary>
        /// Only forwards to RunRefreshCommand.
        /// </summary>
        public static void RunImportStep()
        {
            RunRefreshCommand();
        }

        /// <summary>
        /// Builds 18 bytes and decodes them as UTF-7. Bytes 0 to 8 are written in the flag-off
        /// branch and bytes 9 to 17 after the branch.
        /// </summary>
        public static string GetAreaPrompt()
        {
            byte[] bytes = null;

            if (FeatureFlags.ConfigHelper.IsEnabled(38056))
            {
            }
            else
            {
                bytes = new byte[18];
                bytes[0] = 65;
                bytes[1] = 114;
                bytes[2] = 101;
                bytes[3] = 97;
                bytes[4] = 32;
                bytes[5] = 111;
                bytes[6] = 102;
                bytes[7] = 32;
                bytes[8] = 112;
            }

            bytes[9] = 111;
            bytes[10] = 108;
            bytes[11] = 121;
            bytes[12] = 108;
            bytes[13] = 105;
            bytes[14] = 110;
            bytes[15] = 101;
            bytes[16] = 58;
            bytes[17] = 32;

            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Works like AddLineToChosenSpace with different keyword getters and a line from (2, 5, 0)
        /// to (10, 7, 0). The work runs only when flag 38060 is on.
        /// </summary>
        public static void PromptAndDrawLineInSpace()
        {
            if (FeatureFlags.ConfigHelper.IsEnabled(38060))
            {
                Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction tr = db.TransactionManager.StartTransaction())
                {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable bt = (Autodesk.AutoCAD.DatabaseServices.BlockTable)tr.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);

                    // Ask the user to select a space for placement
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr;
                    Autodesk.AutoCAD.EditorInput.PromptKeywordOptions pko = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions(System.String.Empty);
                    // Shares config text 550 with the other space prompt, so both show the same
                    // message.
                    pko.Message = FeatureFlags.ConfigHelper.GetText(550);
                    pko.Keywords.Add(GetUtf7Label());
                    pko.Keywords.Add(GetPaperKeyword());
                    pko.Keywords.Add(GetCurrentLabel6());

                    pko.AllowNone = false;
                    pko.AppendKeywordsToMessage = true;
                    Autodesk.AutoCAD.EditorInput.PromptResult pkr = doc.Editor.GetKeywords(pko);
                    // Only Cancel ends the command; the using block then discards the uncommitted
                    // transaction.
                    if (pkr.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel) return;

                    // The comparison strings come from getters other than those that added the
                    // keywords. A mismatch selects the current space.
                    if (pkr.StringResult == GetModelText())
                    {
                        // Opened ForWrite because the line is appended to the chosen record below.
                        btr = tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace],
                                          Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }
                    else if (pkr.StringResult == GetPaperText2())
                    {
                        // Paper space is opened ForWrite for the same reason.
                        btr = tr.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace],
                                          Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }
                    else
                    {
                        // Typically you return the ID of the owner block table record
                        // but here we want to get the block table record itself
                        btr = tr.GetObject(db.CurrentSpaceId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite)
                                 as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    }

                    // Create a line that starts at 2,5 and ends at 10,7
                    Autodesk.AutoCAD.DatabaseServices.Line acLine = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(2, 5, 0),
                                 new Autodesk.AutoCAD.Geometry.Point3d(10, 7, 0));

                    // Set the default properties for the line 
                    acLine.SetDatabaseDefaults();

                    // Add the new line to the chosen space and the transaction
                    btr.AppendEntity(acLine); tr.AddNewlyCreatedDBObject(acLine, true);
                    // Commit stores the line in whichever space the branches above selected.
                    tr.Commit();
                }
            }
        }
    }
}
