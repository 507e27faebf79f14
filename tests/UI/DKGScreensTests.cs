using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.PCOIndicators;
using OP.CustomResources.ResourceFiles.PCOIndicators;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.PCOIndicators;
using OP.Util;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// The key data, PCO indicator and ICIQ/IIEF screens open on computed data and show it.
    /// Windows need a display (Xvfb).
    /// </summary>
    [Collection("ApplicationData")]
    public class DKGScreensTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static GridView View(Form form, string gridName)
        {
            return (GridView)Find<GridControl>(form, gridName).MainView;
        }

        private static string Cell(GridView view, string nr, string fieldName)
        {
            return view.GetRowCellDisplayText(view.LocateByValue("Nr", nr), fieldName);
        }

        [Fact]
        public void PCOIndicatorsFormShowsTheComputedIndicators()
        {
            ScreenTestData.LoadAndCompute();
            // MainService computes them when a PCO survey is loaded.
            new PCOIndicatorsService().ComputePCOIndicators();

            using (PCOIndicatorsForm form = new PCOIndicatorsForm())
            {
                form.Show();
                Assert.Equal(Constants.FormNames.PCOIndicatorsForm.ToDescription(), form.Name);
                GridView view = View(form, "gridControl_PCOIndicators");
                Assert.Equal(7, view.RowCount);
                // 1: the three cases of 2020, none with a pretherapeutic questionnaire; 2: K4 of 2019.
                Assert.Equal("0", Cell(view, ResourcePCOIndicators.KN_1, "Zaehler"));
                Assert.Equal("3", Cell(view, ResourcePCOIndicators.KN_1, "Nenner"));
                Assert.Equal("1", Cell(view, ResourcePCOIndicators.KN_2, "Nenner"));
                Assert.Equal(ResourcePCOIndicators.Sollvorgabe_1, Cell(view, ResourcePCOIndicators.KN_1, "Sollvorgabe"));
            }
        }
    }
}
