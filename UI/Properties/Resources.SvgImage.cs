using DevExpress.Utils.Svg;

namespace OP.UI.Properties
{
    internal partial class Resources
    {
        #region Pictures

        /// <summary>
        /// The vector picture of the ProKontinenz ribbon button; blank, as the picture file is not
        /// in the repository.
        /// </summary>
        internal static SvgImage prokontinenz_icon
        {
            get { return new SvgImage(); }
        }

        #endregion
    }
}
