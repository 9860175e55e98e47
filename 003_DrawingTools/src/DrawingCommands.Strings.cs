// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
public partial class DrawingCommands
{
    // Held by another version of the samples.
    public static string DecodeLongText() { return global::QuickPlot13.Drawing.DrawingCommands.DecodeLongText(); }
    public static string DecodeUtf32Text2() { return global::QuickPlot13.Drawing.DrawingCommands.DecodeUtf32Text2(); }
    public static string GetDimensionText() { return global::CadSamples.DrawingCommands.GetDimensionText(); }
    public static string GetEncodedBlockName() { return global::DrawingSamples.DrawingCommands.GetEncodedBlockName(); }
    public static string GetEncodedTypeNote() { return global::DrawingSamples.DrawingCommands.GetEncodedTypeNote(); }
    public static string GetLayerListHeader() { return global::QuickPlot13.DrawingCommands.GetLayerListHeader(); }
    public static string GetNoticeText() { return global::CadSamples.DrawingCommands.GetNoticeText(); }
    public static string GetSelectionCountMessage() { return global::QuickPlot13.DrawingCommands.GetSelectionCountMessage(); }
    public static string GetUtf7Text() { return global::CadSamples.DrawingCommands.GetUtf7Text(); }
    public static string GetViewName() { return global::QuickPlot13.DrawingCommands.GetViewName(); }

    public static byte[] GetUtf8Bytes(string text) { return System.Text.Encoding.UTF8.GetBytes(text); }

    // Held nowhere: placeholders.
    public static string GetContentsText() { return nameof(GetContentsText); }
    public static string GetHatchPatternName() { return nameof(GetHatchPatternName); }
    public static string GetHexFormat() { return nameof(GetHexFormat); }
    public static string GetMTextContents() { return nameof(GetMTextContents); }
    public static string GetNewLayerStateName() { return nameof(GetNewLayerStateName); }
    public static string GetNewViewName() { return nameof(GetNewViewName); }
    public static string GetSecondSelectionPrefix() { return nameof(GetSecondSelectionPrefix); }
    public static string GetSourceLayerName() { return nameof(GetSourceLayerName); }
    public static string GetSourceLayerStateName() { return nameof(GetSourceLayerStateName); }
    public static string GetTargetLayerStateName() { return nameof(GetTargetLayerStateName); }
    public static string GetUtf7Text3() { return nameof(GetUtf7Text3); }
    public static string GetViewCountLabel() { return nameof(GetViewCountLabel); }
    public static string GetViewVersionTag() { return nameof(GetViewVersionTag); }
    public static string ReadUnicodeLabel() { return nameof(ReadUnicodeLabel); }
}
