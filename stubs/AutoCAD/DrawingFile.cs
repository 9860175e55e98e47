// Stand-in for the AutoCAD .NET API (not Autodesk's code): see README.
// The stand-in's drawing file: plain text, one record a line, easy to write by hand.
//
//   # comment (also blank lines)
//   LAYER <name> [color] [off] [frozen] [locked] [noplot]
//   LTYPE <name> [description...]          STYLE <name> [font file]
//   VIEW <name> <cx,cy> <height> <width>
//   LAYOUT <name>        the following entities go to this layout's space (created if new);
//                        "LAYOUT Model" goes back to model space
//   CTAB <name>          the current layout when the drawing opens
//   BLOCK <name> [bx,by] the following entities define the block (base point bx,by) ...
//   ENDBLOCK             ... up to here
// Entities (points are x,y or x,y,z; angles in degrees; options layer=, color=, linetype= anywhere):
//   LINE <p1> <p2>                    CIRCLE <center> <radius>
//   ARC <center> <radius> <start> <end>
//   LWPOLYLINE [closed] <x,y[,bulge]>...   (light-weight polyline; third number = bulge)
//   POLYLINE [closed] <p>...          (2D polyline with vertex objects)
//   POINT <p>                         SOLID <p1> <p2> <p3> <p4>
//   TEXT <p> <height> <text...>       MTEXT <p> <height> <width> <text...>
//   INSERT <block> <p> [scale | sx,sy] [rotation] [clip=x1,y1,x2,y2 [clipoff]]
//       clip= gives the reference a spatial filter (extension dictionary ACAD_FILTER/SPATIAL),
//       enabled unless clipoff follows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public sealed partial class Database
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Reads a drawing file of the stand-in (format at the top of DrawingFile.cs) into this drawing.</summary>
        public void ReadDwgFile(string fileName)
        {
            BlockTableRecord space = (BlockTableRecord)CurrentSpaceId.Obj, outside = space;
            int number = 0;
            foreach (string raw in File.ReadAllLines(fileName))
            {
                number++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var opts = words.Where(w => w.Contains("=") && !w.StartsWith("=")).ToDictionary(w => w.Substring(0, w.IndexOf('=')).ToLowerInvariant(), w => w.Substring(w.IndexOf('=') + 1));
                words.RemoveAll(w => w.Contains("=") && !w.StartsWith("="));
                string kind = words[0].ToUpperInvariant();
                try
                {
                    switch (kind)
                    {
                        case "LAYER":
                            var layer = layers.Has(words[1]) ? (LayerTableRecord)layers[words[1]].Obj : new LayerTableRecord { Name = words[1] };
                            foreach (string w in words.Skip(2))
                                if (int.TryParse(w, out int c)) layer.ColorIndex = c;
                                else if (w == "off") layer.IsOff = true;
                                else if (w == "frozen") layer.IsFrozen = true;
                                else if (w == "locked") layer.IsLocked = true;
                                else if (w == "noplot") layer.IsPlottable = false;
                            if (layer.db == null) layers.Add(layer);
                            break;
                        case "LTYPE": LoadLineTypeFile(words[1], null); ((LinetypeTableRecord)linetypes[words[1]].Obj).AsciiDescription = string.Join(" ", words.Skip(2)); break;
                        case "STYLE": if (!textStyles.Has(words[1])) textStyles.Add(new TextStyleTableRecord { Name = words[1], FileName = words.ElementAtOrDefault(2) ?? "" }); break;
                        case "VIEW":
                            Point3d vc = Pt(words[2]);
                            views.Add(new ViewTableRecord { Name = words[1], CenterPoint = new Point2d(vc.X, vc.Y), Height = Num(words[3]), Width = Num(words[4]) });
                            break;
                        case "LAYOUT":
                            string name = string.Join(" ", words.Skip(1));
                            Layout l = FindLayout(name) ?? AddLayout(name, BlockTableRecord.PaperSpace + Layouts.Count());
                            space = outside = (BlockTableRecord)l.BlockTableRecordId.Obj;
                            break;
                        case "CTAB": CurrentLayout = FindLayout(string.Join(" ", words.Skip(1))) ?? throw new FormatException("no such layout"); break;
                        case "BLOCK":
                            space = Block(words[1]);
                            if (words.Count > 2) space.Origin = Pt(words[2]);
                            break;
                        case "ENDBLOCK": space = outside; break;
                        default:
                            Entity e = ReadEntity(kind, words, opts);
                            if (opts.TryGetValue("layer", out string ln)) { e.Layer = ln; if (!layers.Has(ln)) layers.Add(new LayerTableRecord { Name = ln }); }
                            if (opts.TryGetValue("color", out string cn)) e.ColorIndex = int.Parse(cn, Inv);
                            if (opts.TryGetValue("linetype", out string lt)) e.Linetype = lt;
                            space.AppendEntity(e);
                            if (opts.TryGetValue("clip", out string clip)) Clip((BlockReference)e, clip, !words.Contains("clipoff"));
                            break;
                    }
                }
                catch (Exception x) when (!(x is Runtime.Exception))
                {
                    throw new Runtime.Exception(fileName + ":" + number + ": cannot read \"" + line + "\" (" + x.Message + ")");
                }
            }
            Filename = fileName;
        }

        BlockTableRecord Block(string name)
        {
            if (blocks.Has(name)) return (BlockTableRecord)blocks[name].Obj;
            var b = new BlockTableRecord { Name = name };
            blocks.Add(b);
            return b;
        }

        Entity ReadEntity(string kind, List<string> w, Dictionary<string, string> opts)
        {
            switch (kind)
            {
                case "LINE": return new Line(Pt(w[1]), Pt(w[2]));
                case "CIRCLE": return new Circle(Pt(w[1]), Vector3d.ZAxis, Num(w[2]));
                case "ARC": return new Arc(Pt(w[1]), Num(w[2]), Rad(w[3]), Rad(w[4]));
                case "POINT": return new DBPoint(Pt(w[1]));
                case "SOLID": return new Solid(Pt(w[1]), Pt(w[2]), Pt(w[3]), Pt(w[4]));
                case "TEXT": return new DBText { Position = Pt(w[1]), Height = Num(w[2]), TextString = string.Join(" ", w.Skip(3)) };
                case "MTEXT": return new MText { Location = Pt(w[1]), TextHeight = Num(w[2]), Width = Num(w[3]), Contents = string.Join(" ", w.Skip(4)) };
                case "LWPOLYLINE":
                    var pl = new Polyline { Closed = w.Contains("closed") };
                    foreach (string v in w.Skip(1).Where(x => x != "closed"))
                    {
                        double[] n = v.Split(',').Select(Num).ToArray();
                        pl.AddVertexAt(pl.NumberOfVertices, new Point2d(n[0], n[1]), n.Length > 2 ? n[2] : 0, 0, 0);
                    }
                    return pl;
                case "POLYLINE":
                    var p2 = new Polyline2d { Closed = w.Contains("closed") };
                    foreach (string v in w.Skip(1).Where(x => x != "closed")) p2.verts.Add(new Vertex2d { Position = Pt(v) });
                    return p2;
                case "INSERT":
                    var r = new BlockReference(Pt(w[2]), Block(w[1]).ObjectId);
                    if (w.Count > 3 && w[3] != "clipoff")
                    {
                        double[] s = w[3].Split(',').Select(Num).ToArray();
                        r.ScaleX = s[0]; r.ScaleY = s.Length > 1 ? s[1] : s[0]; r.ScaleZ = s[0];
                    }
                    if (w.Count > 4 && w[4] != "clipoff") r.Rotation = Rad(w[4]);
                    return r;
                default: throw new FormatException("unknown record " + kind);
            }
        }

        void Clip(BlockReference r, string box, bool enabled)
        {
            double[] n = box.Split(',').Select(Num).ToArray();
            var boundary = new Point2dCollection { new Point2d(n[0], n[1]), new Point2d(n[2], n[3]) };
            r.CreateExtensionDictionary();
            var filters = new DBDictionary();
            ((DBDictionary)r.ExtensionDictionary.Obj).SetAt("ACAD_FILTER", filters);
            filters.SetAt("SPATIAL", new SpatialFilter { Definition = new SpatialFilterDefinition(boundary, enabled) });
        }

        static double Num(string s) => double.Parse(s, NumberStyles.Float, Inv);
        static double Rad(string s) => Num(s) * Math.PI / 180;
        static Point3d Pt(string s)
        {
            double[] n = s.Split(',').Select(Num).ToArray();
            if (n.Length < 2) throw new FormatException("point expected: " + s);
            return new Point3d(n[0], n[1], n.Length > 2 ? n[2] : 0);
        }

        /// <summary>Writes the drawing in the stand-in's text format (entities it cannot write become comments).</summary>
        public void SaveAs(string fileName)
        {
            var o = new List<string> { "# drawing saved by the AutoCAD stand-in" };
            foreach (LayerTableRecord l in Layers)
                o.Add(string.Join(" ", new[] { "LAYER", l.Name, l.ColorIndex.ToString(Inv), l.IsOff ? "off" : "", l.IsFrozen ? "frozen" : "", l.IsLocked ? "locked" : "", l.IsPlottable ? "" : "noplot" }).TrimEnd());
            foreach (BlockTableRecord b in blocks.records.Cast<BlockTableRecord>().Where(b => !b.IsLayout && !b.IsErased))
            {
                o.Add("BLOCK " + b.Name + " " + P(b.Origin));
                o.AddRange(b.items.Where(e => !e.IsErased).Select(Write));
                o.Add("ENDBLOCK");
            }
            foreach (Layout l in Layouts)
            {
                o.Add("LAYOUT " + l.LayoutName);
                o.AddRange(((BlockTableRecord)l.BlockTableRecordId.Obj).items.Where(e => !e.IsErased).Select(Write));
            }
            o.Add("CTAB " + CurrentLayout.LayoutName);
            File.WriteAllLines(fileName, o);
            Filename = fileName;
        }

        static string P(Point3d p) => string.Format(Inv, "{0},{1},{2}", p.X, p.Y, p.Z);
        static string D(double v) => v.ToString("R", Inv);
        static string Deg(double r) => D(r * 180 / Math.PI);

        static string Write(Entity e)
        {
            string s;
            switch (e)
            {
                case Line l: s = "LINE " + P(l.StartPoint) + " " + P(l.EndPoint); break;
                case Circle c: s = "CIRCLE " + P(c.Center) + " " + D(c.Radius); break;
                case Arc a: s = "ARC " + P(a.Center) + " " + D(a.Radius) + " " + Deg(a.StartAngle) + " " + Deg(a.EndAngle); break;
                case DBPoint p: s = "POINT " + P(p.Position); break;
                case Solid so: s = "SOLID " + string.Join(" ", so.points.Select(P)); break;
                case Polyline pl:
                    s = "LWPOLYLINE" + (pl.Closed ? " closed" : "") + string.Concat(pl.vertices.Select(v => string.Format(Inv, " {0},{1},{2}", v.P.X, v.P.Y, v.Bulge)));
                    break;
                case Polyline2d p2: s = "POLYLINE" + (p2.Closed ? " closed" : "") + string.Concat(p2.verts.Select(v => " " + P(v.Position))); break;
                case BlockReference r:
                    s = string.Format(Inv, "INSERT {0} {1} {2},{3} {4}", r.Name, P(r.Position), r.ScaleX, r.ScaleY, Deg(r.Rotation));
                    SpatialFilter f = (r.extDict as DBDictionary)?.entries.Select(x => x.Value).OfType<DBDictionary>().SelectMany(d => d.entries.Select(x => x.Value)).OfType<SpatialFilter>().FirstOrDefault();
                    if (f != null && f.Definition.Boundary?.Count >= 2)
                        s += string.Format(Inv, " clip={0},{1},{2},{3}", f.Definition.Boundary[0].X, f.Definition.Boundary[0].Y, f.Definition.Boundary[1].X, f.Definition.Boundary[1].Y) + (f.Definition.Enabled ? "" : " clipoff");
                    break;
                case DBText t: s = "TEXT " + P(t.Position) + " " + D(t.Height) + " " + t.TextString; break;
                case MText m: s = "MTEXT " + P(m.Location) + " " + D(m.TextHeight) + " " + D(m.Width) + " " + m.Contents; break;
                default: return "# " + e.DxfName + " not saved";
            }
            return s + " layer=" + e.Layer + (e.ColorIndex != 256 ? " color=" + e.ColorIndex : "");
        }
    }
}
