// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace QuickPlot13.Drawing
{
    public partial class DrawingCommands
    {
        // Held by another version of the samples.
        public static string GetLinetypeClassName() { return global::QuickPlot13.DrawingCommands.GetLinetypeClassName(); }
        public static string GetTemplateFileName() { return global::QuickPlot13.DrawingCommands.GetTemplateFileName(); }
        public static string GetUtf32Text2() { return global::CadSamples.DrawingCommands.GetUtf32Text2(); }
        public static string LoadAnsiCodeName() { return global::QuickPlot.DrawingCommands.LoadAnsiCodeName(); }

        // Held nowhere: placeholders.
        public static string GetHatchPatternName() { return nameof(GetHatchPatternName); }
        public static string GetSourceLayerName() { return nameof(GetSourceLayerName); }
        public static string GetUtf32Text3() { return nameof(GetUtf32Text3); }
    }
}
