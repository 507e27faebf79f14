using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Service;
using OP.BusinessLayer.Service.Choice;
using OP.DataAccesLayer.ApplicationData;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// Shared setup of the screen tests: the inputs of tests/Data loaded as the start loads them,
    /// MainService's computations, and a main window that hosts each screen as an MDI child.
    /// </summary>
    internal static class ScreenTestData
    {
        /// <summary>
        /// Loads the inputs in the start's order (indicator year, tumour documentation, survey,
        /// ProKontinenz, general information) and runs MainService's computations.
        /// </summary>
        public static void LoadAndCompute(string tudok, int indicatorYear, string pco = null, string proKontinenz = null)
        {
            new DataManager().ResetApplicationData();
            ChoiceService choiceService = new ChoiceService();
            GeneralInformationModel gInfo = new GeneralInformationModel { IndicatorYear = indicatorYear, RegNr = "PZ-T01", NameZentrum = "Testzentrum" };
            choiceService.SaveIndicatorYear(gInfo);
            Assert.True(choiceService.LoadDataFromTudokuXml(Input(tudok)));
            gInfo.IsPCOXMLSuccessfullyLoaded = pco != null && choiceService.LoadDataFromSurveysXml(Input(pco));
            gInfo.IsProKontinenzXMLSuccessfullyLoaded = proKontinenz != null && choiceService.LoadDataFromProKontinenzXml(Input(proKontinenz));
            choiceService.SaveGeneralInformation(gInfo);
            new MainService().DoAllComputationsForMainApplicationPart();
        }

        /// <summary>
        /// Opens the screen as an MDI child of a main window and lets it paint.
        /// </summary>
        public static Form ShowAsMdiChild(Form screen)
        {
            Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1400, 900) };
            main.Show();
            screen.MdiParent = main;
            screen.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// The grid of the screen whose rows hold the given first-column text, with that row's display texts.
        /// </summary>
        public static string[] Row(Control screen, string fieldName, string firstCellText)
        {
            foreach (GridControl grid in All(screen).OfType<GridControl>())
            {
                GridView view = grid.MainView as GridView;
                for (int i = 0; view != null && i < view.RowCount; i++)
                {
                    if (view.GetRowCellDisplayText(i, fieldName)?.Trim() == firstCellText.Trim())
                    {
                        return view.VisibleColumns.Select(c => view.GetRowCellDisplayText(i, c)).ToArray();
                    }
                }
            }
            return null;
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in All(c))
                {
                    yield return inner;
                }
            }
        }

        private static string Input(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }
    }
}
