/*
 * Checks that the zip map export dialog, opened on the data ScreenTestData loads, counts the
 * postal codes of the indicator year's cases in its info label.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OP.CustomResources.ResourceFiles.Main;
using OP.UI.Forms.SecondForm.ModalForms;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// Shares the collection with the other tests that reset the application data, so xUnit does
    /// not run them in parallel.
    /// </summary>
    [Collection("ApplicationData")]
    public class ZipMapExportFormTests
    {
        [Fact]
        public void ZipMapExportFormCountsThePostalCodesOfTheIndicatorYear()
        {
            ScreenTestData.LoadAndCompute();
            using (ZipMapExportForm form = new ZipMapExportForm())
            {
                form.Show();
                // K1-K3 and K5 were introduced in 2020, K4 in 2019; every patient has a postal code.
                Assert.Equal(ResourceMain.zipMap_Info + ": 4", ((LabelControl)form.Controls.Find("labelControl_ZipCodes", true).Single()).Text);
            }
        }
    }
}
