// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace CadSamples
{
    public partial class DrawingCommands
    {
        // Held by another version of the samples.
        public static string GetCircleTypeName3() { return global::AutoCadSamples.ListViewItemComparer.GetCircleTypeName3(); }
        public static string GetCircleTypeName4() { return global::AutoCadSamples.ListViewItemComparer.GetCircleTypeName4(); }
        public static string GetEncodedMarkerText() { return global::CadDrawingSamples.DrawingCommands.GetEncodedMarkerText(); }
        public static string GetMTextTypeName2() { return global::AutoCadSamples.ListViewItemComparer.GetMTextTypeName2(); }
        public static string GetObjectsSelectedMessage() { return global::AutoCadSamples.ListViewItemComparer.GetObjectsSelectedMessage(); }
        public static string GetSelectedCountMessage() { return global::AutoCadSamples.ListViewItemComparer.GetSelectedCountMessage(); }
        public static string GetUtf7Text2() { return global::DrawingSamples.DrawingCommands.GetUtf7Text2(); }
        public static string GetZeroText() { return global::AutoCadSamples.ListViewItemComparer.GetZeroText(); }

        // Held nowhere: placeholders.
        public static string AbcLabelUtf32() { return nameof(AbcLabelUtf32); }
        public static string AbcTextUtf16() { return nameof(AbcTextUtf16); }
        public static string AbcTextUtf16Copy() { return nameof(AbcTextUtf16Copy); }
        public static string AbcTextUtf32Variant() { return nameof(AbcTextUtf32Variant); }
        public static string GetTextSelectionCountPrefix() { return nameof(GetTextSelectionCountPrefix); }
        public static string GetAbcCode() { return nameof(GetAbcCode); }
        public static string GetAbcTextUtf32() { return nameof(GetAbcTextUtf32); }
        public static string GetAngleBracketText() { return nameof(GetAngleBracketText); }
        public static string GetBorderLayerName() { return nameof(GetBorderLayerName); }
        public static string GetCircleTypeName2() { return nameof(GetCircleTypeName2); }
        public static string GetCloseOrTag() { return nameof(GetCloseOrTag); }
        public static string GetDigitFour() { return nameof(GetDigitFour); }
        public static string GetEncodedCountMessage() { return nameof(GetEncodedCountMessage); }
        public static string GetEncodedPromptText() { return nameof(GetEncodedPromptText); }
        public static string GetEncodedSelectionText() { return nameof(GetEncodedSelectionText); }
        public static string GetEncodedTextOne() { return nameof(GetEncodedTextOne); }
        public static string GetFilterResultText() { return nameof(GetFilterResultText); }
        public static string GetFrozenLayerName() { return nameof(GetFrozenLayerName); }
        public static string GetLinetypeName() { return nameof(GetLinetypeName); }
        public static string GetMarkupText() { return nameof(GetMarkupText); }
        public static string GetMTextContents() { return nameof(GetMTextContents); }
        public static string GetMTextSampleText() { return nameof(GetMTextSampleText); }
        public static string GetMTextTypeNameAlt() { return nameof(GetMTextTypeNameAlt); }
        public static string GetNoSelectionText() { return nameof(GetNoSelectionText); }
        public static string GetOrPrefix() { return nameof(GetOrPrefix); }
        public static string GetPrefixText() { return nameof(GetPrefixText); }
        public static string GetScaledLinetypeName() { return nameof(GetScaledLinetypeName); }
        public static string GetTextTypeName() { return nameof(GetTextTypeName); }
        public static string GetTypeNameText2() { return nameof(GetTypeNameText2); }
        public static string GetUnicodeLabelA() { return nameof(GetUnicodeLabelA); }
        public static string GetUnicodeStarText() { return nameof(GetUnicodeStarText); }
        public static string GetUtf32Text3() { return nameof(GetUtf32Text3); }
        public static string GetUtf7Label2() { return nameof(GetUtf7Label2); }
        public static string GetUtf7MessageA() { return nameof(GetUtf7MessageA); }
        public static string GetUtf7SelectedMessage() { return nameof(GetUtf7SelectedMessage); }
        public static string GetUtf8CircleName() { return nameof(GetUtf8CircleName); }
        public static string GetZeroDigit() { return nameof(GetZeroDigit); }
        public static string LinetypeFileName() { return nameof(LinetypeFileName); }
        public static string MtextNameDefault() { return nameof(MtextNameDefault); }
        public static string MtextNameUtf16() { return nameof(MtextNameUtf16); }
        public static string SelectedCountLabel() { return nameof(SelectedCountLabel); }
        public static string SelectedObjectsMessage() { return nameof(SelectedObjectsMessage); }
        public static string SelectionCountLabelUtf32() { return nameof(SelectionCountLabelUtf32); }
        public static string SelectionMessageUtf7() { return nameof(SelectionMessageUtf7); }
        public static string GetBorderLinetypeFile() { return nameof(GetBorderLinetypeFile); }
    }
}
