using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.ICIQIIEFBeforeIndicatorYear;
using OP.BusinessLayer.Service.PCOIndicators;
using OP.CustomResources.ResourceFiles.ICIQ;
using OP.CustomResources.ResourceFiles.KeyData;
using OP.CustomResources.ResourceFiles.PCOIndicators;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2012;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2015;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KeyData;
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

        /// <summary>
        /// The back colour the grid gives a cell (its RowCellStyle handlers run while the cell is formatted).
        /// </summary>
        private static Color BackColor(GridControl grid, int row, string fieldName)
        {
            DataGridView dgv = grid.Controls.OfType<DataGridView>().Single();
            DataGridViewCell cell = dgv.Rows[row].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == fieldName);
            Color back = Color.Empty;
            DataGridViewCellFormattingEventHandler read = (s, e) => { if (e.RowIndex == row && e.ColumnIndex == cell.ColumnIndex) back = e.CellStyle.BackColor; };
            dgv.CellFormatting += read;
            object unused = cell.FormattedValue;
            dgv.CellFormatting -= read;
            return back;
        }

        /// <summary>
        /// Double-clicks a cell and returns the title and the case IDs of the patient list that
        /// opens (closed again at once with Escape, the grid keeping the focus), or null when none opens or Escape leaves it open.
        /// </summary>
        private static Tuple<string, string[]> DoubleClickForPatientList(GridControl grid, int row, string fieldName)
        {
            DataGridView dgv = grid.Controls.OfType<DataGridView>().Single();
            DataGridViewCell cell = dgv.Rows[row].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == fieldName);
            dgv.CurrentCell = cell;
            Rectangle bounds = dgv.GetCellDisplayRectangle(cell.ColumnIndex, row, false);
            Tuple<string, string[]> shown = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form flyout = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (flyout != null)
                    {
                        timer.Stop();
                        IEnumerable<PatientIDCaseIDModel> list = (IEnumerable<PatientIDCaseIDModel>)Descendants(flyout).OfType<GridControl>().First().DataSource;
                        // The user closes the list with Escape (no title bar without a window manager).
                        flyout.FormClosing += (a, b) => shown = Tuple.Create(flyout.Text, list.Select(m => m.CaseID).ToArray());
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(flyout, new object[] { new KeyEventArgs(Keys.Escape) });
                        if (shown == null)
                        {
                            flyout.Dispose();
                        }
                    }
                };
                timer.Start();
                dgv.Focus();
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { new MouseEventArgs(MouseButtons.Left, 2, bounds.X + 2, bounds.Y + 2, 0) });
            }
            // The grid has the focus back, so the wheel and the arrow keys work in it.
            Assert.True(dgv.Focused);
            return shown;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void KeyDataFormShowsTheKeyFiguresColoursThemAndFiltersThem()
        {
            ScreenTestData.LoadAndCompute();
            using (KeyDataForm form = new KeyDataForm())
            {
                form.Show();
                Assert.Equal(Constants.FormNames.KeyDataForm.ToDescription(), form.Name);
                GridControl grid = Find<GridControl>(form, "gridControl_KeyData");
                GridView view = (GridView)grid.MainView;

                // 1a counts the three primary cases of 2020 and has no denominator (grey cell);
                // 2a: K1 and K2 of the three had a pretherapeutic board.
                Assert.Equal("3", Cell(view, ResourceKeyData.KN_1a, "Zaehler"));
                Assert.Equal(string.Empty, Cell(view, ResourceKeyData.KN_1a, "Nenner"));
                Assert.Equal(Color.Gray, BackColor(grid, view.LocateByValue("Nr", ResourceKeyData.KN_1a), "Nenner"));
                Assert.Equal("2", Cell(view, ResourceKeyData.KN_2a, "Zaehler"));
                Assert.Equal("3", Cell(view, ResourceKeyData.KN_2a, "Nenner"));
                Assert.NotEqual(Color.Gray, BackColor(grid, view.LocateByValue("Nr", ResourceKeyData.KN_2a), "Nenner"));

                // A count opens its patients; the definition column opens nothing.
                Tuple<string, string[]> numerator = DoubleClickForPatientList(grid, view.LocateByValue("Nr", ResourceKeyData.KN_2a), "Zaehler");
                Assert.StartsWith(ResourceKeyData.KN_2a, numerator.Item1);
                Assert.Equal(new[] { "K1", "K2" }, numerator.Item2);
                Assert.Null(DoubleClickForPatientList(grid, view.LocateByValue("Nr", ResourceKeyData.KN_2a), "Kennzahldefinition"));

                // A click, the wheel down to the end and one step up: the view moves up, and 2a keeps the
                // height of its wrapped definition.
                DataGridView dgv = grid.Controls.OfType<DataGridView>().Single();
                Application.DoEvents();
                int height = dgv.Rows[view.LocateByValue("Nr", ResourceKeyData.KN_2a)].Height;
                Assert.True(height > dgv.RowTemplate.Height);
                ScreenTestData.Mouse(dgv, "OnMouseDown", 50, dgv.ColumnHeadersHeight + 5);
                for (int i = 0; i < 20; i++)
                {
                    ScreenTestData.Mouse(dgv, "OnMouseWheel", 50, 50, -120);
                }
                int bottom = dgv.HitTest(50, dgv.ColumnHeadersHeight + 2).RowIndex;
                ScreenTestData.Mouse(dgv, "OnMouseWheel", 50, 50, 120);
                Assert.True(dgv.HitTest(50, dgv.ColumnHeadersHeight + 2).RowIndex < bottom);
                Assert.Equal(height, dgv.Rows[view.LocateByValue("Nr", ResourceKeyData.KN_2a)].Height);

                // Low risk only leaves K1 (2019's K4 is outside the indicator year); reset brings all back.
                Find<CheckEdit>(form, "checkEditLowRisk_filter").Checked = true;
                Find<SimpleButton>(form, "simpleButtonApplyFilter").PerformClick();
                Assert.Equal("1", Cell(view, ResourceKeyData.KN_2a, "Zaehler"));
                Assert.Equal("1", Cell(view, ResourceKeyData.KN_2a, "Nenner"));
                Assert.True(new DataManager().GetKeyDataFilterSelectionDTO().LocalizedLowRisk);

                HyperlinkLabelControl reset = Find<HyperlinkLabelControl>(form, "hyperlinkLabelControl_reset");
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(reset, new object[] { EventArgs.Empty });
                Assert.Equal("3", Cell(view, ResourceKeyData.KN_2a, "Nenner"));
                Assert.False(Find<CheckEdit>(form, "checkEditLowRisk_filter").Checked);
            }
        }

        [Fact]
        public void PCOIndicatorsFormShowsTheComputedIndicators()
        {
            ScreenTestData.LoadAndCompute(withSurveys: true);
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new PCOIndicatorsForm(), "Nr", ResourcePCOIndicators.KN_1);
            // Nr, definition, target, limits, numerator, denominator: the three cases of 2020,
            // none with a pretherapeutic questionnaire.
            Assert.Equal(new[] { ResourcePCOIndicators.KN_1, ResourcePCOIndicators.KennzahlDef_1, ResourcePCOIndicators.Sollvorgabe_1, ResourcePCOIndicators.Plausibilitatsgrenzen_1, "0", "3" }, row.Take(6));

            // At its target (3 of 6 = 50 %, target at least 50 %) the figure is rated acceptable.
            PCOIndicatorsDTO dto = new DataManager().GetPCOIndicatorsStandardDTO();
            dto.Indicator1Numerator = Enumerable.Repeat<DSPatients.CaseRow>(null, 3).ToList();
            dto.Indicator1Denominator = Enumerable.Repeat<DSPatients.CaseRow>(null, 6).ToList();
            Assert.Equal(ResourceKeyData.Datenqualitat_allRight, new PCOIndicatorsService().GetUpperGridDataSource()[0].Datenqualitaet);
        }

        [Fact]
        public void ICIQIIEFBeforeIndicatorYearFormShowsBothSurveyColumns()
        {
            ScreenTestData.LoadAndCompute();
            // K4 becomes a primary case of the indicator year minus 3 with a pretherapeutic questionnaire.
            DSPatients ds = new DataManager().GetDSPatients();
            DSPatients.CaseRow k4 = ds.Case.Single(c => c.CaseID == "K4");
            k4.DateIntroduce = new DateTime(2017, 3, 1);
            ds.DKGQuestionnaire.AddDKGQuestionnaireRow(k4, new DateTime(2017, 2, 20), "PRE", "", DateTime.MinValue, 3, 4, 4, 24);
            new ICIQIIEFBeforeIndicatorYearService().ComputeICIQIIEFBeforeIndicatorYear();

            using (ICIQIIEFBeforeIndicatorYearForm form = new ICIQIIEFBeforeIndicatorYearForm())
            {
                form.Show();
                Assert.Equal(Constants.FormNames.ICIQIIEFBeforeIndicatorYearForm.ToDescription(), form.Name);
                GridView view = View(form, "gridControl_ICIQIIEF");
                int questionnaires = view.LocateByValue("TextFirstColumnHeader", ResourceICIQ.row_NumberOfQuestionnaires);
                Assert.Equal("1", view.GetRowCellDisplayText(questionnaires, "PretherapeuticSurvey"));
                Assert.Equal("0", view.GetRowCellDisplayText(questionnaires, "SurveyAfter3Years"));

                // K4 is of low risk: the high-risk filter leaves no questionnaire.
                Find<CheckEdit>(form, "checkEditHighRisk_filter").Checked = true;
                Find<SimpleButton>(form, "simpleButtonApplyFilter").PerformClick();
                Assert.Equal("0", view.GetRowCellDisplayText(questionnaires, "PretherapeuticSurvey"));
            }
        }

        [Fact]
        public void ICIQIIEFIndicatorYearFormShowsTheSurveyOfTheIndicatorYear()
        {
            ScreenTestData.LoadAndCompute();
            ICIQIIEFIndicatorYearForm form = new ICIQIIEFIndicatorYearForm();
            Assert.Equal(Constants.FormNames.ICIQIIEFIndicatorYearForm.ToDescription(), form.Name);
            // The three primary cases of 2020, none with a questionnaire.
            Assert.Equal(new[] { ResourceICIQ.row_NumberOfPrimaryCases, "3" }, ScreenTestData.ShowAsMdiChildAndReadRow(form, "TextFirstColumnHeader", ResourceICIQ.row_NumberOfPrimaryCases));
        }
    }
}
