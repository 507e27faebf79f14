using System.Drawing;

namespace OP.UI.Properties
{
    /// <summary>
    /// The pictures the form designers name. The picture files are not in the repository, so each
    /// property gives a blank bitmap of the size its name states.
    /// </summary>
    internal partial class Resources
    {
        #region Pictures

        internal static Bitmap boproduct_32x32
        {
            get { return Blank(32); }
        }

        internal static Bitmap highlightcellsrules_16x16
        {
            get { return Blank(16); }
        }

        internal static Bitmap highlightcellsrules_32x32
        {
            get { return Blank(32); }
        }

        /// <summary>
        /// Shown as the large (32 x 32) picture of a ribbon button.
        /// </summary>
        internal static Bitmap Pro_P_Symbol_rgb_color_1200
        {
            get { return Blank(32); }
        }

        internal static Bitmap usergroup_16x16
        {
            get { return Blank(16); }
        }

        internal static Bitmap usergroup_32x32
        {
            get { return Blank(32); }
        }

        #endregion

        #region private

        /// <summary>
        /// A new transparent square bitmap on each call.
        /// </summary>
        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }

        #endregion
    }
}
