// Stand-in for the AutoCAD .NET API (not Autodesk's code): see README.
// The in-memory drawing: object ids, objects, transactions and the Database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsInterface;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead = 0, ForWrite = 1 }

    /// <summary>DXF group codes (the values are the real group numbers; the callers cast them to int).</summary>
    public enum DxfCode
    {
        XDictionary = -6, PReactors = -5, Operator = -4, Start = 0, Text = 1, BlockName = 2,
        AttributePrompt = 3, TextFontFile = 3, DimStyleName = 3, Description = 3,
        TextBigFontFile = 4, CLShapeName = 4, Handle = 5, LinetypeName = 6, LayerName = 8, CLShapeText = 9,
        Real = 40, Color = 62, ColorIndex = 62, LayoutName = 410
    }

    public enum DuplicateRecordCloning { Ignore = 1 }

    public partial struct Handle
    {
        public Handle(long value) { Value = value; }
        public long Value { get; }
        public override string ToString() => Value.ToString("X");
    }

    /// <summary>Refers to one object of a Database; equal ids are the same object.</summary>
    public partial struct ObjectId : IEquatable<ObjectId>
    {
        internal readonly DBObject Obj;
        internal ObjectId(DBObject obj) { Obj = obj; }
        public static ObjectId Null => default(ObjectId);
        public bool IsNull => Obj == null;
        public bool IsErased => Obj != null && Obj.IsErased;
        public Handle Handle => Obj == null ? default(Handle) : new Handle(Obj.handle);
        public Database Database => Obj?.Database;
        /// <summary>Opens through the top transaction of the object's database (or directly).</summary>
        public DBObject GetObject(OpenMode mode) => GetObject(mode, false);
        public DBObject GetObject(OpenMode mode, bool openErased)
        {
            if (Obj == null) throw new Runtime.Exception("eNullObjectId");
            Transaction tr = Obj.Database?.TransactionManager.TopTransaction;
            return tr != null ? tr.GetObject(this, mode, openErased) : Obj;
        }
        public bool Equals(ObjectId other) => ReferenceEquals(Obj, other.Obj);
        public override bool Equals(object o) => o is ObjectId id && Equals(id);
        public override int GetHashCode() => Obj == null ? 0 : Obj.handle.GetHashCode();
        public static bool operator ==(ObjectId a, ObjectId b) => a.Equals(b);
        public static bool operator !=(ObjectId a, ObjectId b) => !a.Equals(b);
        public override string ToString() => "(" + (Obj == null ? "0" : Obj.handle.ToString()) + ")";
    }

    public partial class ObjectIdCollection : List<ObjectId>
    {
        public ObjectIdCollection() { }
        public ObjectIdCollection(IEnumerable<ObjectId> ids) : base(ids) { }
    }

    public partial class DBObjectCollection : List<DBObject> { }

    public partial class IdMapping
    {
        internal readonly Dictionary<ObjectId, ObjectId> Map = new Dictionary<ObjectId, ObjectId>();
        public bool Contains(ObjectId key) => Map.ContainsKey(key);
    }

    /// <summary>Every object that a Database can hold.</summary>
    public abstract partial class DBObject : Drawable
    {
        internal long handle;
        internal Database db;
        internal DBObject owner;
        internal DBObject extDict;
        public ObjectId ObjectId => db == null ? ObjectId.Null : new ObjectId(this);
        public ObjectId Id => ObjectId;
        public ObjectId OwnerId => owner == null ? ObjectId.Null : owner.ObjectId;
        public Database Database => db;
        public Handle Handle => new Handle(handle);
        public bool IsErased { get; private set; }
        public ObjectId ExtensionDictionary => extDict == null ? ObjectId.Null : extDict.ObjectId;
        public void CreateExtensionDictionary()
        {
            if (extDict == null && db != null) { extDict = new DBDictionary(); db.AddObject(extDict, this); }
        }
        public void Erase() => Erase(true);
        public void Erase(bool erasing) { Track(); IsErased = erasing; }
        public void UpgradeOpen() => Track();
        internal void Track() => db?.TransactionManager.TopTransaction?.Track(this);
        internal virtual IEnumerable<DBObject> SubObjects() { yield break; }

        /// <summary>A deep copy that belongs to no database.</summary>
        public override object Clone()
        {
            var c = (DBObject)MemberwiseClone();
            CopyLists(c);
            c.db = null; c.handle = 0; c.owner = null; c.extDict = null; c.IsErased = false;
            return c;
        }

        internal static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        /// <summary>Gives the copy its own lists (of values or of owned sub-objects, which are cloned).</summary>
        internal static void CopyLists(object copy)
        {
            foreach (FieldInfo f in Fields(copy.GetType()))
                if (f.GetValue(copy) is IList list && f.FieldType.IsGenericType)
                {
                    var fresh = (IList)Activator.CreateInstance(f.FieldType);
                    foreach (object o in list) fresh.Add(o is Vertex v ? v.Clone() : o);
                    f.SetValue(copy, fresh);
                }
        }

        internal object Snapshot() { object s = MemberwiseClone(); SnapshotLists(s); return s; }
        static void SnapshotLists(object s)
        {
            foreach (FieldInfo f in Fields(s.GetType()))
                if (f.GetValue(s) is IList list && f.FieldType.IsGenericType)
                    f.SetValue(s, Activator.CreateInstance(f.FieldType, list));
        }
        internal void Restore(object s) { foreach (FieldInfo f in Fields(GetType())) f.SetValue(this, f.GetValue(s)); }
    }

    public partial class Transaction : Runtime.DisposableWrapper
    {
        readonly TransactionManager manager;
        readonly List<DBObject> created = new List<DBObject>();
        readonly Dictionary<DBObject, object> saved = new Dictionary<DBObject, object>();
        bool done;
        internal Transaction(TransactionManager manager) { this.manager = manager; }
        public TransactionManager TransactionManager => manager;

        public DBObject GetObject(ObjectId id, OpenMode mode) => GetObject(id, mode, false, false);
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased) => GetObject(id, mode, openErased, false);
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            if (id.Obj == null) throw new Runtime.Exception("eNullObjectId");
            if (id.Obj.IsErased && !openErased) throw new Runtime.Exception("eWasErased");
            if (mode == OpenMode.ForWrite) Track(id.Obj);
            return id.Obj;
        }

        /// <summary>Records the object's state once, so that Abort can put it back.</summary>
        internal void Track(DBObject obj) { if (!done && !saved.ContainsKey(obj)) saved[obj] = obj.Snapshot(); }

        public void AddNewlyCreatedDBObject(DBObject obj, bool add) { if (add) created.Add(obj); else created.Remove(obj); }

        public void Commit()
        {
            if (done) return;
            done = true;
            manager.Pop(this);
            Transaction outer = manager.TopTransaction;
            if (outer != null)
            {
                foreach (var kv in saved) if (!outer.saved.ContainsKey(kv.Key)) outer.saved[kv.Key] = kv.Value;
                outer.created.AddRange(created);
            }
        }

        public void Abort()
        {
            if (done) return;
            done = true;
            manager.Pop(this);
            foreach (var kv in saved) kv.Key.Restore(kv.Value);
            foreach (DBObject o in created) o.Unlink();
        }

        protected override void DeleteUnmanagedObject() => Abort();
    }

    public partial class TransactionManager
    {
        readonly List<Transaction> stack = new List<Transaction>();
        internal TransactionManager(Database db) { Database = db; }
        public Database Database { get; }
        public Transaction StartTransaction() { var t = new Transaction(this); stack.Add(t); return t; }
        public Transaction TopTransaction => stack.Count == 0 ? null : stack[stack.Count - 1];
        internal void Pop(Transaction t) => stack.Remove(t);
        public DBObject GetObject(ObjectId id, OpenMode mode) => TopTransaction != null ? TopTransaction.GetObject(id, mode) : id.GetObject(mode);
    }

    public partial class DBObject
    {
        /// <summary>Takes a new object that Abort throws away out of its owner.</summary>
        internal void Unlink()
        {
            if (owner is BlockTableRecord b) b.items.Remove(this as Entity);
            else if (owner is SymbolTable t) t.records.Remove(this as SymbolTableRecord);
            else if (owner is DBDictionary d) d.entries.RemoveAll(e => e.Value == this);
            IsErased = true;
        }
    }

    public partial class DBDictionary : DBObject, IEnumerable<DBDictionaryEntry>
    {
        internal List<KeyValuePair<string, DBObject>> entries = new List<KeyValuePair<string, DBObject>>();
        public int Count => entries.Count;
        public bool Contains(string key) => entries.Any(e => string.Equals(e.Key, key, StringComparison.OrdinalIgnoreCase));
        public ObjectId GetAt(string key)
        {
            foreach (var e in entries) if (string.Equals(e.Key, key, StringComparison.OrdinalIgnoreCase)) return e.Value.ObjectId;
            throw new Runtime.Exception("eKeyNotFound");
        }
        public ObjectId SetAt(string key, DBObject value)
        {
            Track();
            entries.RemoveAll(e => string.Equals(e.Key, key, StringComparison.OrdinalIgnoreCase));
            entries.Add(new KeyValuePair<string, DBObject>(key, value));
            if (db != null && value.db == null) db.AddObject(value, this);
            return value.ObjectId;
        }
        public IEnumerator<DBDictionaryEntry> GetEnumerator()
        {
            foreach (var e in entries.ToList()) if (!e.Value.IsErased) yield return new DBDictionaryEntry(e.Key, e.Value.ObjectId);
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        internal override IEnumerable<DBObject> SubObjects() => entries.Select(e => e.Value);
    }

    public partial struct DBDictionaryEntry
    {
        public DBDictionaryEntry(string key, ObjectId value) { Key = key; Value = value; }
        public string Key { get; }
        public ObjectId Value { get; }
        public override string ToString() => "[" + Key + ", " + Value + "]";
    }

    public partial class DBObjectReference
    {
        public DBObjectReference(ObjectId id) { ObjectId = id; }
        public ObjectId ObjectId { get; }
    }

    public partial class DBObjectReferenceCollection : CollectionBase
    {
        public void Add(DBObjectReference reference) => List.Add(reference);
        public DBObjectReference this[int index] => (DBObjectReference)List[index];
    }

    public partial class CustomScale
    {
        public CustomScale(double numerator, double denominator) { Numerator = numerator; Denominator = denominator; }
        public double Numerator { get; }
        public double Denominator { get; }
    }

    /// <summary>The three spellings that callers use for the "add" flag.</summary>
    public static partial class TransactionExtensions
    {
        public static void AddNewlyCreatedDBObject(this Transaction tr, DBObject obj, bool addIt) => tr.AddNewlyCreatedDBObject(obj, addIt);
    }

    public static partial class TransactionExtensions2
    {
        public static void AddNewlyCreatedDBObject(this Transaction tr, DBObject obj, bool addToOwner) => tr.AddNewlyCreatedDBObject(obj, addToOwner);
    }
}

namespace Autodesk.AutoCAD.DatabaseServices.Filters
{
    public abstract partial class Filter : DBObject { }

    public partial struct SpatialFilterDefinition
    {
        public SpatialFilterDefinition(Point2dCollection boundary, bool enabled) { Boundary = boundary; Enabled = enabled; }
        public Point2dCollection Boundary { get; set; }
        public bool Enabled { get; set; }
    }

    /// <summary>The clip of a block reference (held in its extension dictionary).</summary>
    public partial class SpatialFilter : Filter
    {
        public SpatialFilterDefinition Definition { get; set; }
    }
}
