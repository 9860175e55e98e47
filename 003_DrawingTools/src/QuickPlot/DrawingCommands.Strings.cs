// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace QuickPlot
{
    public partial class DrawingCommands
    {
        // Held by another version of the samples.
        public static string DecodeSuffixedFileName() { return global::DrawingCommands.DecodeSuffixedFileName(); }
        public static string DecodeUtf8Short() { return global::QuickPlot13.Drawing.DrawingCommands.DecodeUtf8Short(); }
        public static string GetEncodedNoteText() { return global::DrawingSamples.DrawingCommands.GetEncodedNoteText(); }
        public static string GetEncodedVersionName() { return global::DrawingSamples.DrawingCommands.GetEncodedVersionName(); }
        public static string GetEncodedViewLabel() { return global::DrawingSamples.DrawingCommands.GetEncodedViewLabel(); }
        public static string GetLayerListHeader() { return global::QuickPlot13.DrawingCommands.GetLayerListHeader(); }
        public static string GetLayerListHeaderText() { return global::DrawingCommands.GetLayerListHeaderText(); }
        public static string GetLinetypeTypeName() { return global::QuickPlot13.DrawingCommands.GetLinetypeTypeName(); }
        public static string GetSelectionCountPrefix() { return global::QuickPlot13.DrawingCommands.GetSelectionCountPrefix(); }
        public static string GetUtf7Text2() { return global::DrawingSamples.DrawingCommands.GetUtf7Text2(); }
        public static string GetViewName() { return global::QuickPlot13.DrawingCommands.GetViewName(); }

        public static byte[] GetUtf8Bytes(string text) { return System.Text.Encoding.UTF8.GetBytes(text); }

        // Held nowhere: placeholders.
        public static string GetAddedViewName() { return nameof(GetAddedViewName); }
        public static string GetCheckedViewName() { return nameof(GetCheckedViewName); }
        public static string GetCreatedViewName3() { return nameof(GetCreatedViewName3); }
        public static string GetFeatureControlText() { return nameof(GetFeatureControlText); }
        public static string GetHexFormat() { return nameof(GetHexFormat); }
        public static string GetLeaderText() { return nameof(GetLeaderText); }
        public static string GetNewLayerStateName() { return nameof(GetNewLayerStateName); }
        public static string GetNewViewName() { return nameof(GetNewViewName); }
        public static string GetOldLayerStateName() { return nameof(GetOldLayerStateName); }
        public static string GetRemovedViewName() { return nameof(GetRemovedViewName); }
        public static string GetSecondFrameText() { return nameof(GetSecondFrameText); }
        public static string GetSelectionFailedText() { return nameof(GetSelectionFailedText); }
        public static string GetSourceLayerName() { return nameof(GetSourceLayerName); }
        public static string GetViewToDeleteKey() { return nameof(GetViewToDeleteKey); }
        public static string GetViewToDeleteName() { return nameof(GetViewToDeleteName); }
    }
}
