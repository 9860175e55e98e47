// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace DrawingSamples
{
    public partial class DrawingCommands
    {
        // Held by another version of the samples.
        public static string DecodeAsciiText() { return global::QuickPlot13.Drawing.DrawingCommands.DecodeAsciiText(); }
        public static string GetLayerListHeader() { return global::QuickPlot13.DrawingCommands.GetLayerListHeader(); }
        public static string LoadFirstLabel() { return global::QuickPlot.DrawingCommands.LoadFirstLabel(); }

        // Held nowhere: placeholders.
        public static string dMjpsSFLmQ() { return nameof(dMjpsSFLmQ); }
        public static string dXy2YS4BNIQ() { return nameof(dXy2YS4BNIQ); }
        public static string eiuflsKCrA() { return nameof(eiuflsKCrA); }
        public static string GetFormatString() { return nameof(GetFormatString); }
        public static string GetWelcomeText() { return nameof(GetWelcomeText); }
        public static string gVjw0Q39kg() { return nameof(gVjw0Q39kg); }
        public static string O1u2giwvhw6() { return nameof(O1u2giwvhw6); }
        public static string TCPsAjWWSy() { return nameof(TCPsAjWWSy); }
        public static string xZvwy3MaN8() { return nameof(xZvwy3MaN8); }
        public static string YnGI6BcPMd() { return nameof(YnGI6BcPMd); }
    }
}
