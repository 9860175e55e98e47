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
        public static string gae2BKPWyXZ() { return nameof(gae2BKPWyXZ); }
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
        public static string lv02bthtOgd() { return nameof(lv02bthtOgd); }
        public static string m992ER2iWB5() { return nameof(m992ER2iWB5); }
        public static string nOM2xVAMTgY() { return nameof(nOM2xVAMTgY); }
        public static string NxY2Ex5ydEU() { return nameof(NxY2Ex5ydEU); }
        public static string pHW2mKRHua1() { return nameof(pHW2mKRHua1); }
        public static string uvy21ulXVCm() { return nameof(uvy21ulXVCm); }
        public static string XGW2bZdbtIe() { return nameof(XGW2bZdbtIe); }
        public static string zb32Pe7Wwr5() { return nameof(zb32Pe7Wwr5); }
    }
}
