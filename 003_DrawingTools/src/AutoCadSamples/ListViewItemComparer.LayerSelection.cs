/*
 * Static AutoCAD sample routines sit in this part of a ListView comparer class. Most routines open
 * the active drawing's database in a transaction, add circles, polylines, text or a feature
 * control frame to model space, and commit; some also clone, mirror, scale or move the new
 * entities. Two routines prompt for a filtered selection and show either a count or a fallback
 * message in an alert box. Small helpers build strings from fixed byte tables using several
 * encodings. The comparer methods either pass through to Compare or order ListView rows by the
 * text in column SortColumn, in the direction set by Ascending.
 */
using System.Collections;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;

namespace AutoCadSamples
{
    public partial class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// Builds a filter from group codes 2 and 3, with values from helper methods, and lets the
        /// user pick objects. Only objects matching every entry can be selected. A status of OK
        /// shows a prefix message plus the count. Any other status, such as a cancelled prompt,
        /// shows the fallback message instead.
        /// </summary>
        public static void CountFilteredSelection() 
        {
            // Uses the active document without a null check, so a document must be open when this
            // runs.
            Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[]  arrList = new TypedValue[]
            {
                new TypedValue(2, GetTextEntityName()),
                new TypedValue(3, GetEncodedLabelUtf32()) 
            };
            SelectionFilter flt = new SelectionFilter(arrList);
            // GetSelection blocks until the user finishes or cancels the prompt.
            PromptSelectionResult psr = ed.GetSelection(flt);
            if (psr.Status == PromptStatus.OK)
            {
                SelectionSet vt = psr.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountMessage5() + vt.Count.ToString());
                return;
            }
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf8MessageAlt());
        }
        public static string GetExteriorWallLabel2()
        {
            // Builds the label from two byte tables joined in order (first table, then second) and
            // decodes the result as ASCII.
            byte[] code = new[] { (byte)69, (byte)120, (byte)116, (byte)101, (byte)114, (byte)105, (byte)111 };
            code = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(code, new[] { (byte)114, (byte)32, (byte)87, (byte)97, (byte)108, (byte)108 }));
            return System.Text.Encoding.ASCII.GetString(code);
        }
        /// <summary>
        /// Adds two circles to model space. It then clones each one, colours the copy with index 5,
        /// moves it by (18.1, 2.2, 3.4) and adds it too. For example, the first copy's centre
        /// becomes (19.2, 5.3, 5.4) and its radius stays 8.3.
        /// </summary>
        public static void CopyCircles()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space is opened for write because entities are appended to it; the block
                // table itself only needs read access.
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Circle cir1 = new Circle();
                cir1.SetDatabaseDefaults();
                cir1.Center = new Point3d(1.1, 3.1, 2.0);
                cir1.Radius = 8.3;
                btr.AppendEntity(cir1);
                // Registers the new circle with the transaction so it is saved on Commit. If
                // Commit is never reached, disposing the transaction discards it.
                tr.AddNewlyCreatedDBObject(cir1, true);
                Circle cir2 = new Circle();
                cir2.SetDatabaseDefaults();
                cir2.Center = new Point3d(1.0, 4.3, 4.2);
                cir2.Radius = 11.1;
                btr.AppendEntity(cir2);
                tr.AddNewlyCreatedDBObject(cir2, true);
                // The collection only holds the two circles so the loop below can visit them.
                DBObjectCollection objs = new DBObjectCollection();
                objs.Add(cir1);
                objs.Add(cir2);
                foreach (Entity ent in objs)
                {
                    // Clone returns a copy that is not yet in the database, so it must be appended
                    // and registered like a new entity.
                    Entity ent2 = ent.Clone() as Entity;
                    ent2.ColorIndex = 5;
                    ent2.TransformBy(Matrix3d.Displacement(new Vector3d(18.1, 2.2, 3.4)));
                    btr.AppendEntity(ent2);
                    tr.AddNewlyCreatedDBObject(ent2, true);
                }
                tr.Commit();
            }
        }
        /// <summary>
        /// Builds a closed polyline from six vertices, given as (index, point, bulge, start width,
        /// end width), and adds it to model space. It then clones it, colours the copy with index
        /// 6, mirrors the copy across the 3D line through pt1 and pt2, and adds the copy.
        /// </summary>
        public static void DrawMirroredPolyline4()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Polyline pline1 = new Polyline();
                pline1.SetDatabaseDefaults();
                pline1.AddVertexAt(0, new Point2d(4.4, 1.0), 3.4, 4.0, 0.0);
                pline1.AddVertexAt(5, new Point2d(4.1, 5.4), 0.2, 1.0, 4.1);
                pline1.AddVertexAt(6, new Point2d(2.0, 5.2), 0.2, 2.1, 0.2);
                pline1.AddVertexAt(6, new Point2d(4.2, 3.2), 1.2, 1.0, 2.0);
                pline1.AddVertexAt(6, new Point2d(5.2, 4.2), 2.1, 1.2, 4.2);
                pline1.AddVertexAt(8, new Point2d(7.3, 1.2), 1.3, 1.2, 3.4);
                // Replaces the bulge of segment 3. A negative bulge makes the arc turn clockwise.
                pline1.SetBulgeAt(3, -6.4);
                // Closing adds a segment from the last vertex back to the first.
                pline1.Closed = true;
                btr.AppendEntity(pline1);
                tr.AddNewlyCreatedDBObject(pline1, true);
                Polyline pline2 = pline1.Clone() as Polyline;
                pline2.ColorIndex = 6;
                Point3d pt1 = new Point3d(3.3, 5.28, 3.4);
                Point3d pt2 = new Point3d(8.4, 6.28, 0.1);
                Line3d ln1 = new Line3d(pt1, pt2);
                // Mirroring reflects the copy across the line through pt1 and pt2. The original
                // polyline is not changed.
                pline2.TransformBy(Matrix3d.Mirroring(ln1));
                btr.AppendEntity(pline2);
                tr.AddNewlyCreatedDBObject(pline2, true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Builds a closed six-vertex polyline and scales it by 1.5 about (8.4, 6.25, 4.1) before
        /// adding it to model space. In plan view, the vertex (1.3, 6.3) lies (-7.1, 0.05) from the
        /// base point and moves to (-2.25, 6.325).
        /// </summary>
        public static void DrawScaledPolyline3()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Polyline pline = new Polyline();
                pline.SetDatabaseDefaults();
                pline.AddVertexAt(2, new Point2d(1.3, 6.3), 0.0, 4.0, 0.1);
                pline.AddVertexAt(3, new Point2d(2.0, 4.2), 4.4, 1.1, 2.4);
                pline.AddVertexAt(6, new Point2d(6.1, 3.4), 1.3, 3.1, 4.1);
                pline.AddVertexAt(4, new Point2d(3.2, 7.3), 4.0, 1.3, 0.1);
                pline.AddVertexAt(4, new Point2d(8.4, 5.4), 4.1, 4.1, 0.1);
                pline.AddVertexAt(7, new Point2d(4.3, 5.2), 0.3, 0.1, 3.2);
                pline.Closed = true;
                // The transform is applied before the polyline joins the database, so the scaled
                // shape is the one that is stored.
                pline.TransformBy(Matrix3d.Scaling(1.5, new Point3d(8.4, 6.25, 4.1)));
                btr.AppendEntity(pline);
                tr.AddNewlyCreatedDBObject(pline, true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Adds a feature control frame at a fixed location, using the text returned by
        /// BuildTextFormatCode.
        /// </summary>
        public static void DrawFeatureControlFrame()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                FeatureControlFrame fcf = new FeatureControlFrame();
                fcf.SetDatabaseDefaults();
                fcf.Text = BuildTextFormatCode();
                fcf.Location = new Point3d(5.4, 8.3, 3.1);
                btr.AppendEntity(fcf);
                tr.AddNewlyCreatedDBObject(fcf, true);
                tr.Commit();
            }
        }
        public static string GetMtextTypeName()
        {
            byte[] code = new[] { (byte)77, (byte)84, (byte)69, (byte)88, (byte)84 };
            // Decodes the table with Windows code page 1252.
            return System.Text.Encoding.GetEncoding(1252).GetString(code);
        }
        public static string GetMtextTypeNameUnicode()
        {
            // Each character takes two bytes, low byte first, which is why the table alternates
            // with zero bytes. Encoding.Unicode is UTF-16 little-endian.
            byte[] code = new[] { (byte)77, (byte)0, (byte)84, (byte)0, (byte)69, (byte)0, (byte)88, (byte)0, (byte)84, (byte)0 };
            return System.Text.Encoding.Unicode.GetString(code);
        }
        /// <summary>
        /// Runs only CountEntitiesByTypeAndText.
        /// </summary>
        public static void RunViewportSamples()
        {
            CountEntitiesByTypeAndText();
        }
        public static string GetObjectsSelectedMessage() 
        {
            // Uses the same bytes as GetSelectedPrefixUtf7 plus one trailing byte, decoded as
            // UTF-8.
            byte[] code = new[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32, (byte)52 };
            return System.Text.Encoding.UTF8.GetString(code);
        }
        /// <summary>
        /// Passes straight through to Compare, so it gives exactly the same result.
        /// </summary>
        public int Compare9(object a, object b)
        {
            return Compare(a, b);
        }
        public static string GetSelectedPrefixUtf7()
        {
            // Decodes the shared message prefix as UTF-7. GetObjectsSelectedMessage,
            // GetSingleSelectedMessage and GetNoneSelectedMessage each add one more byte to this
            // prefix.
            byte[] code = new[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32 };
            return System.Text.Encoding.UTF7.GetString(code);
        }
        public static string GetSingleSelectedMessage() 
        {
            byte[] code_array = { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32, (byte)49 };
            return System.Text.Encoding.ASCII.GetString(code_array);
        }
        /// <summary>
        /// Calls Compare9, which calls Compare, so all three return the same value.
        /// </summary>
        public int CompareDefault(object a, object b) 
        {
            return Compare9(a, b);
        }
        /// <summary>
        /// Swaps the font name of the current text style and keeps its bold, italic, character set
        /// and pitch/family settings. Regen then redraws the drawing.
        /// </summary>
        public static void ChangeTextStyleFont3()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // db.Textstyle is the id of the current text style, opened for write so its Font
                // can be replaced.
                TextStyleTableRecord tsr = tr.GetObject(db.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fonda = tsr.Font;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fontb = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetPlayBillNameUtf32(), fonda.Bold, fonda.Italic, fonda.CharacterSet, fonda.PitchAndFamily);
                tsr.Font = fontb;
                doc.Editor.Regen();
                tr.Commit();
            }
        }
        /// <summary>
        /// Finds the layer named by GetLayerName, or creates it if it is missing. It then turns
        /// that layer off and adds a circle on it, so the circle exists but is not displayed.
        /// </summary>
        public static void CreateLayerAndCircle()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                LayerTable lt = tr.GetObject(db.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerName = GetLayerName(); ;
                LayerTableRecord ltr;
                if (!lt.Has(layerName))
                {
                    LayerTableRecord layRec = new LayerTableRecord();
                    layRec.Name = layerName;
                    ltr = layRec;
                    // The layer table was opened for read, and Add needs write access, so it is
                    // upgraded first.
                    lt.UpgradeOpen();
                    lt.Add(ltr);
                    tr.AddNewlyCreatedDBObject(ltr, true);
                }
                else 
                {
                    // An existing layer is opened for write because IsOff is set on it below.
                    ltr = tr.GetObject(lt[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }
                ltr.IsOff = true;
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Circle cir1 = new Circle();
                cir1.SetDatabaseDefaults();
                cir1.Center = new Point3d(4.2, 5.1, 0.3);
                cir1.Radius = 2.2;
                // The layer is assigned by name. This works even when the layer was just created,
                // because it was added earlier in this same transaction.
                cir1.Layer = layerName;
                btr.AppendEntity(cir1);
                tr.AddNewlyCreatedDBObject(cir1, true);
                tr.Commit();
            }
        }
        public static string GetNoneSelectedMessage() 
        {
            byte[] code = new[] { (byte)78, (byte)117, (byte)109, (byte)98, (byte)101, (byte)114, (byte)32, (byte)111, (byte)102, (byte)32, (byte)111, (byte)98, (byte)106, (byte)101, (byte)99, (byte)116, (byte)115, (byte)32, (byte)115, (byte)101, (byte)108, (byte)101, (byte)99, (byte)116, (byte)101, (byte)100, (byte)58, (byte)32, (byte)48 };
            return System.Text.Encoding.UTF7.GetString(code);
        }
        /// <summary>
        /// Adds a single-line text entity at (6.2, 6.4, 3.4) with height 1.9, using the string from
        /// GetHelloWorldUtf32.
        /// </summary>
        public static void AddTextEntity()
        {
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                DBText dtxt = new DBText();
                dtxt.SetDatabaseDefaults();
                dtxt.Position = new Point3d(6.2, 6.4, 3.4);
                dtxt.Height = 1.9;
                dtxt.TextString = GetHelloWorldUtf32();
                btr.AppendEntity(dtxt);
                tr.AddNewlyCreatedDBObject(dtxt, true);
                tr.Commit();
            }
        }
        public static string GetMtextTypeNameUtf7()
        {
            byte[] code = new[] { (byte)77, (byte)84, (byte)69, (byte)88, (byte)84 };
            // Uses the same bytes as GetMtextTypeName, decoded as UTF-7.
            return System.Text.Encoding.UTF7.GetString(code);
        }
        /// <summary>
        /// Works like CountFilteredSelection, but filters on group codes 0 and 1 and uses different
        /// messages. Only objects matching both entries can be picked.
        /// </summary>
        public static void CountSelectionByLayer()
        {
            Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] fara =  new TypedValue[]
            {
                new TypedValue(0, GetEntityTypeName()),
                new TypedValue(1, GetStarredTheLabel()) 
            };
            SelectionFilter flt = new SelectionFilter(fara);
            PromptSelectionResult psr = ed.GetSelection(flt);
            if (psr.Status == PromptStatus.OK)
            {
                SelectionSet vt = psr.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedObjectsLabelUtf32() + vt.Count.ToString());
                return;
            }
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionMessageText());
        }
        /// <summary>
        /// Runs only RunSixthStep2.
        /// </summary>
        public static void RunLayerSelection()
        {
            RunSixthStep2();
        }
        /// <summary>
        /// Orders two ListView rows by the text of subitem SortColumn. Both arguments must be
        /// ListViewItem, or the cast throws. SortColumn must be a valid subitem index for both
        /// rows. string.Compare is culture-sensitive and case-sensitive, and a null string sorts
        /// before any other text.
        /// </summary>
        public int CompareSubItemText(object a, object b) 
        {
            ListViewItem vta = (ListViewItem)a;
            ListViewItem vtb = (ListViewItem)b;
            string stra = vta.SubItems[SortColumn].Text;
            string strb = vtb.SubItems[SortColumn].Text;
            if (Ascending)
            {
                return string.Compare(stra, strb);
            }
            // For descending order the arguments are swapped rather than the result negated. For
            // example, "B" against "A" is positive when Ascending is true and negative otherwise.
            return string.Compare(strb, stra);
        }
    }
}
