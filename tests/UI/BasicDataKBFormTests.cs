/*
 * Loads and computes the shared screen test data, opens the basic data form and checks that the
 * "Total" column of its primary case patients row shows 3. The grid is found through Descendants,
 * a depth-first walk over every nested control, so the test does not depend on which panel holds
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OP.CustomResources.ResourceFiles.BasicData;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.BasicDataKB;
using Xunit;

namespace OP.Tests.UI
{
    [Collection("ApplicationData")]
    public class BasicDataKBFormTests
    {
        /// <summary>
        /// Yields each child before that child's own descendants, recursing to any depth; a control
        /// without children yields nothing.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control inner in Descendants(child))
                {
                    yield return inner;
                }
            }
        }

        [Fact]
        public void BasicDataKBFormCountsThePrimaryCasePatientsOfTheIndicatorYear()
        {
            // The data is computed before the form is built, so the grid opens on these figures.
            ScreenTestData.LoadAndCompute();
            using (BasicDataKBForm form = new BasicDataKBForm())
            {
                form.Show();
                Assert.Equal("BasicDataKBForm", form.Name);
                // First throws when the form holds no grid at all.
                GridView view = (GridView)Descendants(form).OfType<GridControl>().First().MainView;
                // K1-K3 of 2020; the case basic data also counts K4 (2019).
                int total = view.LocateByValue("TextFirstColumnHeader", ResourceBasicData.row_PrimaryCasePatientsTotal);
                Assert.Equal("3", view.GetRowCellDisplayText(total, "Total"));
            }
        }
    }
}
