using System.ComponentModel;
using OP.Util;

namespace OP.UI.Support
{
    /// <summary>
    /// Constants of the screens: the window title, the form names the filter panels compare with
    /// and the kind of data a grid is filled with.
    /// </summary>
    public static class ConstantsForLayout
    {
        public static readonly string ApplicationTitleWithVersion = "OP " + ConstantsApplication.ApplicationVersion + " (EB " + ConstantsApplication.ApplicationEB + ")";

        /// <summary>
        /// The Description is the form's Name, the same text as in Constants.FormNames.
        /// </summary>
        public enum FormNames
        {
            [Description("KeyDataForm")]
            KeyDataForm
        }

        /// <summary>
        /// Standard shows the data computed at load time, Filtered the data of the chosen filter.
        /// </summary>
        public enum FilteringType
        {
            Standard,
            Filtered
        }
    }
}
