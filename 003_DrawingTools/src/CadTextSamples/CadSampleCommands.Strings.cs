// Build-side (not a file of the first commit): the getters that this class's sample bodies call and
// that no file of the class holds. A getter that another version of the samples holds under the
// same name forwards to it; the others return a neutral placeholder (their own name), since their
// text is hidden and is not recovered.
namespace CadTextSamples
{
    public sealed partial class CadSampleCommands
    {
        // Held nowhere: placeholders.
        public static string aUjq4Rp8n8u() { return nameof(aUjq4Rp8n8u); }
        public static string damqUwfr7vF() { return nameof(damqUwfr7vF); }
        public static string GE3qV9i2UTZ() { return nameof(GE3qV9i2UTZ); }
        public static string hEoqUR08Nfv() { return nameof(hEoqUR08Nfv); }
        public static string orOqV4GsNYQ() { return nameof(orOqV4GsNYQ); }
        public static string seCqGKcqTKd() { return nameof(seCqGKcqTKd); }
    }
}
