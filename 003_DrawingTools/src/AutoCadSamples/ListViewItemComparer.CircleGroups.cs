/*
 * Adds entities to the active drawing's model space and edits its layer and linetype tables, and
 * also sorts ListView rows by one sub-item column. Each drawing method opens the active document's
 * database, starts a transaction, opens the block table for read and model space for write,
 * creates an entity, applies database defaults, sets geometry, appends it and registers it with
 * the transaction before committing. If a method leaves its using block without calling Commit,
 * disposing the transaction aborts the changes. Several string helpers build their text by
 * decoding fixed byte arrays.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using DatabaseServices = Autodesk.AutoCAD.DatabaseServices;

namespace AutoCadSamples
{
    public partial class ListViewItemComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Draws two circles and then a displaced copy of each, all within one transaction.
        /// </summary>
        public static void DrawCircleGroup()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            // Everything created below is committed together at the end, or discarded if an
            // exception skips Commit.
            using (Transaction tx = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tx.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr =
                    tx.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                // SetDatabaseDefaults runs before the geometry is set, so the current layer, color
                // and linetype apply and the explicit center and radius are not overwritten.
                Circle Circle1 = new Circle();
                Circle1.SetDatabaseDefaults();
                Circle1.Center = new Point3d(4.4, 4.0, 0);
                Circle1.Radius = 8.2;
                // AppendEntity gives the circle its place in model space, and
                // AddNewlyCreatedDBObject then lets the transaction manage it; both are needed
                // before Commit.
                btr.AppendEntity(Circle1);
                tx.AddNewlyCreatedDBObject(Circle1, true);

                Circle Circle2 = new Circle();
                Circle2.SetDatabaseDefaults();
                Circle2.Center = new Point3d(2.0, 4.1, 3.3);
                Circle2.Radius = 8.1;
                btr.AppendEntity(Circle2);
                tx.AddNewlyCreatedDBObject(Circle2, true);

                // Holds both circles so the loop below can copy them with the same steps.
                DBObjectCollection copySet1 = new DBObjectCollection();
                copySet1.Add(Circle1);
                copySet1.Add(Circle2);

                foreach (Entity circle in copySet1)
                {
                    // The clone is a separate object that is not yet in the database, so it has to
                    // be appended and registered just like a new entity.
                    Entity clonedEnt = circle.Clone() as Entity;

                    // Only the copies get this color index; the originals keep the color set by
                    // SetDatabaseDefaults.
                    clonedEnt.ColorIndex = 4;

                    // Transform it
                    clonedEnt.TransformBy(Matrix3d.Displacement(new Vector3d(18.1, 2.2, 4.0)));

                    // Add it to the model-space
                    btr.AppendEntity(clonedEnt);

                    // Let the transaction know about this new entity
                    tx.AddNewlyCreatedDBObject(clonedEnt, true);
                }
                // Commits the two originals and the two displaced copies, for example Circle1
                // centered at (4.4, 4.0, 0) gets a copy at (22.5, 6.2, 4.0).
                tx.Commit();
            }
        }

        /// <summary>
        /// Places one feature control frame in model space, with its text taken from
        /// GetDimensionTextTemplate.
        /// </summary>
        public static void AddFeatureControlFrame3()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tx = db.TransactionManager.StartTransaction())
            {
                var bt = tx.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                var btr = tx.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                var fcf = new DatabaseServices.FeatureControlFrame();
                fcf.SetDatabaseDefaults();
                
                // The text and location are set after SetDatabaseDefaults so the defaults do not
                // replace them.
                fcf.Text = GetDimensionTextTemplate();
                fcf.Location = new Point3d(5.4, 6.1, 0.2);
                btr.AppendEntity(fcf);
                tx.AddNewlyCreatedDBObject(fcf, true);
                tx.Commit();
            }
        }

        /// <summary>
        /// Builds a 5-character string by decoding five ASCII bytes, one character per byte.
        /// </summary>
        public static string GetTextEntityName2(){byte[] asnbe=new byte[5];asnbe[0]=77;asnbe[1]=84;asnbe[2]=69;asnbe[3]=88;asnbe[4]=84;return System.Text.Encoding.ASCII.GetString(asnbe);}

        /// <summary>
        /// Uses the same steps as DrawCircleGroup with other radii, color index and offset: Circle2
        /// at (2.0, 1.1, 1.2) gets a copy at (19.1, 4.5, 2.6).
        /// </summary>
        public static void DrawColoredCircles()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            using (Transaction tx = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tx.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr =
                    tx.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                Circle Circle1 = new Circle();
                Circle1.SetDatabaseDefaults();
                Circle1.Center = new Point3d(4.4, 4.0, 1.1);
                Circle1.Radius = 5.1;
                btr.AppendEntity(Circle1);
                tx.AddNewlyCreatedDBObject(Circle1, true);

                Circle Circle2 = new Circle();
                Circle2.SetDatabaseDefaults();
                Circle2.Center = new Point3d(2.0, 1.1, 1.2);
                Circle2.Radius = 11;
                btr.AppendEntity(Circle2);
                tx.AddNewlyCreatedDBObject(Circle2, true);

                DBObjectCollection copySet1 = new DBObjectCollection();
                copySet1.Add(Circle1);
                copySet1.Add(Circle2);

                foreach (Entity circle in copySet1)
                {
                    Entity clonedEnt = circle.Clone() as Entity;

                    clonedEnt.ColorIndex = 5;

                    // Transform it
                    clonedEnt.TransformBy(Matrix3d.Displacement(new Vector3d(17.1, 3.4, 1.4)));

                    // Add it to the model-space
                    btr.AppendEntity(clonedEnt);

                    // Let the transaction know about this new entity
                    tx.AddNewlyCreatedDBObject(clonedEnt, true);
                }
                tx.Commit();
            }
        }

        /// <summary>
        /// Sets the description text of the database's current linetype.
        /// </summary>
        public static void SetLinetypeDescription2()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tx = db.TransactionManager.StartTransaction())
            {
                // Celtype holds the ObjectId of the current linetype, which is opened for write
                // because its description changes.
                LinetypeTableRecord ltr = tx.GetObject(db.Celtype, OpenMode.ForWrite) as LinetypeTableRecord;
                ltr.AsciiDescription = GetExteriorWallLabel4(); 
                tx.Commit();
            }
        }

        /// <summary>
        /// Runs RunScaledOutlineStep and returns nothing of its own.
        /// </summary>
        public static void RunFirstStep()
        {
            RunScaledOutlineStep();
        }

        /// <summary>
        /// Decodes a UTF-32 byte array.
        /// </summary>
        public static string GetSelectedCountMessage4()
        {
            // Each character takes four little-endian bytes, so these 116 bytes give 29
            // characters.
            byte[] bytes = new byte[]
            {
                78, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 98, 0, 0, 0,
                101, 0, 0, 0, 114, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0,
                102, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 98, 0, 0, 0,
                106, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0,
                115, 0, 0, 0, 32, 0, 0, 0, 115, 0, 0, 0, 101, 0, 0, 0,
                108, 0, 0, 0, 101, 0, 0, 0, 99, 0, 0, 0, 116, 0, 0, 0,
                101, 0, 0, 0, 100, 0, 0, 0, 58, 0, 0, 0, 32, 0, 0, 0,
                49, 0, 0, 0
            };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Same steps as SetLinetypeDescription2, but the description comes from GetLabelTextB.
        /// </summary>
        public static void SetAlternateLinetypeDescription()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tx = db.TransactionManager.StartTransaction())
            {
                LinetypeTableRecord ltr = tx.GetObject(db.Celtype, OpenMode.ForWrite) as LinetypeTableRecord;
                ltr.AsciiDescription = GetLabelTextB();
                tx.Commit();
            }
        }

        /// <summary>
        /// Adds a feature control frame whose text comes from GetFormattedTextValue, at a location
        /// different from AddFeatureControlFrame3's.
        /// </summary>
        public static void AddFrameWithText()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tx = db.TransactionManager.StartTransaction())
            {
                var bt = tx.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                var btr = tx.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                var fcf = new DatabaseServices.FeatureControlFrame();
                fcf.SetDatabaseDefaults();

                fcf.Text = GetFormattedTextValue();
                fcf.Location = new Point3d(9.4, 5.0, 2.4);
                btr.AppendEntity(fcf);
                tx.AddNewlyCreatedDBObject(fcf, true);
                tx.Commit();
            }
        }

        /// <summary>
        /// Runs RunScenario19Step and returns nothing of its own.
        /// </summary>
        public static void RunSixthStep()
        {
            RunScenario19Step();
        }

        /// <summary>
        /// Makes sure the layer named by GetLayerName exists, turns it off, and draws a circle of
        /// radius 1 on it.
        /// </summary>
        public static void CreateLayerAndCircle2()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            using (Transaction tx = db.TransactionManager.StartTransaction())
            {
                LayerTable lyrTbl = tx.GetObject(db.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerName = GetLayerName();

                LayerTableRecord lyrTblRec;
                // A new layer is created only when the name is absent, so calling this twice
                // reuses the same record and never adds a duplicate.
                if (lyrTbl.Has(layerName) == false)
                {
                    lyrTblRec = new LayerTableRecord();
                    lyrTblRec.Name = layerName;

                    // The table was opened for read, and Add needs write access, so it is upgraded
                    // before the new record is added.
                    lyrTbl.UpgradeOpen();
                    lyrTbl.Add(lyrTblRec);
                    tx.AddNewlyCreatedDBObject(lyrTblRec, true);
                }
                else
                {
                    // An existing layer is opened for write because IsOff is changed below.
                    lyrTblRec =
                        tx.GetObject(lyrTbl[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }
                // Applies in both branches, so a layer that already exists is also turned off and
                // the circle drawn on it stays hidden.
                lyrTblRec.IsOff = true;
                BlockTable bt = tx.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr =
                    tx.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                Circle circ = new Circle();
                circ.SetDatabaseDefaults();
                circ.Center = new Point3d(2, 2, 0);
                circ.Radius = 1;

                // Assigning the layer by name works because the steps above created it if it was
                // missing.
                circ.Layer = layerName;
                btr.AppendEntity(circ);
                tx.AddNewlyCreatedDBObject(circ, true);

                tx.Commit();
            }
        }

        /// <summary>
        /// Comparer function to set the sorting in a ListViewItem colection
        /// by subitems.
        /// </summary>
        /// <param name="x">The first ListViewItem object to compare to the 
        /// second ListViewItem object.</param>
        /// <param name="y">The second ListViewItem object to compare to the 
        /// first ListViewItem object.</param>
        /// <returns>The return value is an Integer based on how the 
        /// items are sorted in the collection (before/after/equal).</returns>
        public int Compare15(object x, object y)
        {
            // The casts throw InvalidCastException if the list holds anything other than
            // ListViewItem.
            ListViewItem objectx = (ListViewItem)x;
            ListViewItem objecty = (ListViewItem)y;

            // Both items are compared on the text of the sub-item at index SortColumn.
            String a = objectx.SubItems[SortColumn].Text;
            String b = objecty.SubItems[SortColumn].Text;
            // Descending order is obtained by swapping the arguments to String.Compare, not by
            // negating the result.
            if (Ascending)
            {
                // String.Compare is culture-sensitive, and a null string sorts before any non-null
                // one.
                int x1 = String.Compare(a, b);
                return x1;
            }
            else
            {
                int x1 = String.Compare(b, a);
                return x1;

            }
        }

        /// <summary>
        /// Explicit IComparer implementation, so a ListView's ListViewItemSorter gets Compare15's
        /// ordering.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y)
        {
            return Compare15(x, y);
        }

        /// <summary>
        /// Draws a closed six-vertex polyline and rotates it about the current UCS Z axis before
        /// adding it to model space.
        /// </summary>
        public static void DrawRotatedPolyline2()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction ts = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = ts.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord ms = ts.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Polyline pl = new Polyline();
                pl.SetDatabaseDefaults();
                // The arguments after the point are bulge, start width and end width, so a nonzero
                // bulge turns that segment into an arc.
                pl.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(1.3, 6.1), 1.3, 2.4, 3.3);
                pl.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(4.4, 5.0), 2.2, 0.0, 1.4);
                pl.AddVertexAt(2, new Autodesk.AutoCAD.Geometry.Point2d(5.2, 5.1), 0.4, 1.2, 2.0);
                pl.AddVertexAt(3, new Autodesk.AutoCAD.Geometry.Point2d(7.0, 3.0), 2.4, 2.2, 0.3);
                pl.AddVertexAt(4, new Autodesk.AutoCAD.Geometry.Point2d(7.0, 7.4), 1.1, 0.0, 2.2);
                pl.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(6.4, 4.3), 4.3, 2.2, 1.1);
                // Closing adds a final segment from the last vertex back to the first.
                pl.Closed = true;
                // The axis is taken from the current UCS rather than the world Z axis, so the
                // result depends on the UCS active when the command runs.
                CoordinateSystem3d ucsZaxis = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                // Matrix3d.Rotation takes its angle in radians and rotates about the given axis
                // through the given point.
                pl.TransformBy(Matrix3d.Rotation(1.7855, ucsZaxis.Zaxis, new Point3d(8.2, 8.26, 0.1)));
                ms.AppendEntity(pl);
                ts.AddNewlyCreatedDBObject(pl, true);
                ts.Commit();
            }
        }

        /// <summary>
        /// Decodes a 6-byte array with UTF-7.
        /// </summary>
        public static string GetCircleTypeName4()
        {
            byte[] varun=new byte[6];varun[0]=67;varun[1]=73;varun[2]=82;varun[3]=67;varun[4]=76;varun[5]=69;return System.Text.Encoding.UTF7.GetString(varun);
        }

        /// <summary>
        /// Decodes a UTF-32 byte array, four bytes per character, giving 13 characters.
        /// </summary>
        public static string GetLabelText()
        {
            byte[] bytes = new byte[]
            {
                69, 0, 0, 0, 120, 0, 0, 0, 116, 0, 0, 0, 101, 0, 0, 0,
                114, 0, 0, 0, 105, 0, 0, 0, 111, 0, 0, 0, 114, 0, 0, 0,
                32, 0, 0, 0, 87, 0, 0, 0, 97, 0, 0, 0, 108, 0, 0, 0,
                108, 0, 0, 0
            };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Prompts the user to select objects that match a two-condition filter and reports how
        /// many were selected.
        /// </summary>
        public static void SelectAndReportCount()
        {
            Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] filterValues = new TypedValue[2];
            // A SelectionFilter applies its TypedValues together, so an object must match both the
            // entity type and the second value.
            filterValues.SetValue(new TypedValue((int)DxfCode.Start, GetEntityTypeName()), 0);
            filterValues.SetValue(new TypedValue((int)DxfCode.TextBigFontFile, GetTheMarkerUnicode()), 1);
            SelectionFilter sf = new SelectionFilter(filterValues);
            // GetSelection is interactive and waits for the user.
            PromptSelectionResult selRes = ed.GetSelection(sf);

            // Any status other than OK, such as a cancel or an empty selection, shows
            // GetNoSelectionMessage instead of a count.
            if (selRes.Status == PromptStatus.OK)
            {
                SelectionSet SS = selRes.Value;
                // The count is appended directly to the label text, so the label supplies its own
                // separator.
                Application.ShowAlertDialog(GetSelectionCountLabel3() + SS.Count.ToString());
            }
            else Application.ShowAlertDialog(GetNoSelectionMessage());
        }

        /// <summary>
        /// Decodes three bytes with UTF-8; each is below 128 and becomes one character.
        /// </summary>
        public static string GetLayerName()
        {
            byte[] layerBytes = new byte[] { 65, 66, 67 };
            return System.Text.Encoding.UTF8.GetString(layerBytes);
        }

        /// <summary>
        /// Follows the same steps as DrawRotatedPolyline2, with other vertices, a different
        /// rotation angle and a different center point.
        /// </summary>
        public static void DrawVertexPolyline()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction ts = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = ts.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord ms = ts.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Polyline pl = new Polyline();
                pl.SetDatabaseDefaults();
                pl.AddVertexAt(0, new Autodesk.AutoCAD.Geometry.Point2d(4.3, 3.4), 4.4, 2.0, 1.0);
                pl.AddVertexAt(1, new Autodesk.AutoCAD.Geometry.Point2d(1.4, 5.4), 2.4, 4.2, 0.1);
                pl.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(6.1, 7.2), 2.3, 0.0, 4.1);
                pl.AddVertexAt(5, new Autodesk.AutoCAD.Geometry.Point2d(7.1, 3.0), 1.3, 2.2, 3.2);
                pl.AddVertexAt(6, new Autodesk.AutoCAD.Geometry.Point2d(7.3, 4.2), 1.1, 2.4, 4.0);
                pl.AddVertexAt(8, new Autodesk.AutoCAD.Geometry.Point2d(7.4, 2.0), 2.2, 4.0, 1.1);
                pl.Closed = true;
                // As above, the rotation axis is the current UCS Z axis, so the result depends on
                // the UCS active at run time.
                CoordinateSystem3d ucsZaxis = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                pl.TransformBy(Matrix3d.Rotation(3.7856, ucsZaxis.Zaxis, new Point3d(4.0, 8.26, 2.1)));
                ms.AppendEntity(pl);
                ts.AddNewlyCreatedDBObject(pl, true);
                ts.Commit();
            }
        }

    }
}
