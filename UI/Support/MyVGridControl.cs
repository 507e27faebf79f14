using DevExpress.XtraVerticalGrid;

namespace OP.UI.Support
{
    /// <summary>
    /// Vertical grid of the patient profile.
    /// </summary>
    public class MyVGridControl : VGridControl
    {
    }
}
