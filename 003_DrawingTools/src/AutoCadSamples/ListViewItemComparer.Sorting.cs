/*
 * Holds a ListView column comparer together with static AutoCAD samples and small text getters.
 * Most drawing methods run only when FeatureFlags.IsEnabled returns true for their numeric key;
 * AddAlternateAngularDimension runs only when it returns false. Each one opens the active
 * document's database in a transaction, adds or changes records, and commits. The text getters
 * decode fixed byte arrays with UTF-7, UTF-8, UTF-32 or a code page from FeatureFlags.GetCodePage,
 * and several fill their array only when their flag is off. The Run* methods only forward to other
 * sample methods, and the comparer reads Ascending and SortColumn, which callers set before
 * sorting.
 */
namespace AutoCadSamples
{
    using Autodesk.AutoCAD.ApplicationServices;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.EditorInput;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public partial class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// When true, Compare returns the plain string order of the two cells. When false, Compare
        /// swaps its arguments, which reverses that order.
        /// </summary>
        public bool Ascending;
        /// <summary>
        /// Index into ListViewItem.SubItems, where index 0 is the item's own text. An index past
        /// the last sub-item makes Compare throw.
        /// </summary>
        public int SortColumn;

        /// <summary>
        /// Runs only when the flag is enabled. Builds a two-line angular dimension in model space
        /// from fixed 3D points.
        /// </summary>
        public static void AddAngularDimension5()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(0x9dec))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                // If an exception skips Commit, disposing the transaction aborts it, so no
                // half-built entity stays in the drawing.
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    // The block table is only read to look up the model space record id.
                    BlockTable table = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    // Model space must be open for write, or AppendEntity fails.
                    BlockTableRecord record = transaction.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    LineAngularDimension2 dimension = new LineAngularDimension2();
                    // Takes layer, color and similar properties from the database defaults first.
                    // The explicit DimensionStyle assignment below then replaces the default
                    // style.
                    dimension.SetDatabaseDefaults();
                    dimension.XLine1Start = new Point3d(3.0, 8.3, 3.3);
                    dimension.XLine1End = new Point3d(2.1, 8.0, 3.1);
                    dimension.XLine2Start = new Point3d(2.0, 5.2, 4.2);
                    dimension.XLine2End = new Point3d(3.3, 6.2, 0.1);
                    // ArcPoint chooses which angle between the two lines is measured and where the
                    // dimension arc is drawn.
                    dimension.ArcPoint = new Point3d(4.4, 6.0, 2.0);
                    dimension.DimensionStyle = database.Dimstyle;
                    // The entity must be appended to model space before the transaction registers
                    // it. Without AddNewlyCreatedDBObject the transaction would not manage the new
                    // object.
                    record.AppendEntity(dimension);
                    transaction.AddNewlyCreatedDBObject(dimension, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Has no flag check and decodes a fixed array with UTF-7, so every call returns the same
        /// string.
        /// </summary>
        public static string GetUtf7LabelText()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x43, 0x49, 0x52, 0x43, 0x4c, 0x45 });
        }

        /// <summary>
        /// Does no work of its own and only calls RunSplineSample.
        /// </summary>
        public static void RunSecondaryDimensionSample()
        {
            RunSplineSample();
        }

        /// <summary>
        /// Uses the inverse gate of AddAngularDimension5: it draws only while its flag is disabled.
        /// Otherwise it follows the same steps with different points.
        /// </summary>
        public static void AddAlternateAngularDimension()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(0x9df0))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable table = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord record = transaction.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    LineAngularDimension2 dimension = new LineAngularDimension2();
                    dimension.SetDatabaseDefaults();
                    dimension.XLine1Start = new Point3d(2.1, 9.3, 2.3);
                    dimension.XLine1End = new Point3d(2.1, 11.1, 0.1);
                    dimension.XLine2Start = new Point3d(2.1, 6.0, 0.4);
                    dimension.XLine2End = new Point3d(3.0, 6.3, 4.4);
                    dimension.ArcPoint = new Point3d(6.4, 7.4, 3.0);
                    dimension.DimensionStyle = database.Dimstyle;
                    record.AppendEntity(dimension);
                    transaction.AddNewlyCreatedDBObject(dimension, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// The byte array is assigned only when the flag is not enabled.
        /// </summary>
        public static string GetStatusMessageA()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(0x9df4))
            {
                bytes = new byte[] { 
                    0x4e, 0x75, 0x6d, 0x62, 0x65, 0x72, 0x20, 0x6f, 0x66, 0x20, 0x6f, 0x62, 0x6a, 0x65, 0x63, 0x74, 
                    0x73, 0x20, 0x73, 0x65, 0x6c, 0x65, 0x63, 0x74, 0x65, 0x64, 0x3a, 0x20
                 };
            }
            // The decoding depends on the code page returned by FeatureFlags.GetCodePage(0), so
            // the same bytes can yield different text under another code page.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Encoding.UTF32 reads four little-endian bytes per character. The 116-byte array
        /// therefore decodes to 29 characters.
        /// </summary>
        public static string GetStatusMessageB()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(0x9df8))
            {
                bytes = new byte[] { 
                    0x4e, 0, 0, 0, 0x75, 0, 0, 0, 0x6d, 0, 0, 0, 0x62, 0, 0, 0, 
                    0x65, 0, 0, 0, 0x72, 0, 0, 0, 0x20, 0, 0, 0, 0x6f, 0, 0, 0, 
                    0x66, 0, 0, 0, 0x20, 0, 0, 0, 0x6f, 0, 0, 0, 0x62, 0, 0, 0, 
                    0x6a, 0, 0, 0, 0x65, 0, 0, 0, 0x63, 0, 0, 0, 0x74, 0, 0, 0, 
                    0x73, 0, 0, 0, 0x20, 0, 0, 0, 0x73, 0, 0, 0, 0x65, 0, 0, 0, 
                    0x6c, 0, 0, 0, 0x65, 0, 0, 0, 0x63, 0, 0, 0, 0x74, 0, 0, 0, 
                    0x65, 0, 0, 0, 100, 0, 0, 0, 0x3a, 0, 0, 0, 0x20, 0, 0, 0, 
                    0x31, 0, 0, 0
                 };
            }
            // GetString does not strip a byte order mark, so every four-byte group becomes one
            // character.
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Same layout as GetStatusMessageB, minus the final four-byte group: 112 bytes decode to
        /// 28 characters.
        /// </summary>
        public static string GetStatusMessageC()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(0x9dfc))
            {
                bytes = new byte[] { 
                    0x4e, 0, 0, 0, 0x75, 0, 0, 0, 0x6d, 0, 0, 0, 0x62, 0, 0, 0, 
                    0x65, 0, 0, 0, 0x72, 0, 0, 0, 0x20, 0, 0, 0, 0x6f, 0, 0, 0, 
                    0x66, 0, 0, 0, 0x20, 0, 0, 0, 0x6f, 0, 0, 0, 0x62, 0, 0, 0, 
                    0x6a, 0, 0, 0, 0x65, 0, 0, 0, 0x63, 0, 0, 0, 0x74, 0, 0, 0, 
                    0x73, 0, 0, 0, 0x20, 0, 0, 0, 0x73, 0, 0, 0, 0x65, 0, 0, 0, 
                    0x6c, 0, 0, 0, 0x65, 0, 0, 0, 0x63, 0, 0, 0, 0x74, 0, 0, 0, 
                    0x65, 0, 0, 0, 100, 0, 0, 0, 0x3a, 0, 0, 0, 0x20, 0, 0, 0
                 };
            }
            return Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Not flag-gated, but it is decoded through the same code-page lookup as
        /// GetStatusMessageA.
        /// </summary>
        public static string GetShortLabelText()
        {
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(new byte[] { 80, 0x6c, 0x61, 0x79, 0x42, 0x69, 0x6c, 0x6c });
        }

        /// <summary>
        /// Casts both arguments to ListViewItem, so any other type throws InvalidCastException.
        /// string.Compare here is culture-sensitive and case-sensitive, and a null text sorts
        /// before any string. For example, with cells "b" and "a": when ascending, Compare("b","a")
        /// is positive, so "a" comes first; when descending, Compare("a","b") is negative, so "b"
        /// comes first.
        /// </summary>
        public int Compare(object a, object b)
        {
            string text = ((ListViewItem)a).SubItems[this.SortColumn].Text;
            string str2 = ((ListViewItem)b).SubItems[this.SortColumn].Text;
            if (this.Ascending)
            {
                return string.Compare(text, str2);
            }
            return string.Compare(str2, text);
        }

        /// <summary>
        /// Forwards to RunSampleStepO, which in turn forwards to RunFinalCommand.
        /// </summary>
        public static void RunSampleStepG()
        {
            RunSampleStepO();
        }

        /// <summary>
        /// Ungated: decodes three fixed bytes with UTF-7.
        /// </summary>
        public static string GetShortCodeLabel()
        {
            return Encoding.UTF7.GetString(new byte[] { 0x41, 0x42, 0x43 });
        }

        /// <summary>
        /// Under UTF-7, the character count of the result need not match the byte count, because
        /// some byte runs encode UTF-16 in base64.
        /// </summary>
        public static string GetFormattedTextA()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(0x9e00))
            {
                bytes = new byte[] { 
                    0x2b, 0x41, 0x48, 0x73, 0x41, 0x58, 0x41, 0x2d, 0x46, 0x67, 100, 0x74, 0x2b, 0x41, 0x44, 0x73, 
                    0x2d, 0x6a, 0x2b, 0x41, 0x48, 0x30, 0x41, 0x4a, 0x51, 0x41, 0x6c, 0x2d, 0x76, 0x2b, 0x41, 0x48, 
                    0x73, 0x41, 0x58, 0x41, 0x2d, 0x46, 0x67, 100, 0x74, 0x2b, 0x41, 0x44, 0x73, 0x2d, 0x6e, 0x2b, 
                    0x41, 0x48, 0x30, 0x2d, 0x34, 0x2e, 0x31, 0x2b, 0x41, 0x43, 0x55, 0x41, 0x4a, 0x51, 0x2d, 0x76, 
                    0x2b, 0x41, 0x43, 0x55, 0x41, 0x4a, 0x51, 0x2d, 0x76, 0x2b, 0x41, 0x43, 0x55, 0x41, 0x4a, 0x51, 
                    0x2d, 0x76, 0x2b, 0x41, 0x43, 0x55, 0x41, 0x4a, 0x51, 0x2d, 0x76
                 };
            }
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// The array is set only when the flag is not enabled, and it is decoded as UTF-8.
        /// </summary>
        public static string GetGreetingText()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(0x9e04))
            {
                bytes = new byte[] { 0x48, 0x65, 0x6c, 0x6c, 0x6f, 0x2c, 0x20, 0x57, 0x6f, 0x72, 0x6c, 100, 0x2e };
            }
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Adds two circles to model space, then a displaced copy of each with color index 5. A
        /// single run leaves four circles.
        /// </summary>
        public static void AddCircles()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(0x9e08))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable table = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord record = transaction.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Circle circle = new Circle();
                    circle.SetDatabaseDefaults();
                    circle.Center = new Point3d(1.2, 1.0, 4.1);
                    circle.Radius = 8.4;
                    record.AppendEntity(circle);
                    transaction.AddNewlyCreatedDBObject(circle, true);
                    Circle circle2 = new Circle();
                    circle2.SetDatabaseDefaults();
                    circle2.Center = new Point3d(4.3, 0.2, 0.0);
                    circle2.Radius = 8.2;
                    record.AppendEntity(circle2);
                    transaction.AddNewlyCreatedDBObject(circle2, true);
                    // The collection holds only the two originals, so the loop copies exactly
                    // those and never the copies it appends.
                    DBObjectCollection objects = new DBObjectCollection();
                    objects.Add(circle);
                    objects.Add(circle2);
                    // The manual enumerator and the finally block do what foreach does: they
                    // dispose the enumerator if it supports IDisposable.
                    IEnumerator enumerator = null;
                    try
                    {
                        enumerator = objects.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            Entity entity = (Entity) enumerator.Current;
                            // Clone returns a copy that is not in the database, so it needs
                            // AppendEntity and AddNewlyCreatedDBObject like a new entity.
                            // GetObjectValue hands a reference-type object back unchanged.
                            Entity entity2 = RuntimeHelpers.GetObjectValue(entity.Clone()) as Entity;
                            entity2.ColorIndex = 5;
                            // Moves each copy by (16.4, 1.3, 3.2). The first center (1.2, 1.0,
                            // 4.1) becomes (17.6, 2.3, 7.3), and the second (4.3, 0.2, 0.0)
                            // becomes (20.7, 1.5, 3.2).
                            entity2.TransformBy(Matrix3d.Displacement(new Vector3d(16.4, 1.3, 3.2)));
                            record.AppendEntity(entity2);
                            transaction.AddNewlyCreatedDBObject(entity2, true);
                        }
                    }
                    finally
                    {
                        if (enumerator is IDisposable)
                        {
                            (enumerator as IDisposable).Dispose();
                        }
                    }
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Makes sure a layer named by GetLockedLayerName exists and is locked. Running it twice
        /// adds no second layer; the second run only sets IsLocked again.
        /// </summary>
        public static void EnsureLockedLayer()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(0x9e0c))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    LayerTableRecord record;
                    // The layer table stays read-only unless a new layer has to be added.
                    LayerTable table = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                    string name = GetLockedLayerName();
                    if (!table.Has(name))
                    {
                        LayerTableRecord record2 = new LayerTableRecord();
                        record2.Name = name;
                        record = record2;
                        // The table is upgraded to write only on this path, because Add needs
                        // write access.
                        table.UpgradeOpen();
                        table.Add(record);
                        transaction.AddNewlyCreatedDBObject(record, true);
                    }
                    else
                    {
                        // An existing layer is opened for write because setting IsLocked needs
                        // write access.
                        record = transaction.GetObject(table[name], OpenMode.ForWrite) as LayerTableRecord;
                    }
                    record.IsLocked = true;
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Only forwards to RunCoordinateCommand.
        /// </summary>
        public static void RunSampleStepN()
        {
            RunCoordinateCommand();
        }

        /// <summary>
        /// Has the same logic and result as Compare, with the same fields, but is not the IComparer
        /// entry point.
        /// </summary>
        public int CompareListItems(object a, object b)
        {
            string text = ((ListViewItem)a).SubItems[this.SortColumn].Text;
            string str2 = ((ListViewItem)b).SubItems[this.SortColumn].Text;
            if (this.Ascending)
            {
                return string.Compare(text, str2);
            }
            return string.Compare(str2, text);
        }

        /// <summary>
        /// Uses the same bytes as GetStatusMessageA, but decodes them with UTF-7 instead of the
        /// code page.
        /// </summary>
        public static string GetStatusMessageD()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(0x9e10))
            {
                bytes = new byte[] { 
                    0x4e, 0x75, 0x6d, 0x62, 0x65, 0x72, 0x20, 0x6f, 0x66, 0x20, 0x6f, 0x62, 0x6a, 0x65, 0x63, 0x74, 
                    0x73, 0x20, 0x73, 0x65, 0x6c, 0x65, 0x63, 0x74, 0x65, 0x64, 0x3a, 0x20
                 };
            }
            return Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Four bytes decode with UTF-32 to exactly one character.
        /// </summary>
        public static string GetNumericText()
        {
            return Encoding.UTF32.GetString(new byte[] { 0x34, 0, 0, 0 });
        }

        /// <summary>
        /// Only forwards to RunFinalCommand.
        /// </summary>
        public static void RunSampleStepO()
        {
            RunFinalCommand();
        }

        /// <summary>
        /// Ungated: decodes five fixed bytes with UTF-8.
        /// </summary>
        public static string GetMarkerText()
        {
            return Encoding.UTF8.GetString(new byte[] { 0x2a, 0x54, 0x68, 0x65, 0x2a });
        }

        /// <summary>
        /// Only forwards to RunPolylineCommand.
        /// </summary>
        public static void RunSampleStepQ()
        {
            RunPolylineCommand();
        }

        /// <summary>
        /// Builds a closed lightweight polyline, rotates it about the current UCS Z axis, and
        /// appends it to model space.
        /// </summary>
        public static void AddPolyline()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(0x9e14))
            {
                Document document = Application.DocumentManager.MdiActiveDocument;
                Database database = document.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable table = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord record = transaction.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline entity = new Polyline();
                    entity.SetDatabaseDefaults();
                    // AddVertexAt arguments are: index, point, bulge (0 means a straight segment),
                    // start width and end width.
                    entity.AddVertexAt(2, new Point2d(4.4, 6.2), 0.0, 4.1, 1.4);
                    entity.AddVertexAt(1, new Point2d(3.3, 5.0), 2.4, 3.2, 0.1);
                    entity.AddVertexAt(3, new Point2d(5.0, 4.2), 3.2, 2.2, 3.3);
                    entity.AddVertexAt(5, new Point2d(6.0, 5.4), 4.3, 4.2, 4.2);
                    entity.AddVertexAt(6, new Point2d(7.1, 7.1), 3.4, 4.3, 3.2);
                    entity.AddVertexAt(5, new Point2d(5.1, 6.0), 2.1, 1.3, 3.1);
                    // Closing adds a segment from the last vertex back to the first, using the
                    // last vertex's bulge and widths.
                    entity.Closed = true;
                    // Taking the axis from the editor's current UCS makes the rotation follow the
                    // user's coordinate system instead of world Z.
                    CoordinateSystem3d coordinateSystem3d = document.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
                    // The angle is in radians: 2.7854 rad is about 159.6 degrees, turned about the
                    // point (8.2, 7.28, 0.4).
                    entity.TransformBy(Matrix3d.Rotation(2.7854, coordinateSystem3d.Zaxis, new Point3d(8.2, 7.28, 0.4)));
                    record.AppendEntity(entity);
                    transaction.AddNewlyCreatedDBObject(entity, true);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// The array is set only when the flag is not enabled, and it is decoded as UTF-8.
        /// </summary>
        public static string GetLabelTextB()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(0x9e18))
            {
                bytes = new byte[] { 0x45, 120, 0x74, 0x65, 0x72, 0x69, 0x6f, 0x72, 0x20, 0x57, 0x61, 0x6c, 0x6c };
            }
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Adds one feature control frame to model space, using the string from GetLongAsciiText as
        /// its text and a fixed location as its insertion point.
        /// </summary>
        public static void AddFeatureControlFrame2()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(0x9e1c))
            {
                Database database = Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable table = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord record = transaction.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    FeatureControlFrame entity = new FeatureControlFrame();
                    entity.SetDatabaseDefaults();
                    // The text is assigned before the entity is appended, so the entity enters the
                    // database already holding its content.
                    entity.Text = GetLongAsciiText();
                    entity.Location = new Point3d(9.3, 9.4, 0.4);
                    record.AppendEntity(entity);
                    transaction.AddNewlyCreatedDBObject(entity, true);
                    transaction.Commit();
                }
            }
        }
    }
}
