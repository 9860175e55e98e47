// Stand-in for the AutoCAD .NET API (not Autodesk's code): see README.
// Symbol tables, layouts and the Database that holds them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsInterface;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>A named list of records; names compare without case.</summary>
    public abstract partial class SymbolTable : DBObject, IEnumerable<ObjectId>
    {
        internal List<SymbolTableRecord> records = new List<SymbolTableRecord>();
        internal SymbolTableRecord Find(string name) =>
            records.FirstOrDefault(r => !r.IsErased && string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
        public ObjectId this[string key] => (Find(key) ?? throw new Runtime.Exception("eKeyNotFound: " + key)).ObjectId;
        public bool Has(string key) => Find(key) != null;
        public bool Has(ObjectId id) => id.Obj is SymbolTableRecord r && records.Contains(r) && !r.IsErased;
        public ObjectId Add(SymbolTableRecord record)
        {
            if (string.IsNullOrEmpty(record.Name)) throw new Runtime.Exception("eInvalidInput");
            if (Has(record.Name)) throw new Runtime.Exception("eDuplicateRecordName");
            Track();
            records.Add(record);
            if (db == null) throw new Runtime.Exception("eNoDatabase");
            db.AddObject(record, this);
            return record.ObjectId;
        }
        public IEnumerator<ObjectId> GetEnumerator() => records.Where(r => !r.IsErased).Select(r => r.ObjectId).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        internal override IEnumerable<DBObject> SubObjects() => records;
    }

    public partial class BlockTable : SymbolTable { }
    public partial class LayerTable : SymbolTable { }
    public partial class LinetypeTable : SymbolTable { }
    public partial class ViewTable : SymbolTable { }
    public partial class TextStyleTable : SymbolTable { }
    public partial class DimStyleTable : SymbolTable { }

    public abstract partial class SymbolTableRecord : DBObject
    {
        public string Name { get; set; } = "";
    }

    /// <summary>A block definition, or the space of a layout.</summary>
    public partial class BlockTableRecord : SymbolTableRecord, IEnumerable<ObjectId>
    {
        public const string ModelSpace = "*Model_Space";
        public const string PaperSpace = "*Paper_Space";
        internal List<Entity> items = new List<Entity>();
        internal Layout layout;
        public Point3d Origin { get; set; }
        public bool IsLayout => layout != null;
        public ObjectId AppendEntity(Entity entity)
        {
            if (db == null) throw new Runtime.Exception("eNoDatabase");
            Track();
            items.Add(entity);
            db.AddObject(entity, this);
            return entity.ObjectId;
        }
        public IEnumerator<ObjectId> GetEnumerator() => items.Where(e => !e.IsErased).Select(e => e.ObjectId).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        internal override IEnumerable<DBObject> SubObjects() => items;
    }

    public partial class LayerTableRecord : SymbolTableRecord
    {
        public bool IsLocked { get; set; }
        public bool IsOff { get; set; }
        public bool IsFrozen { get; set; }
        public bool IsPlottable { get; set; } = true;
        public int ColorIndex { get; set; } = 7;
    }

    public partial class TextStyleTableRecord : SymbolTableRecord
    {
        public FontDescriptor Font { get; set; }
        public string FileName { get; set; } = "";
        public string BigFontFileName { get; set; } = "";
    }

    public partial class DimStyleTableRecord : SymbolTableRecord { }

    public partial class LinetypeTableRecord : SymbolTableRecord
    {
        public string AsciiDescription { get; set; } = "";
    }

    public abstract partial class AbstractViewTableRecord : SymbolTableRecord
    {
        public Point3d Target { get; set; }
        public Vector3d ViewDirection { get; set; } = Vector3d.ZAxis;
        public double ViewTwist { get; set; }
        public Point2d CenterPoint { get; set; }
        public double Height { get; set; } = 100;
        public double Width { get; set; } = 100;
    }

    public partial class ViewTableRecord : AbstractViewTableRecord { }

    public enum PlotPaperUnit { Inches = 0, Millimeters = 1, Pixels = 2 }

    public partial class PlotSettings : DBObject
    {
        public PlotSettings(bool modelType) { ModelType = modelType; }
        public bool ModelType { get; internal set; }
        public string PlotConfigurationName { get; internal set; } = "";
        public string CanonicalMediaName { get; internal set; } = "";
        public string CurrentStyleSheet { get; internal set; } = "";
        public PlotPaperUnit PlotPaperUnits { get; internal set; } = PlotPaperUnit.Millimeters;
    }

    /// <summary>A layout tab: its name and the block record of its space.</summary>
    public partial class Layout : PlotSettings
    {
        public Layout() : base(false) { }
        public string LayoutName { get; set; } = "";
        public ObjectId BlockTableRecordId { get; internal set; }
        public int TabOrder { get; set; }
    }

    public partial class LayoutManager
    {
        public static LayoutManager Current { get; } = new LayoutManager();
        static Database Db => Database.Working ?? throw new Runtime.Exception("eNoDatabase");
        /// <summary>The current layout of the working (active) drawing.</summary>
        public string CurrentLayout { get => Db.CurrentLayout.LayoutName; set => Db.CurrentLayout = Db.FindLayout(value) ?? throw new Runtime.Exception("eKeyNotFound: " + value); }
        public ObjectId GetLayoutId(string name) => Db.FindLayout(name)?.ObjectId ?? ObjectId.Null;
    }

    [Flags] public enum LayerStateMasks { Color = 1, LineType = 2 }

    /// <summary>Named layer states: each keeps the layers' on/frozen/locked/plot flags.</summary>
    public partial class LayerStateManager
    {
        readonly Database db;
        readonly Dictionary<string, Dictionary<string, bool[]>> states = new Dictionary<string, Dictionary<string, bool[]>>(StringComparer.OrdinalIgnoreCase);
        internal LayerStateManager(Database db) { this.db = db; }
        public bool HasLayerState(string name) => states.ContainsKey(name);
        public void RenameLayerState(string oldName, string newName)
        {
            if (!states.TryGetValue(oldName, out var s)) throw new Runtime.Exception("eKeyNotFound: " + oldName);
            states.Remove(oldName); states[newName] = s;
        }
        public void RestoreLayerState(string name, ObjectId viewportId, int restoreFlags, LayerStateMasks mask)
        {
            if (!states.TryGetValue(name, out var s)) throw new Runtime.Exception("eKeyNotFound: " + name);
            foreach (LayerTableRecord l in db.Layers)
                if (s.TryGetValue(l.Name, out bool[] f)) { l.IsOff = f[0]; l.IsFrozen = f[1]; l.IsLocked = f[2]; l.IsPlottable = f[3]; }
        }
    }

    /// <summary>An in-memory drawing. Objects get handles in the order they are added.</summary>
    public sealed partial class Database : IDisposable
    {
        long nextHandle = 1;
        readonly BlockTable blocks = new BlockTable();
        readonly LayerTable layers = new LayerTable();
        readonly LinetypeTable linetypes = new LinetypeTable();
        readonly ViewTable views = new ViewTable();
        readonly TextStyleTable textStyles = new TextStyleTable();
        readonly DimStyleTable dimStyles = new DimStyleTable();
        readonly DBDictionary layoutDict = new DBDictionary();
        /// <summary>The drawing of the active document (read by LayoutManager and SetDatabaseDefaults).</summary>
        public static Database Working { get; internal set; }

        public Database() : this(true, true) { }
        public Database(bool buildDefaultDrawing, bool noDocument)
        {
            TransactionManager = new TransactionManager(this);
            LayerStateManager = new LayerStateManager(this);
            foreach (DBObject t in new DBObject[] { blocks, layers, linetypes, views, textStyles, dimStyles, layoutDict }) AddObject(t, null);
            layers.Add(new LayerTableRecord { Name = "0" });
            foreach (string n in new[] { "ByBlock", "ByLayer", "Continuous" }) linetypes.Add(new LinetypeTableRecord { Name = n });
            textStyles.Add(new TextStyleTableRecord { Name = "Standard", FileName = "txt" });
            dimStyles.Add(new DimStyleTableRecord { Name = "Standard" });
            AddLayout("Model", BlockTableRecord.ModelSpace);
            CurrentLayout = AddLayout("Layout1", BlockTableRecord.PaperSpace);
            CurrentLayout = FindLayout("Model");
            Clayer = layers["0"]; Celtype = linetypes["ByLayer"];
            Textstyle = textStyles["Standard"]; Dimstyle = dimStyles["Standard"];
        }

        public TransactionManager TransactionManager { get; }
        public LayerStateManager LayerStateManager { get; }
        public string Filename { get; internal set; } = "";
        public ObjectId BlockTableId => blocks.ObjectId;
        public ObjectId LayerTableId => layers.ObjectId;
        public ObjectId LinetypeTableId => linetypes.ObjectId;
        public ObjectId ViewTableId => views.ObjectId;
        public ObjectId LayoutDictionaryId => layoutDict.ObjectId;
        public ObjectId Textstyle { get; set; }
        public ObjectId Dimstyle { get; set; }
        public ObjectId Clayer { get; set; }
        public ObjectId Celtype { get; set; }
        public double Ltscale { get; set; } = 1;
        public int Pdmode { get; set; }
        public double Pdsize { get; set; }
        public ObjectId CurrentSpaceId => CurrentLayout.BlockTableRecordId;
        internal Layout CurrentLayout { get; set; }
        internal string ClayerName => (Clayer.Obj as LayerTableRecord)?.Name ?? "0";
        internal IEnumerable<LayerTableRecord> Layers => layers.records.Where(r => !r.IsErased).Cast<LayerTableRecord>();
        internal IEnumerable<Layout> Layouts => layoutDict.entries.Select(e => e.Value).OfType<Layout>().Where(l => !l.IsErased).OrderBy(l => l.TabOrder);
        internal Layout FindLayout(string name) => Layouts.FirstOrDefault(l => string.Equals(l.LayoutName, name, StringComparison.OrdinalIgnoreCase));
        internal BlockTable Blocks => blocks;
        internal LayerTable LayerTable => layers;

        /// <summary>Gives obj (and the objects it holds) a handle in this drawing.</summary>
        internal void AddObject(DBObject obj, DBObject owner)
        {
            if (obj.db != null && obj.db != this) throw new Runtime.Exception("eWrongDatabase");
            if (obj.db == null) { obj.db = this; obj.handle = nextHandle++; }
            obj.owner = owner;
            foreach (DBObject sub in obj.SubObjects().ToList()) AddObject(sub, obj);
            if (obj.extDict != null) AddObject(obj.extDict, obj);
        }

        /// <summary>A layout with its own block record (the space that holds its entities).</summary>
        internal Layout AddLayout(string name, string blockName)
        {
            var btr = new BlockTableRecord { Name = blockName };
            blocks.Add(btr);
            var layout = new Layout { LayoutName = name, ModelType = blockName == BlockTableRecord.ModelSpace, TabOrder = Layouts.Count() };
            layoutDict.SetAt(name, layout);
            layout.BlockTableRecordId = btr.ObjectId;
            btr.layout = layout;
            return layout;
        }

        /// <summary>Adds a record for the named linetype (definition files are not read).</summary>
        public void LoadLineTypeFile(string ltName, string filename)
        {
            if (!linetypes.Has(ltName)) linetypes.Add(new LinetypeTableRecord { Name = ltName, AsciiDescription = ltName });
        }

        /// <summary>Copies the entities into the block record owner (which may be in another drawing).</summary>
        public void WblockCloneObjects(ObjectIdCollection identifiers, ObjectId id, IdMapping mapping, DuplicateRecordCloning cloning, bool deferTranslation)
        {
            if (!(id.Obj is BlockTableRecord target)) throw new Runtime.Exception("eInvalidOwnerObject");
            foreach (ObjectId source in identifiers)
                if (source.Obj is Entity e)
                {
                    var copy = (Entity)e.Clone();
                    target.AppendEntity(copy);
                    if (copy.Layer != null && !target.Database.layers.Has(copy.Layer)) target.Database.layers.Add(new LayerTableRecord { Name = copy.Layer });
                    mapping.Map[source] = copy.ObjectId;
                }
        }

        public void Dispose() { }
    }
}
