/*
 * Application-wide constants: culture names, layout and version strings, a default registration
 * text, and a yes/no enum whose descriptions EnumUtils can read.
 */
using System.ComponentModel;

namespace OP.Util
{
    /// <summary>
    /// Constants used by EB!
    /// </summary>
    public static class ConstantsApplication
    {
        public enum MIDZentrum
        {
            [Description("JA")]
            JA,
            [Description("NEIN")]
            NEIN
        }

        /// <summary>
        /// These two are static fields, not const, so they can be reassigned at run time.
        /// </summary>
        public static string DE_DE_Culture = "de-DE";
        public static string EN_GB_Culture = "en-GB";
        public const bool IsLayoutInOfficialMode = true;
        public const string ApplicationEB = "Q1.2";
        public const string ApplicationVersion = "1";
        public const string DefaultRegNr = "Nicht gelistet";
    }
}
