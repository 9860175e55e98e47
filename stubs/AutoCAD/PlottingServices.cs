// Stand-in for the AutoCAD .NET API (not Autodesk's code): see README.
// Plot devices, papers and style sheets from the stand-in's settings file (plotters.txt beside
// the assembly, or the file that the environment variable ACAD_STUB_PLOTTERS names), and a plot
// that writes a plain text record of what it would print.
//
// plotters.txt, one record a line (# starts a comment):
//   DEVICE <name> <file|nofile> <mm|px>   a device; "file" = it plots to a file only
//   PAPER <width> <height> <name...>      a paper of the device above (mm, or pixels for px);
//                                         its canonical name is the name with '_' for spaces
//   STYLE <name>                          a plot style sheet
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.PlottingServices;

namespace Autodesk.AutoCAD.PlottingServices
{
    public enum PlotToFileCapability { NoPlotToFile = 0, MustPlotToFile = 2 }

    public partial class MediaBounds
    {
        internal MediaBounds(Point2d pageSize) { PageSize = pageSize; }
        /// <summary>Width and height of the paper.</summary>
        public Point2d PageSize { get; }
    }

    public partial class PlotConfig
    {
        internal PlotConfig(PlotCatalog.Device device) { Device = device; }
        internal PlotCatalog.Device Device { get; }
        public string DeviceName => Device.Name;
        public PlotToFileCapability PlotToFileCapability => Device.ToFile ? PlotToFileCapability.MustPlotToFile : PlotToFileCapability.NoPlotToFile;
        public MediaBounds GetMediaBounds(string canonicalMediaName)
        {
            PlotCatalog.Paper p = Device.Find(canonicalMediaName) ?? throw new Runtime.Exception("eInvalidInput: unknown paper " + canonicalMediaName);
            return new MediaBounds(new Point2d(p.Width, p.Height));
        }
    }

    /// <summary>The configuration of the device last set on any PlotSettings.</summary>
    public static partial class PlotConfigManager
    {
        static PlotConfig current;
        public static PlotConfig CurrentConfig => current ?? (current = new PlotConfig(PlotCatalog.Devices.First()));
        internal static void SetCurrent(PlotCatalog.Device device) => current = new PlotConfig(device);
    }

