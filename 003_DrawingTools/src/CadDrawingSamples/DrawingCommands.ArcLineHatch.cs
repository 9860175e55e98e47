/*
 * Static helpers for AutoCAD sample commands: some build short strings by decoding fixed byte
 * arrays with a chosen text encoding, others work on the active document's database or editor.
 * Drawing methods open a transaction, get model space for write, append each new entity and
 * register it with the transaction, then commit, so nothing is kept if Commit is not reached. The
 * selection methods build a SelectionFilter from DXF group-code pairs, prompt for a selection and
 * report the count in an alert dialog, with filter values and messages taken from other string
 * getters. Most methods branch on FeatureFlags.FeatureFlags.Hum3LrZcNfp with a distinct numeric
 * argument, and either branch may be the one that does the work.
 */
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Core = Autodesk.AutoCAD.ApplicationServices.Core;

namespace CadDrawingSamples
{
    public partial class DrawingCommands
    {
        /// <summary>
        /// Builds its result by decoding a 26-byte array with the encoding that
        /// Encoding.GetEncoding returns for the value of aBX3LmO8o8Q(16); the array is only
        /// assigned when Hum3LrZcNfp(6680) is false.
        /// </summary>
        public static string GetEncodedSampleText()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6680))
            {
            }
            else
            {
                bytes = new byte[26]
                {
                    72, 0, 101, 0, 108, 0, 108, 0, 111, 0, 44, 0, 32, 0, 87, 0, 111, 0, 114, 0, 108, 0, 100, 0, 46, 0
                };
            }

            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Decodes with Encoding.UTF32, which reads every four bytes as one little-endian code
        /// point, so the 68-byte array yields 17 characters; the array is filled only when
        /// Hum3LrZcNfp(6684) is false.
        /// </summary>
        public static string GetUtf32LabelOne()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6684))
            {
            }
            else
            {
                bytes = new byte[68]
                {
                    46, 0, 0, 0, 95, 0, 0, 0, 99, 0, 0, 0, 105, 0, 0, 0, 114, 0, 0, 0, 99, 0, 0, 0, 108, 0, 0, 0, 101,
                    0, 0, 0, 32, 0, 0, 0, 52, 0, 0, 0, 44, 0, 0, 0, 51, 0, 0, 0, 44, 0, 0, 0, 48, 0, 0, 0, 32, 0, 0, 0,
                    53, 0, 0, 0, 32, 0, 0, 0
                };
            }

            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Decodes the same 10 bytes on every call, with no flag check, using the encoding selected
        /// by aBX3LmO8o8Q(0); the other getters pass either 0 or 16 to that call.
        /// </summary>
        public static string GetEncodedQueryName()
        {
            var bytes = new byte[10]
            {
                87, 105, 110, 51, 50, 95, 66, 73, 79, 83
            };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Unlike most drawing methods here, the work sits in the true branch of Hum3LrZcNfp(6688);
        /// when it is false the method returns without prompting.
        /// </summary>
        public static void CountFilteredSelection2()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6688))
            {
                // MdiActiveDocument is the document that currently has focus, and its Editor is
                // what prompts the user.
                var mdiActiveDocument = Core.Application.DocumentManager.MdiActiveDocument;
                var editor = mdiActiveDocument.Editor;
                // The filter array has three slots, one for each condition, and every slot is set
                // before it is passed to the filter.
                var array = new TypedValue[3];
                // Group code 62 matches the color number, so only entities with color index 9
                // pass; entries without logical operators are combined as AND, so an entity must
                // meet this and the next two conditions.
                array.SetValue(new TypedValue(62, 9), 0);
                // Group code 0 matches the entity type name that GetCircleLabelText returns.
                array.SetValue(new TypedValue(0, GetCircleLabelText()), 1);
                // Group code 8 matches the layer name that GetCircleFilterLayerName returns.
                array.SetValue(new TypedValue(8, GetCircleFilterLayerName()), 2);
                var filter = new SelectionFilter(array);
                // GetSelection prompts interactively and applies the filter to whatever the user
                // picks, so entities that do not match are dropped from the result instead of
                // causing an error.
                var selection = editor.GetSelection(filter);
                // Any other status, such as a cancelled prompt, goes to the else branch and shows
                // the no-selection message.
                if (selection.Status == PromptStatus.OK)
                {
                    var value = selection.Value;
                    // The count is appended to the prefix text; for example, three matched
                    // entities give the prefix followed by 3.
                    Core.Application.ShowAlertDialog(GetFilteredCountPrefix() + value.Count);
                }
                else
                {
                    Core.Application.ShowAlertDialog(GetFilteredNoSelectionMessage());
                }
            }
        }

        /// <summary>
        /// Same pattern as GetEncodedSampleText: 26 bytes decoded with the aBX3LmO8o8Q(16)
        /// encoding, assigned only when Hum3LrZcNfp(6692) is false.
        /// </summary>
        public static string GetEncodedTypeLabel()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6692))
            {
            }
            else
            {
                bytes = new byte[26]
                {
                    67, 0, 111, 0, 108, 0, 111, 0, 114, 0, 76, 0, 105, 0, 110, 0, 101, 0, 116, 0, 121, 0, 112, 0, 101,
                    0
                };
            }

            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// UTF32 again, so the 60-byte array gives 15 characters; it is filled only when
        /// Hum3LrZcNfp(6696) is false.
        /// </summary>
        public static string GetUtf32BodyText()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6696))
            {
            }
            else
            {
                bytes = new byte[60]
                {
                    87, 0, 0, 0, 105, 0, 0, 0, 110, 0, 0, 0, 51, 0, 0, 0, 50, 0, 0, 0, 95, 0, 0, 0, 66, 0, 0, 0, 97, 0,
                    0, 0, 115, 0, 0, 0, 101, 0, 0, 0, 66, 0, 0, 0, 111, 0, 0, 0, 97, 0, 0, 0, 114, 0, 0, 0, 100, 0, 0,
                    0
                };
            }

            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Twelve bytes decoded with the aBX3LmO8o8Q(0) encoding; GetUtf8PropertyName holds the
        /// same bytes but decodes them with UTF8 and checks flag 6728 instead of 6700.
        /// </summary>
        public static string GetEncodedPropertyName()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6700))
            {
            }
            else
            {
                bytes = new byte[12] { 83, 101, 114, 105, 97, 108, 78, 117, 109, 98, 101, 114 };
            }

            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Decodes one byte with the aBX3LmO8o8Q(0) encoding; GetDashSeparatorText decodes the same
        /// byte with UTF7 instead.
        /// </summary>
        public static string GetHyphenText()
        {
            var bytes = new byte[1] { 45 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Does its work only when Hum3LrZcNfp(6704) is false: it adds a six-vertex lightweight
        /// polyline and its offset copies to model space.
        /// </summary>
        public static void AddOffsetPolylineToModel()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6704))
            {
            }
            else
            {
                var workingDatabase = Core.Application.DocumentManager.MdiActiveDocument.Database;
                // The using declaration disposes the transaction when the method ends, and any
                // change not committed by then is rolled back.
                using var transaction = workingDatabase.TransactionManager.StartTransaction();
                // The block table is only read to look up the model space id, so ForRead is
                // enough; model space itself is opened ForWrite because entities are appended to
                // it.
                var blockTable =
                    transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                var blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                var polyline = new Polyline();
                // SetDatabaseDefaults gives the new entity the database's current layer, color,
                // linetype and similar settings before it is added.
                polyline.SetDatabaseDefaults();
                // AddVertexAt takes index, point, bulge, start width and end width; a bulge is the
                // tangent of a quarter of the segment's included angle, so 4.4 makes this segment
                // an arc of well over half a circle (a bulge of 1 is exactly half), and widths 4.1
                // to 1.1 taper it.
                polyline.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(4.2, 1.0), 4.4, 4.1, 1.1);
                polyline.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(3.3, 4.0), 3.4, 2.0, 1.4);
                polyline.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 2.3), 2.1, 3.1, 3.2);
                polyline.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(4.0, 3.0), 3.2, 3.1, 3.4);
                polyline.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 8.0), 1.1, 1.0, 3.4);
                // Indices run 0 to 5 in order, so each call appends at the end; the polyline stays
                // open, and the bulge and widths on this last vertex have no following segment to
                // shape.
                polyline.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(5.0, 3.0), 0.1, 3.3, 4.3);
                // The source polyline is appended and registered before the offset, so it stays in
                // the drawing next to the results.
                blockTableRecord.AppendEntity(polyline);
                transaction.AddNewlyCreatedDBObject(polyline, add: true);
                // GetOffsetCurves returns new curves at distance 1.29, and the sign of the
                // distance picks the side; the curves are not in the database until they are
                // appended below.
                var offsetCurves = polyline.GetOffsetCurves(1.29);
                // The foreach casts each returned object to Entity, and each one is appended and
                // registered the same way as the source polyline.
                foreach (Entity item in offsetCurves)
                {
                    blockTableRecord.AppendEntity(item);
                    transaction.AddNewlyCreatedDBObject(item, add: true);
                }

                transaction.Commit();
            }
        }

        public static string GetPrefixedCaptionText()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6708))
            {
            }
            else
            {
                bytes = new byte[18]
                {
                    65, 110, 103, 108, 101, 32, 102, 114, 111, 109, 32, 88, 65, 120, 105, 115, 58, 32
                };
            }

            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        public static string GetEncodedLabelTwo()
        {
            var bytes = new byte[10] { 86, 0, 105, 0, 101, 0, 119, 0, 49, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Works only when Hum3LrZcNfp(6712) is false: it draws an arc closed by a chord line, then
        /// a circle, and builds one hatch whose boundary loops are those entities.
        /// </summary>
        public static void AddArcLineAndHatch()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6712))
            {
            }
            else
            {
                var workingDatabase = Core.Application.DocumentManager.MdiActiveDocument.Database;
                using var transaction = workingDatabase.TransactionManager.StartTransaction();
                var blockTable =
                    transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                var blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                // Arc takes center, radius, start angle and end angle in radians, measured
                // counterclockwise; from 1.2 to 4.141595 the sweep is about 2.94 radians, roughly
                // 169 degrees.
                var arc = new Arc(new Autodesk.AutoCAD.Geometry.Point3d(6.1, 4.3, 2.1), 4.0, 1.2, 4.141595);
                arc.SetDatabaseDefaults();
                blockTableRecord.AppendEntity(arc);
                transaction.AddNewlyCreatedDBObject(arc, add: true);
                // The line joins the arc's own start and end points, so the arc and line together
                // form the closed boundary the first hatch loop needs.
                var line = new Line(arc.StartPoint, arc.EndPoint);
                line.SetDatabaseDefaults();
                blockTableRecord.AppendEntity(line);
                transaction.AddNewlyCreatedDBObject(line, add: true);
                // These ids exist only because the arc and line were appended above; an entity
                // that is not in the database has a null ObjectId.
                var objectIdCollection = new ObjectIdCollection();
                objectIdCollection.Add(arc.ObjectId);
                objectIdCollection.Add(line.ObjectId);
                // The hatch is appended and registered before its pattern, associativity and loops
                // are set, so it already has an ObjectId and an owner when it is linked to the
                // boundary entities.
                var hatch = new Hatch();
                blockTableRecord.AppendEntity(hatch);
                transaction.AddNewlyCreatedDBObject(hatch, add: true);
                hatch.SetDatabaseDefaults();
                hatch.SetHatchPattern(HatchPatternType.PreDefined, GetAnsiLabel());
                // With Associative true, the hatch keeps links to the boundary objects passed to
                // AppendLoop, so later edits to the arc, line or circle update it.
                hatch.Associative = true;
                // The arc-and-line loop is marked Outermost as the outer boundary.
                hatch.AppendLoop(HatchLoopTypes.Outermost, objectIdCollection);
                var circle = new Circle();
                circle.SetDatabaseDefaults();
                circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(5.2, 7.5, 3.1);
                circle.Radius = 4.4;
                blockTableRecord.AppendEntity(circle);
                transaction.AddNewlyCreatedDBObject(circle, add: true);
                // The same collection is reused, and clearing it leaves only the circle's id for
                // the second loop.
                objectIdCollection.Clear();
                objectIdCollection.Add(circle.ObjectId);
                hatch.AppendLoop(HatchLoopTypes.Default, objectIdCollection);
                // EvaluateHatch computes the fill from all loops added so far, so it has to follow
                // the last AppendLoop; passing true makes it evaluate the associative loops too.
                hatch.EvaluateHatch(evaluateAssocLoop: true);
                transaction.Commit();
            }
        }

        public static string GetEncodedLabelThree()
        {
            var bytes = new byte[10] { 86, 0, 105, 0, 101, 0, 119, 0, 49, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Runs with no flag check and erases a named view record only when the view table reports
        /// the name.
        /// </summary>
        public static void EraseNamedView()
        {
            var workingDatabase = Core.Application.DocumentManager.MdiActiveDocument.Database;
            using var transaction = workingDatabase.TransactionManager.StartTransaction();
            var viewTable = transaction.GetObject(workingDatabase.ViewTableId, OpenMode.ForRead) as ViewTable;
            // Has checks the name without opening any record, and the table is only read at this
            // point, so nothing is opened for write when the view is absent.
            if (viewTable.Has(GetErasedViewName()))
            {
                // UpgradeOpen switches the already open table to write mode instead of opening it
                // again.
                viewTable.UpgradeOpen();
                var viewTableRecord = transaction.GetObject(viewTable[GetErasedViewRecordName()], OpenMode.ForWrite) as ViewTableRecord;
                viewTableRecord.Erase();
                // Commit sits inside the if, so when the view is absent the transaction is
                // disposed uncommitted and the database is unchanged.
                transaction.Commit();
            }
        }

        /// <summary>
        /// UTF7 decoding of a single byte; GetHyphenText decodes the same byte with the
        /// aBX3LmO8o8Q(0) encoding.
        /// </summary>
        public static string GetDashSeparatorText()
        {
            var bytes = new byte[1] { 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Twelve bytes decoded with the aBX3LmO8o8Q(16) encoding, filled only when
        /// Hum3LrZcNfp(6716) is false.
        /// </summary>
        public static string GetEncodedPatternName()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6716))
            {
            }
            else
            {
                bytes = new byte[12] { 65, 0, 78, 0, 83, 0, 73, 0, 51, 0, 49, 0 };
            }

            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        public static string GetEncodedShortLabel()
        {
            var bytes = new byte[4] { 82, 0, 51, 0 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(bytes);
        }

        /// <summary>
        /// Same 18 bytes as GetPrefixedCaptionText, but decoded with UTF7 and gated by flag 6720.
        /// </summary>
        public static string GetPrefixedCaptionTextB()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6720))
            {
            }
            else
            {
                bytes = new byte[18]
                {
                    65, 110, 103, 108, 101, 32, 102, 114, 111, 109, 32, 88, 65, 120, 105, 115, 58, 32
                };
            }

            return Encoding.UTF7.GetString(bytes);
        }

        public static string GetEncodedAxisLabel()
        {
            var bytes = new byte[2] { 120, 50 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(bytes);
        }

        /// <summary>
        /// Eight fixed bytes decoded with UTF7, with no flag check.
        /// </summary>
        public static string GetEncodedMarkerText()
        {
            var bytes = new byte[8] { 43, 65, 68, 119, 65, 80, 103, 45 };
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Draws only when Hum3LrZcNfp(6724) is true, the opposite branch from
        /// AddOffsetPolylineToModel and AddArcLineAndHatch.
        /// </summary>
        public static void AddTwoSolidsToModel()
        {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6724))
            {
                var workingDatabase = Core.Application.DocumentManager.MdiActiveDocument.Database;
                using var transaction = workingDatabase.TransactionManager.StartTransaction();
                var blockTable =
                    transaction.GetObject(workingDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                var blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                // Each Solid is built from four corner points and goes through the same defaults,
                // append and register steps as the second one below.
                var solid = new Solid(new Autodesk.AutoCAD.Geometry.Point3d(3.3, 3.0, 2.2),
                    new Autodesk.AutoCAD.Geometry.Point3d(5.0, 4.3, 2.3), new Autodesk.AutoCAD.Geometry.Point3d(9.4, 11.3, 2.2),
                    new Autodesk.AutoCAD.Geometry.Point3d(0.1, 10.0, 2.2));
                solid.SetDatabaseDefaults();
                blockTableRecord.AppendEntity(solid);
                transaction.AddNewlyCreatedDBObject(solid, add: true);
                var solid2 = new Solid(new Autodesk.AutoCAD.Geometry.Point3d(12.0, 1.2, 2.3),
                    new Autodesk.AutoCAD.Geometry.Point3d(16.2, 4.0, 1.3),
                    new Autodesk.AutoCAD.Geometry.Point3d(14.3, 11.0, 1.2), new Autodesk.AutoCAD.Geometry.Point3d(17.2, 11.4, 4.2));
                solid2.SetDatabaseDefaults();
                blockTableRecord.AppendEntity(solid2);
                transaction.AddNewlyCreatedDBObject(solid2, add: true);
                // A single Commit keeps both solids; if an earlier step throws, Commit is skipped
                // and neither solid is kept.
                transaction.Commit();
            }
        }

        /// <summary>
        /// Six fixed bytes decoded with UTF7, with no flag check.
        /// </summary>
        public static string GetEncodedTypeName()
        {
            var bytes = new byte[6] { 67, 73, 82, 67, 76, 69 };
            return Encoding.UTF7.GetString(bytes);
        }

        public static string GetUtf8PropertyName()
        {
            byte[] bytes = null;
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(6728))
            {
            }
            else
            {
                bytes = new byte[12] { 83, 101, 114, 105, 97, 108, 78, 117, 109, 98, 101, 114 };
            }

            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Runs with no flag check; group code 0 filters by entity type and group code 1 by the
        /// entity's primary text value, and an entity must match both.
        /// </summary>
        public static void ShowSelectedCountByFilter()
        {
            var mdiActiveDocument = Core.Application.DocumentManager.MdiActiveDocument;
            var editor = mdiActiveDocument.Editor;
            // The array has two slots, and both are filled here.
            var array = new TypedValue[2];
            array.SetValue(new TypedValue(0, GetModeLabel()), 0);
            array.SetValue(new TypedValue(1, GetTokenText()), 1);
            var filter = new SelectionFilter(array);
            var selection = editor.GetSelection(filter);
            if (selection.Status == PromptStatus.OK)
            {
                var value = selection.Value;
                Core.Application.ShowAlertDialog(GetMatchedCountPrefix() + value.Count);
            }
            else
            {
                // Any status other than OK, including a cancelled prompt, shows this message
                // instead of a count.
                Core.Application.ShowAlertDialog(GetNoMatchMessage());
            }
        }

        /// <summary>
        /// Queues two command strings on the active document; SendStringToExecute runs them after
        /// the current command finishes and in the order they were sent, so they run after this
        /// method returns, not inside it.
        /// </summary>
        public static void SendCommandsToEditor()
        {
            var mdiActiveDocument = Core.Application.DocumentManager.MdiActiveDocument;
            // echoCommand true shows the queued text on the command line, and activate false
            // leaves document focus where it is.
            mdiActiveDocument.SendStringToExecute(GetFirstQueuedCommand(), echoCommand: true, activate: false, wrapUpInactiveDoc: false);
            mdiActiveDocument.SendStringToExecute(GetSecondQueuedCommand(), echoCommand: true, activate: false, wrapUpInactiveDoc: false);
        }

    }
}
