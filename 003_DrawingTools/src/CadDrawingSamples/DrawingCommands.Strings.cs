// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace CadDrawingSamples
{
    public partial class DrawingCommands
    {
        // Held by another version of the samples.
        public static string GetSelectionCountPrefix() { return global::CadSamples.DrawingCommands.GetSelectionCountPrefix(); }

        // Held nowhere: placeholders.
        public static string GetErasedViewRecordName() { return nameof(GetErasedViewRecordName); }
        public static string GetAnglePrefix() { return nameof(GetAnglePrefix); }
        public static string GetBracketText() { return nameof(GetBracketText); }
        public static string GetCommandNotice() { return nameof(GetCommandNotice); }
        public static string GetFilterEntityType() { return nameof(GetFilterEntityType); }
        public static string GetFilterLayerName() { return nameof(GetFilterLayerName); }
        public static string GetFilterShapeText() { return nameof(GetFilterShapeText); }
        public static string GetFilterText() { return nameof(GetFilterText); }
        public static string GetLeaderOneText() { return nameof(GetLeaderOneText); }
        public static string GetLeaderThreeText() { return nameof(GetLeaderThreeText); }
        public static string GetLeaderTwoText() { return nameof(GetLeaderTwoText); }
        public static string GetModeLabel() { return nameof(GetModeLabel); }
        public static string GetNoSelectionMessage() { return nameof(GetNoSelectionMessage); }
        public static string GetStartupCommandText() { return nameof(GetStartupCommandText); }
        public static string GetMatchedCountPrefix() { return nameof(GetMatchedCountPrefix); }
        public static string GetCircleFilterLayerName() { return nameof(GetCircleFilterLayerName); }
        public static string GetFilteredNoSelectionMessage() { return nameof(GetFilteredNoSelectionMessage); }
        public static string GetSecondQueuedCommand() { return nameof(GetSecondQueuedCommand); }
        public static string GetNoMatchMessage() { return nameof(GetNoMatchMessage); }
        public static string GetFirstQueuedCommand() { return nameof(GetFirstQueuedCommand); }
        public static string GetErasedViewName() { return nameof(GetErasedViewName); }
        public static string GetFilteredCountPrefix() { return nameof(GetFilteredCountPrefix); }
    }
}
