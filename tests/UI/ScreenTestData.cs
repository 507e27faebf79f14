using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// Loads tests/Data/keydata.xml as the start window does (indicator year 2020, centre PZ-T001)
    /// (with the PCO survey tests/Data/pco.xml if asked) and runs the computations of the main
    /// window (MainService) on it.
    /// </summary>
    internal static class ScreenTestData
    {
        public const string RegNr = "PZ-T001";

        public static void LoadAndCompute(bool withSurveys = false)
        {
            new DataManager().ResetApplicationData();
            ChoiceService choiceService = new ChoiceService();
            GeneralInformationModel gInfo = new GeneralInformationModel { IndicatorYear = 2020, RegNr = RegNr, NameZentrum = "Testzentrum" };
            choiceService.SaveIndicatorYear(gInfo);
            Assert.True(choiceService.LoadDataFromTudokuXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "keydata.xml")));
            gInfo.IsPCOXMLSuccessfullyLoaded = withSurveys && choiceService.LoadDataFromSurveysXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "pco.xml"));
            choiceService.SaveGeneralInformation(gInfo);
            new MainService().DoAllComputationsForMainApplicationPart();
        }

        /// <summary>
        /// As LoadAndCompute, for other inputs: the survey and ProKontinenz files are loaded after
        /// the tumour documentation, as the start loads them.
        /// </summary>
        public static void LoadAndCompute(string tudok, int indicatorYear, string pco = null, string proKontinenz = null)
        {
            new DataManager().ResetApplicationData();
            ChoiceService choiceService = new ChoiceService();
            GeneralInformationModel gInfo = new GeneralInformationModel { IndicatorYear = indicatorYear, RegNr = RegNr, NameZentrum = "Testzentrum" };
            choiceService.SaveIndicatorYear(gInfo);
            Assert.True(choiceService.LoadDataFromTudokuXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", tudok)));
            gInfo.IsPCOXMLSuccessfullyLoaded = pco != null && choiceService.LoadDataFromSurveysXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", pco));
            gInfo.IsProKontinenzXMLSuccessfullyLoaded = proKontinenz != null && choiceService.LoadDataFromProKontinenzXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", proKontinenz));
            choiceService.SaveGeneralInformation(gInfo);
            new MainService().DoAllComputationsForMainApplicationPart();
        }

        /// <summary>
        /// Opens the screen as an MDI child of a main window and lets it paint; disposing the main
        /// window closes the screen.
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
        /// The display texts of the first grid row of the screen whose cell in fieldName reads
        /// rowText (null if none does).
        /// </summary>
        public static string[] ReadRow(Control screen, string fieldName, string rowText)
        {
            foreach (GridControl grid in Descendants(screen).OfType<GridControl>())
            {
                GridView view = grid.MainView as GridView;
                for (int i = 0; view != null && i < view.RowCount; i++)
                {
                    if (view.GetRowCellDisplayText(i, fieldName)?.Trim() == rowText)
                    {
                        return view.VisibleColumns.Select(c => view.GetRowCellDisplayText(i, c)).ToArray();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the screen as an MDI child and reads a row of it (see ReadRow).
        /// </summary>
        public static string[] ShowAsMdiChildAndReadRow(Form screen, string fieldName, string rowText)
        {
            using (Form main = ShowAsMdiChild(screen))
            {
                Assert.Same(main, screen.MdiParent);
                return ReadRow(screen, fieldName, rowText);
            }
        }

        /// <summary>
        /// Hands a mouse event (OnMouseDown, OnMouseUp, OnMouseWheel, ...) to the control's own handling, as
        /// the window system does.
        /// </summary>
        public static void Mouse(Control control, string handler, int x, int y, int delta = 0)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, delta) });
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in Descendants(c))
                {
                    yield return inner;
                }
            }
        }
    }
}
