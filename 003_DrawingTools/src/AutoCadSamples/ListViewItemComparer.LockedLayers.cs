/*
 * Adds drawing content to the active AutoCAD document, builds strings from byte arrays, and runs
 * selection prompts that report their results in alert dialogs. Almost every method first checks
 * FeatureFlags.IsFeatureEnabled with its own constant, and some act when the flag is set while
 * others act only when it is clear. The drawing methods follow one pattern: open the active
 * database, start a transaction, open the needed table or model space record, add or change
 * objects, register new objects with the transaction, then commit. The string builders fill one
 * buffer from a head array and a tail array before decoding it, and several one-line methods
 * forward to other members of this partial class.
 */
namespace AutoCadSamples
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.EditorInput;
    using Autodesk.AutoCAD.Geometry;
    using System.Collections;
    using System.Text;
    using Autodesk.AutoCAD.ApplicationServices.Core;

    public partial class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// Returns without touching the drawing when its flag is enabled. Otherwise it adds, in one
        /// transaction, a feature control frame to model space at (7.2, 8.0, 0.0), with its text
        /// taken from GetEncodedLabel.
        /// </summary>
        public static void AddFeatureControlFrame5()
        {
            if (FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FC0))
            {
                return;
            }
            // MdiActiveDocument must be non-null, so this needs an open document in the editor.
            Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
            {
                // The block table is only read, to look up the model space record, so only that
                // record is opened for write.
                BlockTable acBlkTbl = transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord acBlkTblRec = transaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                // SetDatabaseDefaults runs before Text and Location are assigned, so the explicit
                // values are not replaced by the database defaults.
                FeatureControlFrame acMText = new FeatureControlFrame();
                ((Entity) acMText).SetDatabaseDefaults();
                acMText.Text = GetEncodedLabel();
                acMText.Location = new Point3d(7.2, 8.0, 0.0);
                // AppendEntity gives the frame an owner in model space, and the next line
                // registers it with the transaction so that it is committed or rolled back along
                // with it.
                acBlkTblRec.AppendEntity((Entity) acMText);
                transaction.AddNewlyCreatedDBObject((DBObject) acMText, true);
                // If Commit is not reached, disposing the transaction aborts it and the new frame
                // does not stay in the drawing.
                transaction.Commit();
            }
        }

        /// <summary>
        /// Passes both arguments straight to Compare7 in the same order, so its result and any
        /// exception come entirely from there.
        /// </summary>
        public int Compare5(object A_0, object A_1) => 
            Compare7(A_0, A_1);

        /// <summary>
        /// Builds a 13-byte buffer. The first 7 bytes come from the head array when the flag is
        /// clear, the 6 tail bytes fill offsets 7 to 12, and the whole buffer is decoded as UTF-7.
        /// </summary>
        public static string GetUtf7Text()
        {
            byte[] strArrays = null;
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FC4))
            {
                strArrays = new byte[13];
                new byte[] { 72, 0x65, 0x6c, 0x6c, 0x6f, 0x2c, 0x20 }.CopyTo(strArrays, 0);
            }
            byte[] tail = new byte[] { 0x57, 111, 0x72, 0x6c, 100, 0x2e };
            // Each tail byte i lands at offset 7 + i, so i = 0 goes to 7 and i = 5 goes to 12, the
            // last slot of the 13-byte buffer.
            for (int i = 0; i < tail.Length; i++)
            {
                strArrays[7 + i] = tail[i];
            }
            return Encoding.UTF7.GetString(strArrays);
        }

        /// <summary>
        /// Uses the same head-and-tail layout with a 29-byte buffer: 15 head bytes at offsets 0 to
        /// 14 and 14 tail bytes at 15 to 28, decoded as UTF-8.
        /// </summary>
        public static string GetUtf8Message()
        {
            byte[] strArrays = null;
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FC8))
            {
                strArrays = new byte[29];
                new byte[] { 
                     0x4e,0x75,0x6d,0x62,0x65,0x72,0x20,0x6f,0x66,0x20,0x6f,0x62,0x6a,0x65,0x63
                }.CopyTo(strArrays, 0);
            }
            byte[] tail = new byte[] { 
                 0x74,0x73,0x20,0x73,0x65,0x6c,0x65,0x63,0x74,0x65,100,58,0x20,50
            };
            for (int i = 0; i < tail.Length; i++)
            {
                strArrays[15 + i] = tail[i];
            }
            return Encoding.UTF8.GetString(strArrays);
        }

        /// <summary>
        /// The 12-byte buffer is three 4-byte UTF-32 code units. The head covers offsets 0 to 5 and
        /// the tail covers 6 to 11, so one code unit spans both arrays, and this only works because
        /// the buffer is joined before decoding.
        /// </summary>
        public static string GetUtf32Text2()
        {
            byte[] strArrays = null;
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FCC))
            {
                strArrays = new byte[12];
                new byte[] { 0x41,0x00,0x00,0x00,0x42,0x00 }.CopyTo(strArrays, 0);
            }
            byte[] tail = new byte[] { 0x00,0x00,0x43,0x00,0x00,0x00 };
            for (int i = 0; i < tail.Length; i++)
            {
                strArrays[6 + i] = tail[i];
            }
            return Encoding.UTF32.GetString(strArrays);
        }

        /// <summary>
        /// Forwards to RunPolylineSample with no extra work.
        /// </summary>
        public static void RunPolylineSampleCommand()
        {
            RunPolylineSample();
        }

        /// <summary>
        /// Unlike AddFeatureControlFrame5, this acts only when its flag is enabled. It adds
        /// single-line text at (5.3, 2.3, 3.2) with height 4.7, and its content comes from
        /// GetTextContent.
        /// </summary>
        public static void AddTextEntity5()
        {
            if (FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FD0))
            {
                Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
                {
                    BlockTable acBlkTbl = transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord acBlkTblRec = transaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    DBText acDBText = new DBText();
                    ((Entity) acDBText).SetDatabaseDefaults();
                    // Position, Height and TextString are set after SetDatabaseDefaults so that
                    // the defaults do not override them.
                    acDBText.Position = new Point3d(5.3, 2.3, 3.2);
                    acDBText.Height = 4.7;
                    acDBText.TextString = GetTextContent();
                    acBlkTblRec.AppendEntity((Entity) acDBText);
                    transaction.AddNewlyCreatedDBObject((DBObject) acDBText, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as AddFeatureControlFrame5, but the guard wraps the body instead
        /// of returning early. The text comes from GetUnicodeMessage and the location is (6.4, 5.4,
        /// 3.2).
        /// </summary>
        public static void AddFeatureControlFrameAlt()
        {
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FD4))
            {
                Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
                {
                    BlockTable acBlkTbl = transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord acBlkTblRec = transaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    FeatureControlFrame acMText = new FeatureControlFrame();
                    ((Entity) acMText).SetDatabaseDefaults();
                    acMText.Text = GetUnicodeMessage();
                    acMText.Location = new Point3d(6.4, 5.4, 3.2);
                    acBlkTblRec.AppendEntity((Entity) acMText);
                    transaction.AddNewlyCreatedDBObject((DBObject) acMText, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Forwards to RunCommandTen.
        /// </summary>
        public static void RunTextCommand3()
        {
            RunCommandTen();
        }

        /// <summary>
        /// Builds a 26-byte buffer from 13 head bytes at offsets 0 to 12 and 13 tail bytes at 13 to
        /// 25. The encoding is chosen at run time by GetCodePage(0x10), so the resulting string
        /// depends on what that method returns.
        /// </summary>
        public static string GetUnicodeText()
        {
            byte[] strArrays = null;
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FD8))
            {
                strArrays = new byte[26];
                new byte[] { 
                     0x45,0x00,120,0x00,0x74,0x00,0x65,0x00,0x72,0x00,0x69,0x00,0x6f
                }.CopyTo(strArrays, 0);
            }
            byte[] tail = new byte[] { 
                 0x00,0x72,0x00,0x20,0x00,0x57,0x00,0x61,0x00,0x6c,0x00,0x6c,0x00
            };
            for (int i = 0; i < tail.Length; i++)
            {
                strArrays[13 + i] = tail[i];
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0x10)).GetString(strArrays);
        }

        /// <summary>
        /// Forwards to AddLabelText.
        /// </summary>
        public static void RunLinkedCommand()
        {
            AddLabelText();
        }

        /// <summary>
        /// Uses the same bytes, buffer size and code page lookup as GetUnicodeText, but is gated by
        /// its own flag, so each can be switched separately.
        /// </summary>
        public static string GetUnicodeTextAlt()
        {
            byte[] strArrays = null;
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FDC))
            {
                strArrays = new byte[26];
                new byte[] { 
                     0x45,0x00,120,0x00,0x74,0x00,0x65,0x00,0x72,0x00,0x69,0x00,0x6f
                }.CopyTo(strArrays, 0);
            }
            byte[] tail = new byte[] { 
                 0x00,0x72,0x00,0x20,0x00,0x57,0x00,0x61,0x00,0x6c,0x00,0x6c,0x00
            };
            for (int i = 0; i < tail.Length; i++)
            {
                strArrays[13 + i] = tail[i];
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0x10)).GetString(strArrays);
        }

        /// <summary>
        /// Matches GetUtf32Text2 byte for byte, with a separate flag.
        /// </summary>
        public static string GetUtf32TextAlt()
        {
            byte[] strArrays = null;
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FE0))
            {
                strArrays = new byte[12];
                new byte[] { 0x41,0x00,0x00,0x00,0x42,0x00 }.CopyTo(strArrays, 0);
            }
            byte[] tail = new byte[] { 0x00,0x00,0x43,0x00,0x00,0x00 };
            for (int i = 0; i < tail.Length; i++)
            {
                strArrays[6 + i] = tail[i];
            }
            return Encoding.UTF32.GetString(strArrays);
        }

        /// <summary>
        /// Forwards to RunSample13.
        /// </summary>
        public static void RunSwitchCommand()
        {
            RunSample13();
        }

        /// <summary>
        /// When its flag is enabled, finds the layer named by GetLayerName, or creates it if
        /// absent, and locks it in one transaction.
        /// </summary>
        public static void EnsureLayerLocked()
        {
            if (FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FE4))
            {
                Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
                {
                    LayerTableRecord layerTableRecord;
                    LayerTable acLyrTbl = transaction.GetObject(workingDatabase.LayerTableId, OpenMode.ForRead) as LayerTable;
                    string layerName = GetLayerName();
                    // An existing layer is opened for write by name. A missing one is built as a
                    // new record and added to the table.
                    if (!acLyrTbl.Has(layerName))
                    {
                        LayerTableRecord acLyrTblRec = new LayerTableRecord();
                        acLyrTblRec.Name = layerName;
                        layerTableRecord = acLyrTblRec;
                        // The layer table was opened for read above, and Add needs write access,
                        // so it is upgraded only on the path that adds a record.
                        acLyrTbl.UpgradeOpen();
                        acLyrTbl.Add(layerTableRecord);
                        // The new record is registered after Add so that the transaction owns it
                        // and commits it with the lock change.
                        transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                    }
                    else
                    {
                        layerTableRecord = transaction.GetObject(acLyrTbl[layerName], OpenMode.ForWrite) as LayerTableRecord;
                    }
                    // Runs on both branches. Locking a layer that is already locked leaves it
                    // locked, so running the command twice has the same result as running it once.
                    layerTableRecord.IsLocked = true;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Decodes a fixed 5-byte array as UTF-8 with no flag check. SelectEntitiesAndReport2 uses
        /// the result as the value for group code 5.
        /// </summary>
        public static string GetUtf8Pattern() => 
            Encoding.UTF8.GetString(new byte[] { 
                 0x2a,0x54,0x68,0x65,0x2a
            });

        /// <summary>
        /// Matches a selection filter built from DXF group codes. Group code 0 filters on entity
        /// type and group code 5 on handle.
        /// </summary>
        public static void SelectEntitiesAndReport2()
        {
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            // Both entries go into one SelectionFilter, so an object must satisfy both to be
            // selected.
            TypedValue[] typedValueList = new TypedValue[2];
            typedValueList[0] = new TypedValue(0, GetMtextTypeNameUnicode());
            typedValueList[1] = new TypedValue(5, GetUtf8Pattern());
            // GetSelection prompts the user interactively, and the filter only limits which picked
            // objects are accepted.
            PromptSelectionResult psr = editor.GetSelection(new SelectionFilter(typedValueList));
            // Any status other than OK, such as a cancel or an empty pick, takes the else branch.
            if (psr.Status == PromptStatus.OK)
            {
                SelectionSet acSSet = psr.Value;
                // The count is appended directly to the prefix string, with no separator added
                // here.
                Application.ShowAlertDialog(GetEncodedStatusText() + acSSet.Count.ToString());
            }
            else
            {
                Application.ShowAlertDialog(GetNoneSelectedMessage());
            }
        }

        /// <summary>
        /// Same find-or-create-then-lock steps as EnsureLayerLocked, but with the layer name from
        /// GetLayerNameAlt and its own flag.
        /// </summary>
        public static void EnsureLayerLockedAlt()
        {
            if (FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FE8))
            {
                Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
                {
                    LayerTableRecord layerTableRecord;
                    LayerTable acLyrTbl = transaction.GetObject(workingDatabase.LayerTableId, OpenMode.ForRead) as LayerTable;
                    string layerName = GetLayerNameAlt();
                    if (!acLyrTbl.Has(layerName))
                    {
                        LayerTableRecord acLyrTblRec = new LayerTableRecord();
                        acLyrTblRec.Name = layerName;
                        layerTableRecord = acLyrTblRec;
                        acLyrTbl.UpgradeOpen();
                        acLyrTbl.Add(layerTableRecord);
                        transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                    }
                    else
                    {
                        layerTableRecord = transaction.GetObject(acLyrTbl[layerName], OpenMode.ForWrite) as LayerTableRecord;
                    }
                    layerTableRecord.IsLocked = true;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Builds a 58-byte buffer from 29 head bytes at offsets 0 to 28 and 29 tail bytes at 29 to
        /// 57, decoded with the code page from GetCodePage(0x10).
        /// </summary>
        public static string GetUnicodeTextB()
        {
            byte[] strArrays = null;
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FEC))
            {
                strArrays = new byte[58];
                new byte[] { 
                     0x4e,0x00,0x75,0x00,0x6d,0x00,0x62,0x00,0x65,0x00,0x72,0x00,0x20,0x00,0x6f,
                     0x00,0x66,0x00,0x20,0x00,0x6f,0x00,0x62,0x00,0x6a,0x00,0x65,0x00,0x63
                }.CopyTo(strArrays, 0);
            }
            byte[] tail = new byte[] { 
                 0x00,0x74,0x00,0x73,0x00,0x20,0x00,0x73,0x00,0x65,0x00,0x6c,0x00,0x65,0x00,
                 0x63,0x00,0x74,0x00,0x65,0x00,100,0x00,58,0x00,0x20,0x00,0x30,0x00
            };
            for (int i = 0; i < tail.Length; i++)
            {
                strArrays[29 + i] = tail[i];
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0x10)).GetString(strArrays);
        }

        /// <summary>
        /// When its flag is clear, builds a lightweight polyline in model space. Each AddVertexAt
        /// call passes an index, a 2D point, a bulge, a start width and an end width.
        /// </summary>
        public static void AddPolylineWithVertices()
        {
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FF0))
            {
                Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
                {
                    BlockTable acBlkTbl = transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord acBlkTblRec = transaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline acPoly = new Polyline();
                    ((Entity) acPoly).SetDatabaseDefaults();
                    acPoly.AddVertexAt(3, new Point2d(1.4, 2.2), 1.1, 4.0, 2.4);
                    acPoly.AddVertexAt(2, new Point2d(4.2, 4.4), 0.0, 0.4, 4.4);
                    acPoly.AddVertexAt(2, new Point2d(6.2, 6.3), 2.4, 3.3, 0.4);
                    acPoly.AddVertexAt(6, new Point2d(5.3, 5.3), 3.1, 1.1, 1.1);
                    acPoly.AddVertexAt(5, new Point2d(6.2, 4.4), 1.3, 4.3, 2.2);
                    // The polyline is appended and registered before the later edits. Those edits
                    // still reach the drawing because the object stays open in the same
                    // transaction until Commit.
                    acBlkTblRec.AppendEntity(acPoly);
                    transaction.AddNewlyCreatedDBObject(acPoly, true);
                    acPoly.SetBulgeAt(7, -4.9);
                    acPoly.AddVertexAt(9, new Point2d(6.3, 4.4), 1.3, 4.1, 0.4);
                    acPoly.SetStartWidthAt(8, 1.2);
                    acPoly.SetEndWidthAt(6, 3.7);
                    // Closed = true adds a segment from the last vertex back to the first.
                    acPoly.Closed = true;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Same structure as AddPolylineWithVertices, with its own flag and its own vertex, bulge
        /// and width values.
        /// </summary>
        public static void AddPolylineWithVerticesAlt()
        {
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FF4))
            {
                Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
                {
                    BlockTable acBlkTbl = transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord acBlkTblRec = transaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline acPoly = new Polyline();
                    ((Entity) acPoly).SetDatabaseDefaults();
                    acPoly.AddVertexAt(4, new Point2d(5.0, 4.4), 1.1, 0.4, 3.4);
                    acPoly.AddVertexAt(5, new Point2d(2.2, 2.0), 2.3, 1.1, 4.0);
                    acPoly.AddVertexAt(3, new Point2d(5.0, 3.2), 4.3, 0.3, 3.1);
                    acPoly.AddVertexAt(5, new Point2d(6.2, 4.1), 3.2, 0.1, 1.0);
                    acPoly.AddVertexAt(8, new Point2d(6.0, 5.2), 4.0, 3.1, 0.1);
                    acBlkTblRec.AppendEntity(acPoly);
                    transaction.AddNewlyCreatedDBObject(acPoly, true);
                    acPoly.SetBulgeAt(7, -3.7);
                    acPoly.AddVertexAt(7, new Point2d(7.3, 2.1), 4.0, 0.3, 4.3);
                    acPoly.SetStartWidthAt(7, 2.1);
                    acPoly.SetEndWidthAt(8, 4.6);
                    acPoly.Closed = true;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// When its flag is enabled, finds or creates the layer named by GetShortLabel and turns it
        /// off. It then adds a circle on that layer, centred at (5.3, 3.1, 0.2) with radius 4.1.
        /// </summary>
        public static void AddCircleAndHideLayer2()
        {
            if (FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FF8))
            {
                Database workingDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = workingDatabase.TransactionManager.StartTransaction())
                {
                    LayerTableRecord layerTableRecord;
                    LayerTable acLyrTbl = transaction.GetObject(workingDatabase.LayerTableId, OpenMode.ForRead) as LayerTable;
                    string layerName = GetShortLabel();
                    if (!acLyrTbl.Has(layerName))
                    {
                        LayerTableRecord acLyrTblRec = new LayerTableRecord();
                        acLyrTblRec.Name = layerName;
                        layerTableRecord = acLyrTblRec;
                        acLyrTbl.UpgradeOpen();
                        acLyrTbl.Add(layerTableRecord);
                        transaction.AddNewlyCreatedDBObject(layerTableRecord, true);
                    }
                    else
                    {
                        layerTableRecord = transaction.GetObject(acLyrTbl[layerName], OpenMode.ForWrite) as LayerTableRecord;
                    }
                    // IsOff hides the layer's contents without locking or freezing it, so the
                    // circle added below is in the drawing but not displayed.
                    layerTableRecord.IsOff = true;
                    BlockTable acBlkTbl = transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord acBlkTblRec = transaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle acCirc = new Circle();
                    ((Entity) acCirc).SetDatabaseDefaults();
                    acCirc.Center = new Point3d(5.3, 3.1, 0.2);
                    acCirc.Radius = 4.1;
                    // Layer is assigned by name, which is why the layer is created earlier in the
                    // same transaction, before the circle takes that name.
                    acCirc.Layer = layerName;
                    acBlkTblRec.AppendEntity((Entity) acCirc);
                    transaction.AddNewlyCreatedDBObject((DBObject) acCirc, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Same 15-byte head and 14-byte tail layout as GetUtf8Message, with its own flag and a
        /// different final tail byte.
        /// </summary>
        public static string GetUtf8MessageAlt()
        {
            byte[] strArrays = null;
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0x9FFC))
            {
                strArrays = new byte[29];
                new byte[] { 
                     0x4e,0x75,0x6d,0x62,0x65,0x72,0x20,0x6f,0x66,0x20,0x6f,0x62,0x6a,0x65,0x63
                }.CopyTo(strArrays, 0);
            }
            byte[] tail = new byte[] { 
                 0x74,0x73,0x20,0x73,0x65,0x6c,0x65,0x63,0x74,0x65,100,58,0x20,0x34
            };
            for (int i = 0; i < tail.Length; i++)
            {
                strArrays[15 + i] = tail[i];
            }
            return Encoding.UTF8.GetString(strArrays);
        }

        /// <summary>
        /// When its flag is clear, prompts for a selection with a three-entry filter and reports
        /// the count or a fallback message.
        /// </summary>
        public static void SelectEntitiesByFilter2()
        {
            if (!FeatureFlags.FeatureFlags.IsFeatureEnabled(0xA000))
            {
                Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
                TypedValue[] typedValueList = new TypedValue[3];
                // 0x3e is DXF group code 62, the color number, here compared with the value 6.
                typedValueList[0] = new TypedValue(0x3e, 6);
                // Group code 2 is the name field, matched against GetBlockNameFilter.
                typedValueList[1] = new TypedValue(2, GetBlockNameFilter());
                // Group code 12 is a point field, whose value comes from GetFilterPointValue.
                typedValueList[2] = new TypedValue(12, GetFilterPointValue());
                PromptSelectionResult psr = editor.GetSelection(new SelectionFilter(typedValueList));
                if (psr.Status == PromptStatus.OK)
                {
                    SelectionSet acSSet = psr.Value;
                    // Shown only for an OK status; every other status shows GetStatusMessageB
                    // instead.
                    Application.ShowAlertDialog(GetObjectCountMessage() + acSSet.Count.ToString());
                }
                else
                {
                    Application.ShowAlertDialog(GetStatusMessageB());
                }
            }
        }
    }
}
