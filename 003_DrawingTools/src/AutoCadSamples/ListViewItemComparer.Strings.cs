// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace AutoCadSamples
{
    public partial class ListViewItemComparer
    {
        // Held by another version of the samples.
        public static string GetCircleTypeName() { return global::CadSamples.DrawingCommands.GetCircleTypeName(); }
        public static string GetSelectedCountLabel() { return global::CadSamples.DrawingCommands.GetSelectedCountLabel(); }

        // Held nowhere: placeholders.
        public static string GetMtextFilterText() { return nameof(GetMtextFilterText); }
        public static string GetAbcTextUtf32() { return nameof(GetAbcTextUtf32); }
        public static string GetAngleFromXAxisLabel2() { return nameof(GetAngleFromXAxisLabel2); }
        public static string GetAngleFromXAxisLabelCodePage() { return nameof(GetAngleFromXAxisLabelCodePage); }
        public static string GetAngleFromXAxisLabelUtf7() { return nameof(GetAngleFromXAxisLabelUtf7); }
        public static string GetAngleLabel() { return nameof(GetAngleLabel); }
        public static string GetBlockNameFilter() { return nameof(GetBlockNameFilter); }
        public static string GetCircleTypeName2() { return nameof(GetCircleTypeName2); }
        public static string GetDefaultFontName() { return nameof(GetDefaultFontName); }
        public static string GetDigitFourLabel() { return nameof(GetDigitFourLabel); }
        public static string GetDigitThreeLabel() { return nameof(GetDigitThreeLabel); }
        public static string GetExteriorWallLabel() { return nameof(GetExteriorWallLabel); }
        public static string GetFilterPointValue() { return nameof(GetFilterPointValue); }
        public static string GetFilterTypeName() { return nameof(GetFilterTypeName); }
        public static string GetFontFaceName() { return nameof(GetFontFaceName); }
        public static string GetHiddenLayerName() { return nameof(GetHiddenLayerName); }
        public static string GetLayerFilterName() { return nameof(GetLayerFilterName); }
        public static string GetLayerNameAlt() { return nameof(GetLayerNameAlt); }
        public static string GetLockedLayerName() { return nameof(GetLockedLayerName); }
        public static string GetNoSelectionMessage() { return nameof(GetNoSelectionMessage); }
        public static string GetOffLayerName() { return nameof(GetOffLayerName); }
        public static string GetSampleText() { return nameof(GetSampleText); }
        public static string GetSelectedCountLabelUnicode() { return nameof(GetSelectedCountLabelUnicode); }
        public static string GetSelectedCountMessage5() { return nameof(GetSelectedCountMessage5); }
        public static string GetSelectedLabelWide() { return nameof(GetSelectedLabelWide); }
        public static string GetSelectedObjectsLabelUtf32() { return nameof(GetSelectedObjectsLabelUtf32); }
        public static string GetSelectionFailedMessage() { return nameof(GetSelectionFailedMessage); }
        public static string GetSelectionStatusMessage() { return nameof(GetSelectionStatusMessage); }
        public static string GetShapeTextValue() { return nameof(GetShapeTextValue); }
        public static string GetStarTLabel() { return nameof(GetStarTLabel); }
        public static string GetStartTypeName() { return nameof(GetStartTypeName); }
        public static string GetStyleFontName() { return nameof(GetStyleFontName); }
        public static string GetTextContent() { return nameof(GetTextContent); }
        public static string GetTheMarker() { return nameof(GetTheMarker); }
        public static string GetTheMarkerUnicode() { return nameof(GetTheMarkerUnicode); }
        public static string GetToleranceText() { return nameof(GetToleranceText); }
        public static string GetTotalSelectedLabel() { return nameof(GetTotalSelectedLabel); }
        public static string GetVectorAnglePrefix() { return nameof(GetVectorAnglePrefix); }
        public static string GetSelectedMTextCountPrefix() { return nameof(GetSelectedMTextCountPrefix); }
        public static string GetHandleFilterValue() { return nameof(GetHandleFilterValue); }
        public static string GetNoSelectionStatusMessage() { return nameof(GetNoSelectionStatusMessage); }
        public static string GetCircleLayerName() { return nameof(GetCircleLayerName); }
        public static string GetTextFilterValue() { return nameof(GetTextFilterValue); }
    }
}
namespace QP.ThickBox { } // named only in a using line of ListViewItemComparer.FontChanges.cs
