/*
 * Adds static helpers to the MainForm partial class that act on the active AutoCAD document. Some
 * read the user's selection and report counts in alert dialogs. Others open a transaction on the
 * drawing database, add a view record or model-space entities, and commit. The entity-drawing
 * methods share one order: open the BlockTable for read, open model space for write, build the
 * entity, append it, register it with the transaction, then commit. If AddNewlyCreatedDBObject or
 * Commit is skipped, the new objects are dropped when the transaction is disposed. The remaining
 * methods turn fixed byte arrays into strings with a chosen System.Text encoding.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace DrawingTools
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        public static string GetCircleCaption2()
        {
            //The text CIRCLE
            byte[] bytes = new byte[] { 67, 0, 73, 0, 82, 0, 67, 0, 76, 0, 69, 0 };
            // Encoding.Unicode reads the array as UTF-16 little-endian, two bytes per character
            // with the low byte first, so these 12 bytes yield 6 characters.
            return Encoding.Unicode.GetString(bytes);
        }
        public static string GetAngleFromXAxisPrefix()
        {
            //The text Angle from XAxis:
            byte[] bytes = new byte[] { 65, 0, 110, 0, 103, 0, 108, 0, 101, 0, 32, 0, 102, 0, 114, 0, 111, 0, 109, 0, 32, 0, 88, 0, 65, 0, 120, 0, 105, 0, 115, 0, 58, 0, 32, 0 };
            // Same UTF-16 little-endian decoding; the 36 bytes give 18 characters, and a new
            // string is built on every call.
            return Encoding.Unicode.GetString(bytes);
        }
        public static void ShowSelectionCounts2()
        {
            //Get active document editor
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
            //Query for implied selection
            PromptSelectionResult selRes = ed.SelectImplied();
            SelectionSet selSet;
            //Check if user has preselected some objects
            if (selRes.Status == PromptStatus.OK)
            {
                //Get selection set
                selSet = selRes.Value;
                //show count
                Application.ShowAlertDialog(GetUtf7Prompt() + selSet.Count.ToString());
            }
            else
            {
                Application.ShowAlertDialog(GetPickfirstSelectionPrompt());
            }

            //Define empty array of ObjectIDs and pass it as implied selection
            ObjectId[] ids = new ObjectId[0];
            // Passing an empty array clears the pickfirst set, so the GetSelection below prompts
            // the user instead of reusing the objects read above.
            ed.SetImpliedSelection(ids);

            //Prompt for selection
            selRes = ed.GetSelection();
            // Any status other than OK, such as a cancel, falls through to the final message.
            if (selRes.Status == PromptStatus.OK)
            {
                selSet = selRes.Value;
                // The count is appended with ToString, so a pick of 3 objects shows the prefix
                // followed by 3.
                Application.ShowAlertDialog(GetRejectMessage() + selSet.Count.ToString());
                return;
            }
            Application.ShowAlertDialog(GetSelectedCountMessageUtf32());
        }
        public static string GetLocalizedSelectionLabel()
        {
            //The text 自定义保存位置
            byte[] bytes = new byte[] { 232, 135, 170, 229, 174, 154, 228, 185, 137, 228, 191, 157, 229, 173, 152, 228, 189, 141, 231, 189, 174 };
            // Each lead byte of 224 or more opens a three-byte UTF-8 sequence, so these 21 bytes
            // yield 7 characters.
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetAsciiLabel()
        {
            //The text PlayBill
            byte[] bytes = new byte[] { 80, 108, 97, 121, 66, 105, 108, 108 };
            // Every byte is below 128, so UTF-8 maps each byte to one character: 8 bytes give 8
            // characters.
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetUtf7Label()
        {
            //The text Model
            byte[] bytes = new byte[] { 77, 111, 100, 101, 108 };
            // For plain ASCII letters UTF-7 also decodes one byte per character, giving 5
            // characters.
            return Encoding.UTF7.GetString(bytes);
        }
        public static string GetCurrentLabel6()
        {
            //The text Current
            byte[] bytes = new byte[] { 67, 0, 117, 0, 114, 0, 114, 0, 101, 0, 110, 0, 116, 0 };
            // UTF-16 little-endian again: 14 bytes give 7 characters.
            return Encoding.Unicode.GetString(bytes);
        }
        public static void ShowFilteredSelectionCount()
        {
            //Get active document editor
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;

            //Define and populate a TypedValue array for the filter
            TypedValue[] filList = new TypedValue[3];
            filList[0] = new TypedValue(0, global::CadSamples.DrawingCommands.GetUtf32Text2());
            filList[1] = new TypedValue(-4, GetUtf7Marker2());
            // This entry is the operand for the -4 operator in the entry before it, so the order
            // of the three entries matters.
            filList[2] = new TypedValue(40, 6);

            //Convert the TypedValue array into a SelectionFilter object
            SelectionFilter filter = new SelectionFilter(filList);

            //Request for objects to be selected in the drawing area
            PromptSelectionResult selRes = ed.GetSelection(filter);

            //If the prompt status is OK, objects were selected
            if (selRes.Status == PromptStatus.OK)
            {
                SelectionSet selSet = selRes.Value;
                Application.ShowAlertDialog(GetResourceLabelJ() + selSet.Count.ToString());
                return;
            }
            Application.ShowAlertDialog(GetSelectedMessageD());
        }
        public static string GetSelectionPromptPrefix()
        {
            //The text Area of polyline:
            byte[] bytes = new byte[] { 65, 114, 101, 97, 32, 111, 102, 32, 112, 111, 108, 121, 108, 105, 110, 101, 58, 32 };
            // All bytes are ASCII, so UTF-8 yields one character per byte, 18 in all.
            return Encoding.UTF8.GetString(bytes);
        }
        public static string GetUtf32Label6()
        {
            //The text LOCALROOTPREFIX
            byte[] bytes = new byte[] { 76, 0, 0, 0, 79, 0, 0, 0, 67, 0, 0, 0, 65, 0, 0, 0, 76, 0, 0, 0, 82, 0, 0, 0, 79, 0, 0, 0, 79, 0, 0, 0, 84, 0, 0, 0, 80, 0, 0, 0, 82, 0, 0, 0, 69, 0, 0, 0, 70, 0, 0, 0, 73, 0, 0, 0, 88, 0, 0, 0 };
            // Encoding.UTF32 takes four little-endian bytes per character, so 60 bytes decode to
            // 15 characters.
            return Encoding.UTF32.GetString(bytes);
        }
        public static void CreateNamedView2()
        {
            //Open the Active document
            Document mdDoc = Application.DocumentManager.MdiActiveDocument;
            Database db = mdDoc.Database;

            // Start a transaction
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // Open the View table for read
                ViewTable tbl = trans.GetObject(db.ViewTableId, OpenMode.ForRead) as ViewTable;
                // When Has returns true nothing is changed, and the transaction is disposed
                // without Commit, which rolls it back with no effect.
                if (!tbl.Has(GetDefaultLabel()))
                {
                    // create a new view table record and name the view
                    tbl.UpgradeOpen();
                    // The new record keeps default view settings; no center, height or width is
                    // set before it is made current.
                    ViewTableRecord vtr = new ViewTableRecord();
                    vtr.Name = GetViewNameText2();

                    //add the new view to the view table and the transaction.
                    tbl.Add(vtr);
                    // AddNewlyCreatedDBObject ties the record to the transaction, so it is saved
                    // on Commit and discarded if the transaction is disposed first.
                    trans.AddNewlyCreatedDBObject(vtr, true);

                    //Make the new view current
                    mdDoc.Editor.SetCurrentView(vtr);

                    //Commit the transaction
                    trans.Commit();
                }
            }
        }
        public static string GetTemplatePath3()
        {
            //The text Template\acad.dwt
            byte[] bytes = new byte[] { 84, 101, 109, 112, 108, 97, 116, 101, 92, 97, 99, 97, 100, 46, 100, 119, 116 };
            // Encoding.Default is the runtime's default encoding; these bytes are all below 128
            // and decode one byte per character, 17 characters.
            return Encoding.Default.GetString(bytes);
        }
        public static void CreateCircleWithHatch2()
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                //Open the Block table record Model space with write access.
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space is opened for write because entities are appended to it; the block
                // table is only read to look up the model space id.
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                //Draw a circle
                Circle circle = new Circle();
                circle.SetDatabaseDefaults();
                // Center and radius fix the hatch's only boundary: a circle of radius 5.3 around
                // (9.1, 4.4) at elevation 4.
                circle.Center = new Point3d(9.1, 4.4, 4d);
                circle.Radius = 5.3;
                btr.AppendEntity(circle);
                tr.AddNewlyCreatedDBObject(circle, true);

                ObjectIdCollection ids = new ObjectIdCollection();
                ids.Add(circle.ObjectId);

                //Hatch the circle
                Hatch hatch = new Hatch();
                // The hatch is appended and registered before its loop is set, because an
                // associative hatch must already be in the database to link to its boundary
                // object.
                btr.AppendEntity(hatch);
                tr.AddNewlyCreatedDBObject(hatch, true);
                hatch.SetDatabaseDefaults();
                hatch.SetHatchPattern(HatchPatternType.PreDefined, GetHatchPatternNameUnicode());
                // Associative makes the hatch follow later edits to the circle whose id is passed
                // in the loop.
                hatch.Associative = true;
                hatch.AppendLoop(HatchLoopTypes.Outermost, ids);
                hatch.EvaluateHatch(true);
                // Raising PatternScale by 4 coarsens the pattern, so a scale of 1 becomes 5.
                // Calling SetHatchPattern again with the same type and name applies the new scale,
                // and the second EvaluateHatch recomputes the fill with it.
                hatch.PatternScale += 4d;
                hatch.SetHatchPattern(hatch.PatternType, hatch.PatternName);
                hatch.EvaluateHatch(true);

                tr.Commit();
            }
        }
        public static string GetEmphasisLabel()
        {
            //The text *The*
            byte[] bytes = new byte[] { 42, 84, 104, 101, 42 };
            return Encoding.UTF8.GetString(bytes);
        }
        public static void ShowAngleBetweenPoints()
        {
            Point2d p1 = new Point2d(5.4, 5.4);
            Point2d p2 = new Point2d(8.1, 2.4);
            // The vector from p1 to p2 is (2.7, -3.0). Vector2d.Angle measures counterclockwise
            // from the X axis in the range 0 to 2π, so the result is about 2π - 0.838 = 5.445
            // radians, shown unformatted.
            Application.ShowAlertDialog(GetPromptLabelB() + p1.GetVectorTo(p2).Angle.ToString());
        }
        public static string GetAnsiLabel2()
        {
            //The text ANSI31
            byte[] bytes = new byte[] { 65, 78, 83, 73, 51, 49 };
            // ASCII bytes under UTF-8: 6 bytes give 6 characters.
            return Encoding.UTF8.GetString(bytes);
        }
        public static void CreateRadialDimension()
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;

            // Start a transaction
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                BlockTable table = trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord target = trans.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                // Create a dimension
                RadialDimensionLarge rd = new RadialDimensionLarge();
                rd.SetDatabaseDefaults();

                rd.Center = new Point3d(-3.4, -6.4, 1.1);
                // The measured radius is the distance from Center to ChordPoint: sqrt(9.8² + 16.5²
                // + 0.2²) ≈ 19.19 drawing units.
                rd.ChordPoint = new Point3d(6.4, 10.1, 1.3);
                // OverrideCenter is where the dimension line starts in place of the true center,
                // and JogPoint places the jog. JogAngle is in radians, so 2.711 is about 155
                // degrees.
                rd.OverrideCenter = new Point3d(0.3, 4.4, 0.3);
                rd.JogPoint = new Point3d(1d, 6.7, 3.2);
                rd.JogAngle = 2.711;

                //Assign the current dimension style to the dimension.
                rd.DimensionStyle = db.Dimstyle;

                target.AppendEntity(rd);
                trans.AddNewlyCreatedDBObject(rd, true);

                //Commit the transaction
                trans.Commit();
            }
        }
        public static void CreateOffsetPolyline()
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                //Create a lightweight polyline
                Polyline poly = new Polyline();
                poly.SetDatabaseDefaults();
                // AddVertexAt takes index, point, bulge, start width and end width. Bulge is the
                // tangent of a quarter of the segment's included angle, so 3.2 gives about
                // 4·atan(3.2) ≈ 290 degrees of arc, more than a half circle.
                poly.AddVertexAt(0, new Point2d(3.3, 3.2), 3.2, 0.2, 3.2);
                poly.AddVertexAt(1, new Point2d(4.4, 6d), 0.2, 2.3, 1.1);
                poly.AddVertexAt(2, new Point2d(5d, 3.3), 3d, 2.4, 3d);
                poly.AddVertexAt(3, new Point2d(6.3, 5.3), 3.3, 3.4, 2.1);
                poly.AddVertexAt(4, new Point2d(6.4, 6d), 0.2, 0.4, 3.1);
                // The polyline is left open, so the bulge and widths on this last vertex start no
                // segment.
                poly.AddVertexAt(5, new Point2d(8.4, 3.1), 4.3, 4d, 3.3);
                btr.AppendEntity(poly);
                tr.AddNewlyCreatedDBObject(poly, true);

                //Offset the polyline and add the resulting curves
                DBObjectCollection offsetCurves = poly.GetOffsetCurves(2.29);
                foreach (Entity offsetEntity in offsetCurves)
                {
                    // Each offset curve is appended and registered like the source polyline;
                    // otherwise it would never be saved.
                    btr.AppendEntity(offsetEntity);
                    tr.AddNewlyCreatedDBObject(offsetEntity, true);
                }

                tr.Commit();
            }
        }
        public static string GetSelectedCountPrefix5()
        {
            //The text Number of objects selected: 2
            byte[] bytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32, 50 };
            // UTF-7 decoding of ASCII text: these 29 bytes give 29 characters.
            return Encoding.UTF7.GetString(bytes);
        }
        public static void CreateArcLineHatch()
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                //Draw an arc
                Arc arc = new Arc(new Point3d(7d, 4.2, 1.2), 7.4, 0.3, 6.141595);
                arc.SetDatabaseDefaults();
                btr.AppendEntity(arc);
                tr.AddNewlyCreatedDBObject(arc, true);

                //Close the arc with a line
                Line line = new Line(arc.StartPoint, arc.EndPoint);
                line.SetDatabaseDefaults();
                btr.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);

                ObjectIdCollection ids = new ObjectIdCollection();
                ids.Add(arc.ObjectId);
                ids.Add(line.ObjectId);

                //Hatch the outer boundary
                Hatch hatch = new Hatch();
                btr.AppendEntity(hatch);
                tr.AddNewlyCreatedDBObject(hatch, true);
                hatch.SetDatabaseDefaults();
                hatch.SetHatchPattern(HatchPatternType.PreDefined, GetEncodedName());
                hatch.Associative = true;
                // Outermost marks the arc-and-line boundary as the outer edge of the fill.
                hatch.AppendLoop(HatchLoopTypes.Outermost, ids);

                //Draw a circle as inner loop
                Circle circle = new Circle();
                circle.SetDatabaseDefaults();
                circle.Center = new Point3d(8.4, 8.5, 4.4);
                circle.Radius = 4.4;
                btr.AppendEntity(circle);
                tr.AddNewlyCreatedDBObject(circle, true);

                // Clearing the collection lets it be reused, so the second loop holds only the
                // circle id.
                ids.Clear();
                ids.Add(circle.ObjectId);
                // HatchLoopTypes.Default adds the circle as a second loop of the same hatch.
                hatch.AppendLoop(HatchLoopTypes.Default, ids);
                // EvaluateHatch runs once, after both loops exist, so the fill is computed with
                // the circle included.
                hatch.EvaluateHatch(true);

                tr.Commit();
            }
        }
        public static string GetModelUtf32Label()
        {
            //The text Model
            byte[] bytes = new byte[] { 77, 0, 0, 0, 111, 0, 0, 0, 100, 0, 0, 0, 101, 0, 0, 0, 108, 0, 0, 0 };
            // UTF-32 little-endian: 20 bytes give 5 characters.
            return Encoding.UTF32.GetString(bytes);
        }
    }
}
