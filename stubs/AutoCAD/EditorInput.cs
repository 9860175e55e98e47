// Stand-in for the AutoCAD .NET API (not Autodesk's code): see README.
// The command line: prompts answered from the host's input (HostConsole), selection with DXF filters.
//
// Answers to prompts, one line each:
//   select objects: "" or "all"  every entity of the current space that passes the filter
//                                 (every layout's space when the filter names a layout, code 410);
//                   "x1,y1 x2,y2" the entities inside or crossing that window; "cancel" cancels.
//   point:          "x,y" or "x,y,z"; a keyword; "" gives PromptStatus.None; "cancel" cancels.
//   keywords:       a keyword or its unique start (any case); "" gives None when AllowNone.
// End of input cancels every prompt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public partial struct TypedValue
    {
        public TypedValue(int typeCode, object value) { TypeCode = (short)typeCode; Value = value; }
        public TypedValue(int typeCode) : this(typeCode, null) { }
        public short TypeCode { get; }
        public object Value { get; }
        public override string ToString() => "(" + TypeCode + "," + Value + ")";
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus { None = 1, OK, Keyword, Cancel, Error }

    public partial class PromptResult
    {
        internal PromptResult(PromptStatus status, string text) { Status = status; StringResult = text; }
        public PromptStatus Status { get; }
        public string StringResult { get; }
    }

    public partial class PromptPointResult : PromptResult
    {
        internal PromptPointResult(PromptStatus status, string text, Point3d value) : base(status, text) { Value = value; }
        public Point3d Value { get; }
    }

    public partial class PromptSelectionResult
    {
        internal PromptSelectionResult(PromptStatus status, SelectionSet value) { Status = status; Value = value; }
        public PromptStatus Status { get; }
        public SelectionSet Value { get; }
    }

    public partial class SelectedObject
    {
        internal SelectedObject(ObjectId id) { ObjectId = id; }
        public ObjectId ObjectId { get; }
    }

    public partial class SelectionSet : IEnumerable
    {
        readonly List<ObjectId> ids;
        internal SelectionSet(IEnumerable<ObjectId> ids) { this.ids = ids.ToList(); }
        public int Count => ids.Count;
        public SelectedObject this[int index] => new SelectedObject(ids[index]);
        public ObjectId[] GetObjectIds() => ids.ToArray();
        public IEnumerator GetEnumerator() => ids.Select(i => new SelectedObject(i)).GetEnumerator();
    }

    public partial class KeywordCollection : IEnumerable<string>
    {
        internal readonly List<string> items = new List<string>();
        public void Add(string globalName) => items.Add(globalName);
        public void Add(string globalName, string localName) => items.Add(globalName);
        public string Default { get; set; }
        public int Count => items.Count;
        public IEnumerator<string> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract partial class PromptOptions
    {
        protected PromptOptions(string message) { Message = message; }
        public string Message { get; set; }
        public KeywordCollection Keywords { get; } = new KeywordCollection();
        public bool AppendKeywordsToMessage { get; set; }
        internal string Text =>
            (Message ?? "") + (AppendKeywordsToMessage && Keywords.Count > 0 ? " [" + string.Join("/", Keywords) + "]" : "") + " ";
        /// <summary>The keyword that the answer names (exactly or by its unique start), or null.</summary>
        internal string Match(string answer)
        {
            string exact = Keywords.FirstOrDefault(k => string.Equals(k, answer, StringComparison.OrdinalIgnoreCase));
            if (exact != null || answer.Length == 0) return exact;
            var starts = Keywords.Where(k => k.StartsWith(answer, StringComparison.OrdinalIgnoreCase)).ToList();
            return starts.Count == 1 ? starts[0] : null;
        }
    }

    public partial class PromptKeywordOptions : PromptOptions
    {
        public PromptKeywordOptions(string message) : base(message) { }
        public bool AllowNone { get; set; }
    }

    public abstract partial class PromptCornerOptionsBase : PromptOptions
    {
        protected PromptCornerOptionsBase(string message) : base(message) { }
        public Point3d BasePoint { get; set; }
        public bool UseBasePoint { get; set; }
    }

    public partial class PromptPointOptions : PromptCornerOptionsBase
    {
        public PromptPointOptions(string message) : base(message) { }
        public bool AllowNone { get; set; }
    }

    public partial class PromptEntityOptions : PromptOptions { public PromptEntityOptions(string message) : base(message) { } }
    public partial class PromptNestedEntityOptions : PromptOptions { public PromptNestedEntityOptions(string message) : base(message) { } }
    public partial class PromptStringOptions : PromptOptions { public PromptStringOptions(string message) : base(message) { } }

    public partial class PromptSelectionOptions
    {
        public string MessageForAdding { get; set; }
    }

    public partial class SelectionFilter
    {
        readonly TypedValue[] values;
        public SelectionFilter(TypedValue[] value) { values = value ?? new TypedValue[0]; }
        public TypedValue[] GetFilter() => values;

        /// <summary>Builds the test for one entity; null when the filter is malformed or uses an unknown code.</summary>
        internal Func<Entity, bool> Compile()
        {
            int i = 0;
            try
            {
                Func<Entity, bool> f = Group("AND", ref i);
                return i == values.Length ? f : null;
            }
            catch (Exception) { return null; }
        }

        Func<Entity, bool> Group(string kind, ref int i)
        {
            var items = new List<Func<Entity, bool>>();
            string relation = null;
            while (i < values.Length)
            {
                TypedValue tv = values[i++];
                if (tv.Value == null) throw new FormatException();
                if (tv.TypeCode == -4)
                {
                    string op = tv.Value.ToString().Trim().ToUpperInvariant();
                    if (op.StartsWith("<")) { items.Add(Group(op.Substring(1), ref i)); continue; }
                    if (op.EndsWith(">") && op.Length > 2)
                    {
                        if (op != kind + ">") throw new FormatException();
                        return Combine(kind, items);
                    }
                    Compare(0, 0, op);
                    relation = op;
                    continue;
                }
                items.Add(Leaf(tv.TypeCode, tv.Value, relation ?? "="));
                relation = null;
            }
            if (kind != "AND") throw new FormatException();
            return Combine(kind, items);
        }

        static Func<Entity, bool> Combine(string kind, List<Func<Entity, bool>> items)
        {
            switch (kind)
            {
                case "AND": return e => items.All(f => f(e));
                case "OR": return e => items.Any(f => f(e));
                case "XOR": if (items.Count != 2) throw new FormatException(); return e => items[0](e) ^ items[1](e);
                case "NOT": if (items.Count != 1) throw new FormatException(); return e => !items[0](e);
                default: throw new FormatException();
            }
        }

        static Func<Entity, bool> Leaf(int code, object value, string relation)
        {
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            switch (code)
            {
                case 0: return e => WcMatch(e.DxfName, s);
                case 1: return e => WcMatch(e is DBText t ? t.TextString : e is MText m ? m.Contents : null, s);
                case 2: return e => e is BlockReference b && WcMatch(b.Name, s);
                case 5: return e => string.Equals(e.Handle.ToString(), s, StringComparison.OrdinalIgnoreCase);
                case 6: return e => WcMatch(e.Linetype, s);
                case 8: return e => WcMatch(e.Layer, s);
                case 410: return e => WcMatch(LayoutOf(e), s);
                case 62:
                    int n = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    return e => Compare(e.ColorIndex, n, relation);
                default: throw new FormatException();
            }
        }

        internal static string LayoutOf(Entity e) => ((e.owner as BlockTableRecord)?.layout)?.LayoutName;

        static bool Compare(int a, int b, string relation)
        {
            switch (relation)
            {
                case "*": return true;
                case "=": return a == b;
                case "!=": case "/=": case "<>": return a != b;
                case "<": return a < b;
                case "<=": return a <= b;
                case ">": return a > b;
                case ">=": return a >= b;
                default: throw new FormatException();
            }
        }

        /// <summary>Wildcard match: * ? # (digit) @ (letter) . (other) [..] [~..] ~ (not) ` (escape), comma lists.</summary>
        internal static bool WcMatch(string text, string pattern)
        {
            if (text == null) return false;
            foreach (string alt in Regex.Split(pattern, "(?<!`),"))
            {
                string p = alt;
                bool negate = p.StartsWith("~") && p.Length > 1;
                if (negate) p = p.Substring(1);
                var re = new StringBuilder("^");
                for (int k = 0; k < p.Length; k++)
                {
                    char c = p[k];
                    if (c == '`' && k + 1 < p.Length) re.Append(Regex.Escape(p[++k].ToString()));
                    else if (c == '*') re.Append(".*");
                    else if (c == '?') re.Append('.');
                    else if (c == '#') re.Append("[0-9]");
                    else if (c == '@') re.Append("[A-Za-z]");
                    else if (c == '.') re.Append("[^A-Za-z0-9]");
                    else if (c == '[')
                    {
                        int end = p.IndexOf(']', k + 1);
                        if (end < 0) { re.Append(@"\["); continue; }
                        string set = p.Substring(k + 1, end - k - 1);
                        re.Append('[').Append(set.StartsWith("~") ? "^" + Regex.Escape(set.Substring(1)) : Regex.Escape(set)).Append(']');
                        k = end;
                    }
                    else re.Append(Regex.Escape(c.ToString()));
                }
                bool hit = Regex.IsMatch(text, re.Append('$').ToString(), RegexOptions.IgnoreCase);
                if (hit != negate) return true;
            }
            return false;
        }
    }

    public partial class Editor
    {
        readonly Document document;
        ObjectId[] implied = new ObjectId[0];
        ViewTableRecord view = new ViewTableRecord();
        internal Editor(Document document) { this.document = document; }
        public Document Document => document;
        public Matrix3d CurrentUserCoordinateSystem { get; set; } = Matrix3d.Identity;

        public void WriteMessage(string message) => HostConsole.Write(message);
        public void WriteMessage(string format, params object[] args) => HostConsole.Write(string.Format(format, args));
        public void Regen() { }
        public ViewTableRecord GetCurrentView() => (ViewTableRecord)view.Clone();
        public void SetCurrentView(ViewTableRecord value) => view = (ViewTableRecord)value.Clone();

        public PromptSelectionResult SelectImplied() =>
            new PromptSelectionResult(implied.Length > 0 ? PromptStatus.OK : PromptStatus.Error, new SelectionSet(implied));
        public void SetImpliedSelection(ObjectId[] selectedObjects) => implied = (selectedObjects ?? new ObjectId[0]).ToArray();

        public PromptSelectionResult GetSelection() => GetSelection(new PromptSelectionOptions(), null);
        public PromptSelectionResult GetSelection(SelectionFilter filter) => GetSelection(new PromptSelectionOptions(), filter);
        public PromptSelectionResult GetSelection(PromptSelectionOptions options) => GetSelection(options, null);
        public PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filter)
        {
            while (true)
            {
                string answer = HostConsole.Prompt(options.MessageForAdding ?? "Select objects:");
                if (answer == null || answer.Equals("cancel", StringComparison.OrdinalIgnoreCase))
                    return new PromptSelectionResult(PromptStatus.Cancel, null);
                if (answer == "" || answer.Equals("all", StringComparison.OrdinalIgnoreCase)) return Select(filter, null, null);
                string[] parts = answer.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2 && HostConsole.TryPoint(parts[0], out Point3d a) && HostConsole.TryPoint(parts[1], out Point3d b))
                    return Select(filter, a, b);
                HostConsole.Write("\n*Invalid selection*");
            }
        }

        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2) => Select(null, pt1, pt2);
        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2, SelectionFilter filter) => Select(filter, pt1, pt2);
        public PromptSelectionResult SelectAll(SelectionFilter filter) => Select(filter, null, null, true);

        /// <summary>The entities that pass the filter (and touch the window, if one is given).</summary>
        PromptSelectionResult Select(SelectionFilter filter, Point3d? a, Point3d? b, bool allSpaces = false)
        {
            Func<Entity, bool> test = filter == null ? (e => true) : filter.Compile();
            if (test == null) return new PromptSelectionResult(PromptStatus.Error, null);
            Database db = document.Database;
            allSpaces |= filter != null && filter.GetFilter().Any(v => v.TypeCode == 410);
            IEnumerable<BlockTableRecord> spaces = allSpaces
                ? db.Layouts.Select(l => (BlockTableRecord)l.BlockTableRecordId.Obj)
                : new[] { (BlockTableRecord)db.CurrentSpaceId.Obj };
            var ids = new List<ObjectId>();
            foreach (BlockTableRecord space in spaces)
                foreach (Entity e in space.items.Where(x => !x.IsErased && test(x)))
                    if (a == null || Touches(e, a.Value, b.Value)) ids.Add(e.ObjectId);
            return new PromptSelectionResult(ids.Count > 0 ? PromptStatus.OK : PromptStatus.Error, new SelectionSet(ids));
        }

        internal static bool Touches(Entity e, Point3d a, Point3d b)
        {
            Extents3d? x = e.GetExtents(Matrix3d.Identity);
            return x != null && x.Value.MinPoint.X <= Math.Max(a.X, b.X) && x.Value.MaxPoint.X >= Math.Min(a.X, b.X)
                && x.Value.MinPoint.Y <= Math.Max(a.Y, b.Y) && x.Value.MaxPoint.Y >= Math.Min(a.Y, b.Y);
        }

        public PromptPointResult GetPoint(string message) => GetPoint(new PromptPointOptions(message));
        public PromptPointResult GetPoint(PromptPointOptions options)
        {
            while (true)
            {
                string answer = HostConsole.Prompt(options.Text);
                if (answer == null || answer.Equals("cancel", StringComparison.OrdinalIgnoreCase))
                    return new PromptPointResult(PromptStatus.Cancel, null, default(Point3d));
                if (answer == "") return new PromptPointResult(PromptStatus.None, "", default(Point3d));
                if (HostConsole.TryPoint(answer, out Point3d p)) return new PromptPointResult(PromptStatus.OK, answer, p);
                string k = options.Match(answer);
                if (k != null) return new PromptPointResult(PromptStatus.Keyword, k, default(Point3d));
                HostConsole.Write("\nInvalid point.");
            }
        }

        public PromptResult GetKeywords(PromptKeywordOptions options)
        {
            while (true)
            {
                string answer = HostConsole.Prompt(options.Text);
                if (answer == null || answer.Equals("cancel", StringComparison.OrdinalIgnoreCase))
                    return new PromptResult(PromptStatus.Cancel, null);
                if (answer == "" && options.AllowNone) return new PromptResult(PromptStatus.None, options.Keywords.Default ?? "");
                string k = options.Match(answer);
                if (k != null) return new PromptResult(PromptStatus.OK, k);
                HostConsole.Write("\nInvalid option keyword.");
            }
        }
    }
}
