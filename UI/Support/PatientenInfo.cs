/*
 * Holds the selected case number and patient tab page index in static, application-wide
 * properties.
 */
namespace OP.UI.Support
{
    public static class PatientenInfo
    {
        private static int index;

        public static string SelectedFallnummer { get; set; }

        public static int SelectedTabPageIndexAtPatient
        {
            get => index;
            set => index = value;
        }
    }
}
