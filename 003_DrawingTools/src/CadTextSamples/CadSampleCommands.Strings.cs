// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace CadTextSamples
{
    public sealed partial class CadSampleCommands
    {
        // Held nowhere: placeholders.
        public static string GetFrameText() { return nameof(GetFrameText); }
        public static string GetHandleMessagePrefix() { return nameof(GetHandleMessagePrefix); }
        public static string GetIdMessagePrefix() { return nameof(GetIdMessagePrefix); }
        public static string GetMTextContents() { return nameof(GetMTextContents); }
        public static string GetTypefaceName() { return nameof(GetTypefaceName); }
        public static string GetEntryEndText() { return nameof(GetEntryEndText); }
    }
}
