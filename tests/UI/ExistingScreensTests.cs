using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OP.Tests.Exports;
using OP.UI.Forms.SecondForm.MDIForms.GeneralOverview;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.BasicData;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Patient;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.PatientMonitor1Year;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KaplanMeier;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.QualityOfResults;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.OptionalIndicators;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.ProKontinenz;
using OP.CustomResources.ResourceFiles.KeyData;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// The screens of the first commit open as MDI children on the data MainService computed from
    /// Data/centre_2025.xml (eight cases, C008 no centre case, C001 the RPE of 2025), or for
    /// ProKontinenz from Data/tudok.xml with its survey and ProKontinenz files (P1 randomised to
    /// the intervention group).
    /// </summary>
    [Collection("ApplicationData")]
    public class ExistingScreensTests
    {
        /// <summary>
        /// Fits the screen into the room the main window, maximized at 1600x1000, leaves below its
        /// ribbon and tabs (1588x779), as the tabbed MDI manager does.
        /// </summary>
        private static Form ShowFitted(Form screen)
        {
            Form main = ScreenTestData.ShowAsMdiChild(screen);
            main.ClientSize = new Size(1588, 779);
            screen.Dock = DockStyle.Fill;
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Presses a button of the screen once it is seen: inside the visible part of every
        /// container it lies in, up to the main window.
        /// </summary>
        private static void Press(Form screen, string buttonName)
        {
            Control button = screen.Controls.Find(buttonName, true).Single();
            Rectangle bounds = button.RectangleToScreen(button.ClientRectangle);
            for (Control parent = button.Parent; parent != null; parent = parent.Parent)
            {
                Assert.True(parent.RectangleToScreen(parent.ClientRectangle).Contains(bounds), buttonName + " lies outside the visible part of " + parent.Name);
            }
            Assert.True(button.Visible && button.Enabled, buttonName);
            ((SimpleButton)button).PerformClick();
        }

        [Fact]
        public void GeneralOverviewCountsTheCaseThatIsNoCentreCaseInTheIndicatorYear()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new GeneralOverviewForm(), "TextFirstColumnHeader", "Kein Zentrumsfall");

            // Current year, indicator year, year before, other years, not determinable, total.
            Assert.Equal(new[] { "0", "1", "0", "0", "0", "1" }, row.Skip(1).Take(6));
        }

        [Fact]
        public void OptionalIndicatorsCountTheRpeOf2025InTheDenominator()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new OptionalIndicatorsForm(), "Nr", "1 j)");

            Assert.Equal(new[] { "0", "1" }, row.Skip(3).Take(2));
        }

        [Fact]
        public void ProKontinenzCountsTheRandomisedStudyPatient()
        {
            ScreenTestData.LoadAndCompute("tudok.xml", 2020, "pco.xml", "prokontinenz.xml");
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new ProKontinenzForm(), "Text", "T0");

            Assert.Equal(new[] { "1", "0", "1" }, row.Skip(1));
        }

        [Fact]
        public void BasicDataCountsTheCentrePatientsAndTheFilterPanelNarrowsThemToLowRisk()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            BasicDataForm form = new BasicDataForm();
            using (ScreenTestData.ShowAsMdiChild(form))
            {
                string[] row = ScreenTestData.ReadRow(form, "TextFirstColumnHeader", "Zentrumspatienten gesamt");
                // Active surveillance C002, two RPE, a cystectomy, a radiotherapy, a systemic therapy.
                Assert.Equal("6", row.Last());

                // The filter panel applies for this screen: low risk leaves the active surveillance of C002.
                ((CheckEdit)form.Controls.Find("checkEditLowRisk_filter", true).Single()).Checked = true;
                ((SimpleButton)form.Controls.Find("simpleButtonApplyFilter", true).Single()).PerformClick();
                row = ScreenTestData.ReadRow(form, "TextFirstColumnHeader", "Zentrumspatienten gesamt");
                Assert.Equal(new[] { "1", "1" }, new[] { row[1], row.Last() });
            }
        }

        [Fact]
        public void QualityOfResultsListsTheMatrixYearsBeforeTheIndicatorYear()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new QualityOfResultsForm(), "YearOfPrimaryCases", "2023");

            Assert.Equal("0", row[2]);
            Assert.Null(ScreenTestData.ShowAsMdiChildAndReadRow(new QualityOfResultsForm(), "YearOfPrimaryCases", "2024"));
        }

        [Fact]
        public void KaplanMeierComparesThePrimaryCasesOfBothFilters()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            KaplanMeierForm form = new KaplanMeierForm();
            using (ShowFitted(form))
            {
                Assert.Equal(new[] { "1", "100.00%", "4", "100.00%" }, ScreenTestData.ReadRow(form, "Text", "Primärfälle").Skip(1));

                // Filter I takes the low-risk case C002 too; Apply and Export lie under the two filter groups.
                ((CheckEdit)form.Controls.Find("checkEditLowRisk_filter1", true).Single()).Checked = true;
                Press(form, "simpleButtonApplyFilter");
                Assert.Equal(new[] { "2", "100.00%", "4", "100.00%" }, ScreenTestData.ReadRow(form, "Text", "Primärfälle").Skip(1));

                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
                ExcelExportsTests.ThroughSaveDialog(file, "kaplan-meier", () => Press(form, "simpleButton_exportKMDFSEstimator"));
                using (ExcelPackage km = new ExcelPackage(new FileInfo(file)))
                {
                    Assert.IsType<ExcelPicture>(km.Workbook.Worksheets["Kaplan Meier DFS"].Drawings["DFS"]);
                    Assert.Equal(new object[] { "2", "4" }, new[] { "D28", "H28" }.Select(a => km.Workbook.Worksheets["Kaplan Meier DFS"].Cells[a].Value));
                }
            }

            // LDR brachytherapy takes no case without a radiotherapy row, such as C003 with its ADT only.
            string noRadiotherapy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(noRadiotherapy, Regex.Replace(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "centre_2025.xml")),
                @"(<CaseID>C003</CaseID>[\s\S]*?)<Radiotherapy>[\s\S]*?</Radiotherapy>", "$1"));
            ScreenTestData.LoadAndCompute(noRadiotherapy, 2025);
            form = new KaplanMeierForm();
            using (ShowFitted(form))
            {
                ((CheckEdit)form.Controls.Find("checkEditLDRBrachytherapy_filter2", true).Single()).Checked = true;
                Press(form, "simpleButtonApplyFilter");
                Assert.Equal("0", ScreenTestData.ReadRow(form, "Text", "Primärfälle")[3]);
            }

            // A case without a diagnosis date gets no follow-up time: C003 is no longer at risk after twelve years.
            string noDiagnosisDate = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(noDiagnosisDate, Regex.Replace(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "centre_2025.xml")),
                @"(<CaseID>C003</CaseID>[\s\S]*?<DateDiagnosis>)[^<]*", "$1"));
            ScreenTestData.LoadAndCompute(noDiagnosisDate, 2025);
            form = new KaplanMeierForm();
            using (ShowFitted(form))
            {
                XYDiagram dfs = (XYDiagram)((ChartControl)form.Controls.Find("chartControlDFS", true).Single()).Diagram;
                Assert.EndsWith(Environment.NewLine + "0", dfs.AxisX.CustomLabels.Last().Name);
            }
        }

        [Fact]
        public void PatientRecordListsTheSecondCaseOfPatientP005()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            PatientForm screen = new PatientForm();
            using (ScreenTestData.ShowAsMdiChild(screen))
            {
                Assert.Equal(new[] { "P005", "C006" }, ScreenTestData.ReadRow(screen, "CaseID", "C006"));
                // The key figures of the first case, C001: a primary case without a pretherapeutic board
                // is in the denominator of 2a only.
                Assert.Equal(new[] { ResourceKeyData.KN_2a, ResourceKeyData.KennzahlDef_2a, "", "X" }, ScreenTestData.ReadRow(screen, "Nr", ResourceKeyData.KN_2a).Take(4));

                // Another patient row: the profile of the first case goes, disposed.
                Control profileTab = screen.Controls.Find("tabPagePatientenprofil", true).Single();
                Control firstProfile = profileTab.Controls[0];
                DataGridView patients = screen.Controls.Find("gridControlPatient", true).Single().Controls.OfType<DataGridView>().Single();
                ScreenTestData.Mouse(patients, "OnMouseDown", 5, patients.GetRowDisplayRectangle(1, false).Y + 5);
                Assert.True(firstProfile.IsDisposed);
                Assert.Single(profileTab.Controls);
            }

            // A file without patients: the record opens on an empty list.
            string noPatients = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(noPatients, Regex.Replace(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "centre_2025.xml")), @"<Patient>[\s\S]*</Patient>", ""));
            ScreenTestData.LoadAndCompute(noPatients, 2025);
            screen = new PatientForm();
            using (ScreenTestData.ShowAsMdiChild(screen))
            {
                Assert.Null(ScreenTestData.ReadRow(screen, "CaseID", "C001"));
            }
        }

        [Fact]
        public void PatientMonitorListsTheCaseWithBothQuestionnaires()
        {
            // Data/pco_keydata.xml: P1 answered before the RPE of K1 (2020-04-01) and about a year after it.
            ScreenTestData.LoadAndCompute("keydata.xml", 2020, "pco_keydata.xml");
            PatientMonitor1YearForm form = new PatientMonitor1YearForm();
            using (ShowFitted(form))
            {
                string[] row = ScreenTestData.ReadRow(form, "PatientID", "P1");
                Assert.Equal("UserOne", row[2]);
                Assert.Contains(new DateTime(2020, 4, 1).ToShortDateString(), row);
                Assert.Contains(new DateTime(2021, 3, 25).ToShortDateString(), row);

                // All rows as a workbook: the grid's column headers in their order, then the rows.
                string workbook = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
                ExcelExportsTests.ThroughSaveDialog(workbook, "PatientMonitor1Year_AllData", () => Press(form, "simpleButton_ExportAllAsXLS"));
                GridView view = (GridView)((DevExpress.XtraGrid.GridControl)form.Controls.Find("gridControl_PatientMonitor1Year", true).Single()).MainView;
                using (ExcelPackage package = new ExcelPackage(new FileInfo(workbook)))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                    Assert.Equal(view.VisibleColumns.Select(c => c.Caption), Enumerable.Range(1, view.VisibleColumns.Count).Select(c => sheet.Cells[1, c].Text));
                    int patientColumn = view.VisibleColumns.FindIndex(c => c.FieldName == "PatientID") + 1;
                    int caseRow = Enumerable.Range(2, view.RowCount).Single(r => sheet.Cells[r, patientColumn].Text == "P1");
                    Assert.Equal("UserOne", sheet.Cells[caseRow, 3].Text);
                }

                // The focused case as PDF.
                string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
                ExcelExportsTests.ThroughSaveDialog(pdf, "PatientMonitor1Year", () => Press(form, "simpleButton_ExportSingleAsPDF"));
                Assert.Contains("(UserOne)", Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf)));
            }
        }
    }
}
