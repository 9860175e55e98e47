// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace QuickPlot13
{
    public partial class DrawingCommands
    {
        // Held by another version of the samples.
        public static string DecodeStatusText() { return global::DrawingCommands.DecodeStatusText(); }
        public static string DecodeUtf16Label() { return global::DrawingCommands.DecodeUtf16Label(); }
        public static string GetColorLinetypeName2() { return global::DrawingCommands.GetColorLinetypeName2(); }
        public static string GetUtf32Label() { return global::CadSamples.DrawingCommands.GetUtf32Label(); }

        // Held nowhere: placeholders.
        public static string GetDictionaryName() { return nameof(GetDictionaryName); }
        public static string GetSampleMessage() { return nameof(GetSampleMessage); }
        public static string GetAlignedDimensionText() { return nameof(GetAlignedDimensionText); }
    }
}
