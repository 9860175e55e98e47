// Stand-in for the AutoCAD .NET API (not Autodesk's code): see README.
// Drawing objects: entities with their properties, extents and transforms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public partial struct Extents3d
    {
        public Extents3d(Point3d min, Point3d max) { MinPoint = min; MaxPoint = max; }
        public Point3d MinPoint { get; private set; }
        public Point3d MaxPoint { get; private set; }
        public void AddPoint(Point3d p)
        {
            MinPoint = new Point3d(Math.Min(MinPoint.X, p.X), Math.Min(MinPoint.Y, p.Y), Math.Min(MinPoint.Z, p.Z));
            MaxPoint = new Point3d(Math.Max(MaxPoint.X, p.X), Math.Max(MaxPoint.Y, p.Y), Math.Max(MaxPoint.Z, p.Z));
        }
        internal static Extents3d? Of(IEnumerable<Point3d> points)
        {
            Extents3d? r = null;
            foreach (Point3d p in points) { var e = r ?? new Extents3d(p, p); e.AddPoint(p); r = e; }
            return r;
        }
        internal IEnumerable<Point3d> Corners()
        {
            foreach (double x in new[] { MinPoint.X, MaxPoint.X })
                foreach (double y in new[] { MinPoint.Y, MaxPoint.Y })
                    foreach (double z in new[] { MinPoint.Z, MaxPoint.Z }) yield return new Point3d(x, y, z);
        }
        public override string ToString() => "(" + MinPoint + "," + MaxPoint + ")";
    }

    public abstract partial class Entity : DBObject
    {
        public string Layer { get; set; } = "0";
        public int ColorIndex { get; set; } = 256;
        public string Linetype { get; set; } = "ByLayer";
        public double LinetypeScale { get; set; } = 1;
        public bool Visible { get; set; } = true;
        public string BlockName => (owner as BlockTableRecord)?.Name;
        /// <summary>The DXF type name (group 0) that selection filters compare.</summary>
        internal abstract string DxfName { get; }
        public void SetDatabaseDefaults()
        {
            Database d = db ?? Database.Working;
            if (d != null) Layer = d.ClayerName;
        }
        /// <summary>Points whose box is the entity's box (text and arcs give their own).</summary>
        internal virtual IEnumerable<Point3d> ExtentPoints() { yield break; }
        /// <summary>Box of the entity after the transform m (for block contents).</summary>
        internal virtual Extents3d? GetExtents(Matrix3d m) => Extents3d.Of(ExtentPoints().Select(p => p.TransformBy(m)));
        public Extents3d GeometricExtents => GetExtents(Matrix3d.Identity) ?? throw new Runtime.Exception("eNullExtents");
        public void TransformBy(Matrix3d m) { Track(); Transform(m); }
        internal virtual void Transform(Matrix3d m) { }
        internal static double Angle(Matrix3d m, double angle, out double scale)
        {
            Vector3d v = new Vector3d(Math.Cos(angle), Math.Sin(angle), 0).TransformBy(m);
            scale = v.Length;
            return Math.Atan2(v.Y, v.X);
        }
    }

    public abstract partial class Curve : Entity
    {
        public virtual Point3d StartPoint { get; set; }
        public virtual Point3d EndPoint { get; set; }
        public virtual bool Closed { get; set; }
        public virtual double Area => 0;
        /// <summary>Offset copies: exact for lines, circles and arcs; other curves give a copy.</summary>
        public virtual DBObjectCollection GetOffsetCurves(double offsetDist) => new DBObjectCollection { (DBObject)Clone() };
    }

    public partial class Line : Curve
    {
        public Line() { }
        public Line(Point3d start, Point3d end) { StartPoint = start; EndPoint = end; }
        internal override string DxfName => "LINE";
        public double Length => StartPoint.DistanceTo(EndPoint);
        public Vector3d Delta => StartPoint.GetVectorTo(EndPoint);
        internal override IEnumerable<Point3d> ExtentPoints() => new[] { StartPoint, EndPoint };
        internal override void Transform(Matrix3d m) { StartPoint = StartPoint.TransformBy(m); EndPoint = EndPoint.TransformBy(m); }
        public override DBObjectCollection GetOffsetCurves(double d)
        {
            Vector3d n = new Vector3d(Delta.Y, -Delta.X, 0).GetNormal() * d;
            return new DBObjectCollection { new Line(StartPoint + n, EndPoint + n) { Layer = Layer } };
        }
    }

    public partial class Circle : Curve
    {
        public Circle() { }
        public Circle(Point3d center, Vector3d normal, double radius) { Center = center; Normal = normal; Radius = radius; }
        internal override string DxfName => "CIRCLE";
        public Point3d Center { get; set; }
        public double Radius { get; set; }
        public Vector3d Normal { get; set; } = Vector3d.ZAxis;
        public override bool Closed { get => true; set { } }
        public override double Area => Math.PI * Radius * Radius;
        public override Point3d StartPoint { get => Center + new Vector3d(Radius, 0, 0); set { } }
        public override Point3d EndPoint { get => StartPoint; set { } }
        internal override Extents3d? GetExtents(Matrix3d m)
        {
            Angle(m, 0, out double s);
            Point3d c = Center.TransformBy(m);
            var r = new Vector3d(Radius * s, Radius * s, 0);
            return new Extents3d(c - r, c + r);
        }
        internal override void Transform(Matrix3d m) { Angle(m, 0, out double s); Center = Center.TransformBy(m); Radius *= s; }
        public override DBObjectCollection GetOffsetCurves(double d) => new DBObjectCollection { new Circle(Center, Normal, Radius + d) { Layer = Layer } };
    }

    public partial class Arc : Curve
    {
        public Arc() { }
        public Arc(Point3d center, double radius, double startAngle, double endAngle) { Center = center; Radius = radius; StartAngle = startAngle; EndAngle = endAngle; }
        internal override string DxfName => "ARC";
        public Point3d Center { get; set; }
        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        Point3d At(double a) => Center + new Vector3d(Radius * Math.Cos(a), Radius * Math.Sin(a), 0);
        public override Point3d StartPoint { get => At(StartAngle); set { } }
        public override Point3d EndPoint { get => At(EndAngle); set { } }
        internal override IEnumerable<Point3d> ExtentPoints()
        {
            yield return StartPoint; yield return EndPoint;
            double sweep = ((EndAngle - StartAngle) % (2 * Math.PI) + 2 * Math.PI) % (2 * Math.PI);
            for (int q = 0; q < 8; q++)
            {
                double a = q * Math.PI / 2, off = ((a - StartAngle) % (2 * Math.PI) + 2 * Math.PI) % (2 * Math.PI);
                if (off <= sweep && q < 4) yield return At(a);
            }
        }
        internal override void Transform(Matrix3d m)
        {
            Point3d c = Center.TransformBy(m), s = StartPoint.TransformBy(m), e = EndPoint.TransformBy(m);
            if (m.Determinant < 0) { Point3d t = s; s = e; e = t; }
            Center = c; Radius = c.DistanceTo(s);
            StartAngle = Math.Atan2(s.Y - c.Y, s.X - c.X); EndAngle = Math.Atan2(e.Y - c.Y, e.X - c.X);
        }
        public override DBObjectCollection GetOffsetCurves(double d) => new DBObjectCollection { new Arc(Center, Radius + d, StartAngle, EndAngle) { Layer = Layer } };
    }

    /// <summary>Light-weight polyline: 2D vertices with bulge and widths at an elevation.</summary>
    public partial class Polyline : Curve
    {
        internal struct V { public Point2d P; public double Bulge, Start, End; }
        internal List<V> vertices = new List<V>();
        public Polyline() { }
        public Polyline(int vertices) { }
        internal override string DxfName => "LWPOLYLINE";
        public double Elevation { get; set; }
        public Vector3d Normal { get; set; } = Vector3d.ZAxis;
        public int NumberOfVertices => vertices.Count;
        public override bool Closed { get; set; }
        public void AddVertexAt(int index, Point2d pt, double bulge, double startWidth, double endWidth) =>
            vertices.Insert(index, new V { P = pt, Bulge = bulge, Start = startWidth, End = endWidth });
        public Point3d GetPoint3dAt(int index) => new Point3d(vertices[index].P.X, vertices[index].P.Y, Elevation);
        public void SetBulgeAt(int index, double bulge) { V v = vertices[index]; v.Bulge = bulge; vertices[index] = v; }
        public double GetStartWidthAt(int index) => vertices[index].Start;
        public double GetEndWidthAt(int index) => vertices[index].End;
        public void SetStartWidthAt(int index, double w) { V v = vertices[index]; v.Start = w; vertices[index] = v; }
        public void SetEndWidthAt(int index, double w) { V v = vertices[index]; v.End = w; vertices[index] = v; }
        public override Point3d StartPoint { get => GetPoint3dAt(0); set { } }
        public override Point3d EndPoint { get => GetPoint3dAt(Closed ? 0 : vertices.Count - 1); set { } }
        /// <summary>Area of the straight-edged outline (bulges left out).</summary>
        public override double Area
        {
            get
            {
                double a = 0;
                for (int i = 0; i < vertices.Count; i++) { Point2d p = vertices[i].P, q = vertices[(i + 1) % vertices.Count].P; a += p.X * q.Y - q.X * p.Y; }
                return Math.Abs(a) / 2;
            }
        }
        public double Length
        {
            get
            {
                double l = 0;
                for (int i = 0; i + 1 < vertices.Count + (Closed ? 1 : 0); i++) l += vertices[i].P.GetDistanceTo(vertices[(i + 1) % vertices.Count].P);
                return l;
            }
        }
        internal override IEnumerable<Point3d> ExtentPoints()
        {
            for (int i = 0; i < vertices.Count; i++) yield return GetPoint3dAt(i);
        }
        internal override void Transform(Matrix3d m)
        {
            bool mirror = m.Determinant < 0;
            for (int i = 0; i < vertices.Count; i++)
            {
                Point3d p = GetPoint3dAt(i).TransformBy(m);
                V v = vertices[i]; v.P = new Point2d(p.X, p.Y); if (mirror) v.Bulge = -v.Bulge; vertices[i] = v;
                if (i == 0) Elevation = p.Z;
            }
        }
    }

    /// <summary>The older 2D polyline; its vertices are objects of their own in the store.</summary>
    public partial class Polyline2d : Curve, IEnumerable
    {
        internal List<Vertex2d> verts = new List<Vertex2d>();
        internal override string DxfName => "POLYLINE";
        public override bool Closed { get; set; }
        public ObjectId AppendVertex(Vertex2d vertex)
        {
            Track(); verts.Add(vertex);
            if (db != null) db.AddObject(vertex, this);
            return vertex.ObjectId;
        }
        public IEnumerator GetEnumerator() => verts.Where(v => !v.IsErased).Select(v => (object)v.ObjectId).ToList().GetEnumerator();
        public override Point3d StartPoint { get => verts[0].Position; set { } }
        public override Point3d EndPoint { get => verts[Closed ? 0 : verts.Count - 1].Position; set { } }
        internal override IEnumerable<Point3d> ExtentPoints() => verts.Select(v => v.Position);
        internal override void Transform(Matrix3d m) { foreach (Vertex2d v in verts) v.Transform(m); }
        internal override IEnumerable<DBObject> SubObjects() => verts;
    }

    public abstract partial class Vertex : Entity { }

    public partial class Vertex2d : Vertex
    {
        public Vertex2d() { }
        public Vertex2d(Point3d position, double bulge, double startWidth, double endWidth, double tangent) { Position = position; Bulge = bulge; }
        internal override string DxfName => "VERTEX";
        public Point3d Position { get; set; }
        public double Bulge { get; set; }
        internal override IEnumerable<Point3d> ExtentPoints() { yield return Position; }
        internal override void Transform(Matrix3d m) => Position = Position.TransformBy(m);
    }

    public partial class Spline : Curve
    {
        internal List<Point3d> points = new List<Point3d>();
        public Spline() { }
        public Spline(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, int order, double fitTolerance)
        { points.AddRange(fitPoints); Degree = order - 1; }
        internal override string DxfName => "SPLINE";
        public int Degree { get; set; }
        public int NumControlPoints => points.Count;
        public void SetControlPointAt(int index, Point3d point) { while (points.Count <= index) points.Add(point); points[index] = point; }
        internal override IEnumerable<Point3d> ExtentPoints() => points;
        internal override void Transform(Matrix3d m) { for (int i = 0; i < points.Count; i++) points[i] = points[i].TransformBy(m); }
    }

    public partial class Leader : Curve
    {
        internal List<Point3d> points = new List<Point3d>();
        internal override string DxfName => "LEADER";
        public bool HasArrowHead { get; set; }
        public ObjectId Annotation { get; set; }
        public bool AppendVertex(Point3d pt) { points.Add(pt); return true; }
        public void EvaluateLeader() { }
        internal override IEnumerable<Point3d> ExtentPoints() => points;
        internal override void Transform(Matrix3d m) { for (int i = 0; i < points.Count; i++) points[i] = points[i].TransformBy(m); }
    }

    public partial class DBText : Entity
    {
        internal override string DxfName => "TEXT";
        public Point3d Position { get; set; }
        public double Height { get; set; } = 2.5;
        public string TextString { get; set; } = "";
        public double Rotation { get; set; }
        public double WidthFactor { get; set; } = 1;
        /// <summary>An approximate box: each character 0.7 of the height wide.</summary>
        internal override IEnumerable<Point3d> ExtentPoints()
        {
            double w = Math.Max(1, TextString.Length) * Height * 0.7 * WidthFactor;
            Vector3d x = new Vector3d(Math.Cos(Rotation), Math.Sin(Rotation), 0), y = new Vector3d(-x.Y, x.X, 0);
            return new[] { Position, Position + x * w, Position + y * Height, Position + x * w + y * Height };
        }
        internal override void Transform(Matrix3d m) { Position = Position.TransformBy(m); Rotation = Angle(m, Rotation, out double s); Height *= s; }
    }

    public partial class MText : Entity
    {
        internal override string DxfName => "MTEXT";
        public Point3d Location { get; set; }
        public double Width { get; set; }
        public double TextHeight { get; set; } = 2.5;
        public string Contents { get; set; } = "";
        public string Text => Contents;
        /// <summary>Location is the top left corner; lines split at "\P".</summary>
        internal override IEnumerable<Point3d> ExtentPoints()
        {
            string[] lines = Contents.Split(new[] { "\\P", "\n" }, StringSplitOptions.None);
            double w = Width > 0 ? Width : lines.Max(l => l.Length) * TextHeight * 0.7;
            return new[] { Location, Location + new Vector3d(w, -lines.Length * TextHeight * 1.6, 0) };
        }
        internal override void Transform(Matrix3d m) { Location = Location.TransformBy(m); Angle(m, 0, out double s); TextHeight *= s; Width *= s; }
    }

    public partial class DBPoint : Entity
    {
        public DBPoint() { }
        public DBPoint(Point3d position) { Position = position; }
        internal override string DxfName => "POINT";
        public Point3d Position { get; set; }
        internal override IEnumerable<Point3d> ExtentPoints() { yield return Position; }
        internal override void Transform(Matrix3d m) => Position = Position.TransformBy(m);
    }

    public partial class Solid : Entity
    {
        internal List<Point3d> points = new List<Point3d>();
        public Solid() { }
        public Solid(Point3d p0, Point3d p1, Point3d p2, Point3d p3) { points.AddRange(new[] { p0, p1, p2, p3 }); }
        internal override string DxfName => "SOLID";
        internal override IEnumerable<Point3d> ExtentPoints() => points;
        internal override void Transform(Matrix3d m) { for (int i = 0; i < points.Count; i++) points[i] = points[i].TransformBy(m); }
    }

    public enum HatchPatternType { PreDefined = 1 }
    [Flags] public enum HatchLoopTypes { Default = 0, Outermost = 1 }

    public partial class Hatch : Entity
    {
        internal List<ObjectId> loops = new List<ObjectId>();
        internal override string DxfName => "HATCH";
        public HatchPatternType PatternType { get; private set; }
        public string PatternName { get; private set; } = "";
        public double PatternScale { get; set; } = 1;
        public bool Associative { get; set; }
        public int NumberOfLoops { get; private set; }
        public void SetHatchPattern(HatchPatternType type, string name) { PatternType = type; PatternName = name; }
        public void AppendLoop(HatchLoopTypes type, ObjectIdCollection ids) { loops.AddRange(ids); NumberOfLoops++; }
        public void EvaluateHatch(bool underEstimateNumLines) { }
        /// <summary>The box of its boundary objects.</summary>
        internal override Extents3d? GetExtents(Matrix3d m) =>
            Extents3d.Of(loops.Where(i => i.Obj is Entity).SelectMany(i => ((Entity)i.Obj).GetExtents(m)?.Corners() ?? Enumerable.Empty<Point3d>()));
    }

    public static partial class HatchExtensions
    {
        public static void EvaluateHatch(this Hatch hatch, bool evaluateAssocLoop) => hatch.EvaluateHatch(underEstimateNumLines: evaluateAssocLoop);
    }

    public partial class FeatureControlFrame : Entity
    {
        internal override string DxfName => "TOLERANCE";
        public Point3d Location { get; set; }
        public string Text { get; set; } = "";
        internal override IEnumerable<Point3d> ExtentPoints() { yield return Location; }
        internal override void Transform(Matrix3d m) => Location = Location.TransformBy(m);
    }

    public partial class ProxyEntity : Entity
    {
        internal List<ObjectId> references = new List<ObjectId>();
        internal override string DxfName => "ACAD_PROXY_ENTITY";
        public DBObjectReferenceCollection GetReferences()
        {
            var c = new DBObjectReferenceCollection();
            foreach (ObjectId id in references) c.Add(new DBObjectReference(id));
            return c;
        }
    }

    public abstract partial class Dimension : Entity
    {
        internal override string DxfName => "DIMENSION";
        public ObjectId DimensionStyle { get; set; }
        public string DimensionText { get; set; } = "";
    }

    public partial class AlignedDimension : Dimension
    {
        public AlignedDimension() { }
        public AlignedDimension(Point3d xLine1Point, Point3d xLine2Point, Point3d dimLinePoint, string dimensionText, ObjectId dimensionStyle)
        { XLine1Point = xLine1Point; XLine2Point = xLine2Point; DimLinePoint = dimLinePoint; DimensionText = dimensionText; DimensionStyle = dimensionStyle; }
        public Point3d XLine1Point { get; set; }
        public Point3d XLine2Point { get; set; }
        public Point3d DimLinePoint { get; set; }
        internal override IEnumerable<Point3d> ExtentPoints() => new[] { XLine1Point, XLine2Point, DimLinePoint };
    }

    public partial class ArcDimension : Dimension
    {
        public ArcDimension(Point3d centerPoint, Point3d xLine1Point, Point3d xLine2Point, Point3d arcPoint, string dimensionText, ObjectId dimensionStyle)
        { CenterPoint = centerPoint; XLine1Point = xLine1Point; XLine2Point = xLine2Point; ArcPoint = arcPoint; DimensionText = dimensionText; DimensionStyle = dimensionStyle; }
        public Point3d CenterPoint { get; set; }
        public Point3d XLine1Point { get; set; }
        public Point3d XLine2Point { get; set; }
        public Point3d ArcPoint { get; set; }
        internal override IEnumerable<Point3d> ExtentPoints() => new[] { XLine1Point, XLine2Point, ArcPoint };
    }

    public partial class LineAngularDimension2 : Dimension
    {
        public Point3d XLine1Start { get; set; }
        public Point3d XLine1End { get; set; }
        public Point3d XLine2Start { get; set; }
        public Point3d XLine2End { get; set; }
        public Point3d ArcPoint { get; set; }
        internal override IEnumerable<Point3d> ExtentPoints() => new[] { XLine1Start, XLine1End, XLine2Start, XLine2End, ArcPoint };
    }

    public partial class OrdinateDimension : Dimension
    {
        public bool UsingXAxis { get; set; }
        public Point3d DefiningPoint { get; set; }
        public Point3d LeaderEndPoint { get; set; }
        public Point3d Origin { get; set; }
        internal override IEnumerable<Point3d> ExtentPoints() => new[] { DefiningPoint, LeaderEndPoint };
    }

    public partial class RadialDimensionLarge : Dimension
    {
        public Point3d Center { get; set; }
        public Point3d ChordPoint { get; set; }
        public Point3d OverrideCenter { get; set; }
        public Point3d JogPoint { get; set; }
        public double JogAngle { get; set; }
        internal override IEnumerable<Point3d> ExtentPoints() => new[] { Center, ChordPoint, JogPoint };
    }

    /// <summary>An insert of a block definition; its contents are placed by BlockTransform.</summary>
    public partial class BlockReference : Entity
    {
        public BlockReference(Point3d position, ObjectId blockTableRecord) { Position = position; BlockTableRecord = blockTableRecord; }
        internal override string DxfName => "INSERT";
        public Point3d Position { get; set; }
        public ObjectId BlockTableRecord { get; set; }
        public double Rotation { get; set; }
        public Vector3d Normal { get; set; } = Vector3d.ZAxis;
        internal double ScaleX = 1, ScaleY = 1, ScaleZ = 1;
        public string Name => (BlockTableRecord.Obj as BlockTableRecord)?.Name;
        public Matrix3d BlockTransform
        {
            get
            {
                Point3d origin = (BlockTableRecord.Obj as BlockTableRecord)?.Origin ?? Point3d.Origin;
                return Matrix3d.Displacement(Position - Point3d.Origin) * Matrix3d.PlaneToWorld(Normal) * Matrix3d.Rotation(Rotation, Vector3d.ZAxis, Point3d.Origin)
                    * Matrix3d.Scaling3(ScaleX, ScaleY, ScaleZ) * Matrix3d.Displacement(Point3d.Origin - origin);
            }
        }
        /// <summary>Box of the block's contents placed by m × BlockTransform (nested blocks too).</summary>
        internal override Extents3d? GetExtents(Matrix3d m)
        {
            if (!(BlockTableRecord.Obj is BlockTableRecord btr)) return null;
            Matrix3d t = m * BlockTransform;
            return Extents3d.Of(btr.items.Where(e => !e.IsErased).SelectMany(e => e.GetExtents(t)?.Corners() ?? Enumerable.Empty<Point3d>()));
        }
        internal override void Transform(Matrix3d m)
        {
            Position = Position.TransformBy(m);
            Rotation = Angle(m, Rotation, out double s);
            ScaleX *= s; ScaleY *= s; ScaleZ *= s;
            if (m.Determinant < 0) ScaleY = -ScaleY;
        }
    }
}
