using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Conspicuities;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.DocumentationDeficiencies;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// The conspicuities and documentation deficiencies of tests/Data/keydata.xml (ScreenTestData)
    /// in their shared screen: grid, filter panel, selection kept for the next opening.
    /// </summary>
    [Collection("ApplicationData")]
    public class ConspicuitiesScreensTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] CaseIDs(Form form)
        {
            GridView view = (GridView)Find<GridControl>(form, "gridControl_Conspicuities").MainView;
            return Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellDisplayText(r, "CaseID")).ToArray();
        }

        [Fact]
        public void ConspicuitiesFormFiltersByTheIndicatorYearAndKeepsTheSelection()
        {
            ScreenTestData.LoadAndCompute();
            using (ConspicuitiesForm form = new ConspicuitiesForm())
            {
                form.Show();
                Assert.Equal("ConspicuitiesForm", form.Name);
                Assert.Equal(new[] { "K1", "K2", "K4", "K4" }, CaseIDs(form));

                // Only the indicator year 2020: K4 was introduced in 2019.
                Find<CheckEdit>(form, "checkEdit_QualityOfResults").Checked = false;
                Find<CheckEdit>(form, "checkEdit_IndicatorYear").Checked = true;
                Find<SimpleButton>(form, "simpleButton_ApplyFilter").PerformClick();
                Assert.Equal(new[] { "K1", "K2" }, CaseIDs(form));
            }
            using (ConspicuitiesForm form = new ConspicuitiesForm())
            {
                form.Show();
                Assert.True(Find<CheckEdit>(form, "checkEdit_IndicatorYear").Checked);
                Assert.Equal(new[] { "K1", "K2" }, CaseIDs(form));
            }
        }

        [Fact]
        public void DocumentationDeficienciesFormShowsTheDeficienciesOfTheCertifiedYears()
        {
            ScreenTestData.LoadAndCompute();
            using (DocumentationDeficienciesForm form = new DocumentationDeficienciesForm())
            {
                form.Show();
                Assert.Equal("DocumentationDeficienciesForm", form.Name);
                // Not K5: a consented relapse whose patient has a primary case (K4) beside a metastasis (K6).
                Assert.Equal(new[] { "K1", "K4" }, CaseIDs(form));

                // The border between the XML values and the message dragged 80 pixels to the left widens the
                // message, the grid still filling its width, also after the filter is applied again.
                DataGridView dgv = Find<GridControl>(form, "gridControl_Conspicuities").Controls.OfType<DataGridView>().Single();
                Func<DataGridViewColumn> message = () => dgv.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "ErrorMessage");
                int width = message().Width;
                int total = dgv.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width);
                int border = dgv.GetColumnDisplayRectangle(message().Index - 1, false).Right - 2;
                ScreenTestData.Mouse(dgv, "OnMouseDown", border, 5);
                ScreenTestData.Mouse(dgv, "OnMouseMove", border - 80, 5);
                ScreenTestData.Mouse(dgv, "OnMouseUp", border - 80, 5);
                Find<SimpleButton>(form, "simpleButton_ApplyFilter").PerformClick();
                dgv.PerformLayout();
                Assert.InRange(message().Width, width + 78, width + 82);
                Assert.InRange(dgv.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width), total - 2, total + 2);
            }
        }
    }
}