    /// <summary>The devices, papers and style sheets read from the settings file.</summary>
    internal static class PlotCatalog
    {
        internal sealed class Paper { public string Name; public double Width, Height; public string Canonical => Name.Replace(' ', '_'); }
        internal sealed class Device
        {
            public string Name; public bool ToFile; public bool Pixels; public List<Paper> Papers = new List<Paper>();
            public Paper Find(string media) => Papers.FirstOrDefault(p => string.Equals(p.Canonical, media, StringComparison.OrdinalIgnoreCase) || string.Equals(p.Name, media, StringComparison.OrdinalIgnoreCase));
        }
        static List<Device> devices;
        static List<string> styles;
        internal static List<Device> Devices { get { Load(); return devices; } }
        internal static List<string> Styles { get { Load(); return styles; } }
        internal static Device Find(string name) => Devices.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));

        static void Load()
        {
            if (devices != null) return;
            string path = Environment.GetEnvironmentVariable("ACAD_STUB_PLOTTERS");
            if (string.IsNullOrEmpty(path)) path = Path.Combine(Path.GetDirectoryName(typeof(PlotCatalog).Assembly.Location), "plotters.txt");
            var d = new List<Device>(); var s = new List<string>();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] w = line.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
                switch (w[0].ToUpperInvariant())
                {
                    case "DEVICE": d.Add(new Device { Name = w[1], ToFile = w[2] == "file", Pixels = w[3] == "px" }); break;
                    case "PAPER": d.Last().Papers.Add(new Paper { Width = Num(w[1]), Height = Num(w[2]), Name = w[3] }); break;
                    case "STYLE": s.Add(line.Substring(5).Trim()); break;
                    default: throw new FormatException(path + ": " + line);
                }
            }
            devices = d; styles = s;
        }

        internal static double Num(string s) => double.Parse(s, CultureInfo.InvariantCulture);
    }

    /// <summary>What to plot: device, paper, style, layout, window, scale, rotation, copies, output file.</summary>
    public sealed partial class PlotRequest
    {
        public string DeviceName, MediaName, StyleSheet, LayoutName;
        public Point2d WindowMin, WindowMax;
        public bool FitToPaper;
        public double PaperUnits = 1, DrawingUnits = 1;
        /// <summary>Degrees: 0, 90, 180 or 270.</summary>
        public int Rotation;
        public bool Centered;
        public double OffsetX, OffsetY;
        public int Copies = 1;
        public string OutputFile;
    }

    /// <summary>Plots by writing a plain text plot record (the renderer and printers are not rebuilt).</summary>
    public static partial class PlotFactory
    {
        public static void Plot(Database db, PlotRequest request)
        {
            PlotCatalog.Device device = PlotCatalog.Find(request.DeviceName) ?? throw new Runtime.Exception("Unknown plot device: " + request.DeviceName);
            PlotCatalog.Paper paper = device.Find(request.MediaName) ?? throw new Runtime.Exception("Unknown paper for " + device.Name + ": " + request.MediaName);
            if (string.IsNullOrEmpty(request.OutputFile)) throw new Runtime.Exception("No output file");
            Layout layout = string.IsNullOrEmpty(request.LayoutName) ? db.CurrentLayout : db.FindLayout(request.LayoutName) ?? throw new Runtime.Exception("Unknown layout: " + request.LayoutName);
            var inv = CultureInfo.InvariantCulture;
            Point2d a = request.WindowMin, b = request.WindowMax;
            Point3d lo = new Point3d(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), 0), hi = new Point3d(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), 0);
            var lines = new List<string>
            {
                "device=" + device.Name, "paper=" + paper.Canonical, "style=" + request.StyleSheet, "layout=" + layout.LayoutName,
                string.Format(inv, "window={0},{1},{2},{3}", lo.X, lo.Y, hi.X, hi.Y),
                request.FitToPaper ? "scale=fit" : string.Format(inv, "scale={0}:{1}", request.PaperUnits, request.DrawingUnits),
                "rotation=" + request.Rotation, "copies=" + request.Copies
            };
            var space = (BlockTableRecord)layout.BlockTableRecordId.Obj;
            foreach (Entity e in space.items.Where(x => !x.IsErased && EditorInput.Editor.Touches(x, lo, hi)))
            {
                Extents3d x = e.GeometricExtents;
                lines.Add(string.Format(inv, "entity={0} {1} {2} {3},{4},{5},{6}", e.DxfName, e.Handle, e.Layer, x.MinPoint.X, x.MinPoint.Y, x.MaxPoint.X, x.MaxPoint.Y));
            }
            string folder = Path.GetDirectoryName(Path.GetFullPath(request.OutputFile));
            Directory.CreateDirectory(folder);
            File.WriteAllLines(request.OutputFile, lines);
        }
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>Checks and sets the plot values of a PlotSettings against the catalogue.</summary>
    public partial class PlotSettingsValidator
    {
        public static PlotSettingsValidator Current { get; } = new PlotSettingsValidator();

        public StringCollection GetPlotDeviceList() => Strings(PlotCatalog.Devices.Select(d => d.Name));
        public StringCollection GetPlotStyleSheetList() => Strings(PlotCatalog.Styles);

        /// <summary>Sets the device (it also becomes PlotConfigManager.CurrentConfig) and the paper, or its first paper when mediaName is null.</summary>
        public void SetPlotConfigurationName(PlotSettings plotSet, string plotDeviceName, string mediaName)
        {
            PlotCatalog.Device d = PlotCatalog.Find(plotDeviceName) ?? throw new Runtime.Exception("eInvalidInput: unknown device " + plotDeviceName);
            PlotCatalog.Paper p = mediaName == null ? d.Papers.FirstOrDefault() : d.Find(mediaName) ?? throw new Runtime.Exception("eInvalidInput: unknown paper " + mediaName);
            plotSet.PlotConfigurationName = d.Name;
            plotSet.CanonicalMediaName = p?.Canonical ?? "";
            plotSet.PlotPaperUnits = d.Pixels ? PlotPaperUnit.Pixels : PlotPaperUnit.Millimeters;
            PlotConfigManager.SetCurrent(d);
        }

        public void RefreshLists(PlotSettings plotSet) { }
        public StringCollection GetCanonicalMediaNameList(PlotSettings plotSet) => Strings(Device(plotSet).Papers.Select(p => p.Canonical));
        public string GetLocaleMediaName(PlotSettings plotSet, int index) => Device(plotSet).Papers[index].Name;

        static PlotCatalog.Device Device(PlotSettings ps) => PlotCatalog.Find(ps.PlotConfigurationName) ?? throw new Runtime.Exception("eNoPlotDevice");
        static StringCollection Strings(IEnumerable<string> items) { var c = new StringCollection(); c.AddRange(items.ToArray()); return c; }
    }
}
