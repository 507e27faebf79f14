using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Thread = System.Threading.Thread;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using DevExpress.XtraCharts;
using OP.BusinessLayer.Service.BasicData;
using OP.Excel;
using OP.Exports;
using OP.Tests.UI;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.BasicData;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Conspicuities;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.DocumentationDeficiencies;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2012;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2015;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KaplanMeier;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KeyData;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.QualityOfResults;
using Xunit;

namespace OP.Tests.Exports
{
    /// <summary>
    /// The workbook exports, each run on the data of tests/Data/keydata.xml (ScreenTestData) as the
    /// screen's button does after the save dialog: the screen is open (it stores its filter), the
    /// worker writes the chosen file from the embedded template. K1-K3 are the primary cases of
    /// 2020, K4 of 2019; K3 has no pretherapeutic board (key figure 2a).
    /// </summary>
    [Collection("ApplicationData")]
    public class ExcelExportsTests
    {
        private static ExcelPackage Export(Action<string> export)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            export(file);
            Assert.True(File.Exists(file));
            return new ExcelPackage(new FileInfo(file));
        }

        private static ExcelPackage ExportFromScreen(Form screen, Action<string> export)
        {
            using (screen)
            {
                screen.Show();
                return Export(export);
            }
        }

        private static object Cell(ExcelPackage package, string sheet, string address)
        {
            return package.Workbook.Worksheets[sheet].Cells[address].Value;
        }

        [Fact]
        public void KeyFiguresWorkbookHoldsTheCountsInBothLanguagesAndRecalculatesTheRate()
        {
            ScreenTestData.LoadAndCompute();
            using (ExcelPackage de = Export(f => new ExcelService().ExportEBExcelDE(f)))
            using (ExcelPackage en = Export(f => new ExcelService().ExportEBExcelEN(f)))
            {
                Assert.Equal(ScreenTestData.RegNr, Cell(de, "Basisdaten", "C6"));
                Assert.Equal(2d, Convert.ToDouble(Cell(de, "Kennzahlenbogen_(KB)", "Q40")));
                Assert.Equal(3d, Convert.ToDouble(Cell(en, "Indicator sheet", "Q41")));
                de.Workbook.Calculate();
                Assert.Equal(2d / 3, Convert.ToDouble(Cell(de, "Kennzahlenbogen_(KB)", "R40")), 6);
            }
        }

        /// <summary>
        /// "Generate Excel" through the front end: Mono's save dialog (a managed form) gets the file
        /// name typed in and Save clicked; then the written file is opened (under Mono through
        /// xdg-open, which must not fail the export).
        /// </summary>
        [Theory]
        [InlineData("de-DE", "Kennzahlenbogen_(KB)")]
        [InlineData("en-GB", "Indicator sheet")]
        public void GenerateExcelWritesTheWorkbookOfTheCulture(string culture, string keyFigureSheet)
        {
            ScreenTestData.LoadAndCompute();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            ThroughSaveDialog(file, "ds-A0", () => new ExportLayoutService().ExportExcelWithData());
            Thread.CurrentThread.CurrentCulture = before;

            using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
            {
                Assert.Equal(3d, Convert.ToDouble(Cell(package, keyFigureSheet, "Q41")));
            }
        }

        /// <summary>
        /// Runs an export that asks Mono's save dialog for the file name: once the dialog shows the
        /// default name, the given file name is typed in and Save clicked.
        /// </summary>
        internal static void ThroughSaveDialog(string file, string defaultNamePart, Action export)
        {
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As");
                    if (dialog != null)
                    {
                        timer.Stop();
                        List<Control> controls = AllControls(dialog).ToList();
                        controls.OfType<ComboBox>().Single(c => c.Text.Contains(defaultNamePart)).Text = file;
                        controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    }
                };
                timer.Start();
                export();
            }
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        [Fact]
        public void FilterWorkbooksOfKeyDataBasicDataAndMatrixListTheCasesOfTheOpenScreen()
        {
            ScreenTestData.LoadAndCompute();
            using (ExcelPackage keyData = ExportFromScreen(new KeyDataForm(), f => new ExcelService().ExportKeyData(f)))
            using (ExcelPackage basicData = ExportFromScreen(new BasicDataForm(), f => new ExcelService().ExportBasicData(f, ConstantsBasicData.BasicDataType.BasicDataCase)))
            using (ExcelPackage matrix = ExportFromScreen(new QualityOfResultsForm(), f => new ExcelService().ExportMatrix(f)))
            {
                // Denominator without numerator of 2a: K3.
                Assert.Equal("K3", Cell(keyData, "Kennzahl Nr. 2a)", "I10"));
                Assert.Equal(new[] { "K1", "K4", "K2", "K3" }, new[] { "F10", "F11", "F12", "F13" }.Select(a => Cell(basicData, "Zentrumsfälle", a)));
                // One copy of the year sheet per year of the certified range; the source stays hidden.
                Assert.Equal("K4", Cell(matrix, "Primärfälle 2019", "C10"));
                Assert.Equal(eWorkSheetHidden.VeryHidden, matrix.Workbook.Worksheets["Primärfälle JJJJ"].Hidden);
            }
        }

        [Fact]
        public void ConspicuityAndDeficiencyListsTakeTheErrorsOfTheirType()
        {
            ScreenTestData.LoadAndCompute();
            using (ExcelPackage conspicuities = ExportFromScreen(new ConspicuitiesForm(), f => new ExcelService().ExportConspicuities(f)))
            using (ExcelPackage deficiencies = ExportFromScreen(new DocumentationDeficienciesForm(), f => new ExcelService().ExportDocumentationDeficiency(f)))
            {
                Assert.Equal(new object[] { "K1", "K2", "K4", "K4", null }, Enumerable.Range(10, 5).Select(r => conspicuities.Workbook.Worksheets["Liste Auffälligkeiten"].Cells[r, 3].Value));
                ExcelWorksheet list = deficiencies.Workbook.Worksheets["Liste Dokumentationsdefizite"];
                Assert.Equal("K1", list.Cells["C10"].Value);
                Assert.Equal("MarginStatusFocal", list.Cells["E10"].Value.ToString().Split('|').Last().Trim());
                Assert.StartsWith("Liste Dokumentationsdefizite", (string)list.Cells["B1"].Value);
            }
        }

        [Fact]
        public void QuestionnaireWorkbooksAreNamedAfterTheirYear()
        {
            ScreenTestData.LoadAndCompute();
            using (ExcelPackage indicatorYear = ExportFromScreen(new ICIQIIEFIndicatorYearForm(), f => new ExcelService().ExportICIQIIEFIndicatorYear(f)))
            using (ExcelPackage before = ExportFromScreen(new ICIQIIEFBeforeIndicatorYearForm(), f => new ExcelService().ExportICIQIIEFBeforeIndicatorYear(f)))
            {
                Assert.NotNull(indicatorYear.Workbook.Worksheets["Patientenfragebogen-PF_2020"]);
                Assert.NotNull(before.Workbook.Worksheets["Patientenfragebogen-PF_2017"]);
                Assert.Equal("Patientenbefragung ICIQ, IIEF 2017 Prostata", Cell(before, "Filter", "B1"));
            }
        }

        [Fact]
        public void ZipCodeListHasOneRowPerCaseOfTheIndicatorYear()
        {
            ScreenTestData.LoadAndCompute();
            using (ExcelPackage zip = Export(f => new ExcelService().ExportZipCodes(f)))
            {
                ExcelWorksheet sheet = zip.Workbook.Worksheets["ZipCodes"];
                Assert.Equal(new object[] { "12345", "12345", "12345", "12345", null }, Enumerable.Range(2, 5).Select(r => sheet.Cells[r, 1].Value));
            }
        }

        [Fact]
        public void KaplanMeierWorkbookCarriesBothChartPicturesAndTheCaseCounts()
        {
            ScreenTestData.LoadAndCompute();
            using (KaplanMeierForm form = new KaplanMeierForm())
            {
                form.Show();
                // What the estimator export buttons do: both charts as PNG, then the workbook.
                MemoryStream dfs = new MemoryStream();
                MemoryStream oas = new MemoryStream();
                ((ChartControl)form.Controls.Find("chartControlDFS", true).Single()).ExportToImage(dfs, ImageFormat.Png);
                ((ChartControl)form.Controls.Find("chartControlOAS", true).Single()).ExportToImage(oas, ImageFormat.Png);
                using (ExcelPackage km = Export(f => new ExcelService().ExportKaplanMeier(f, dfs, oas)))
                {
                    Assert.IsType<ExcelPicture>(km.Workbook.Worksheets["Kaplan Meier DFS"].Drawings["DFS"]);
                    Assert.IsType<ExcelPicture>(km.Workbook.Worksheets["Kaplan Meier OAS"].Drawings["OAS"]);
                    // Primary cases as text: none in filter 1 (advanced stages only), all four in filter 2.
                    Assert.Equal(new object[] { "0", "4" }, new[] { "D28", "H28" }.Select(a => Cell(km, "Kaplan Meier DFS", a)));
                }
            }
        }

        [Fact]
        public void TrueNTHWorkbookTakesTheScoreDifferencesOfAPatientWithPreAndPostScores()
        {
            // Data/pco_keydata.xml: P1 (RPE of K1) scored incontinence 87.5 before and 62.5 after and
            // answered question 12 with 1 before and 3 after; P2 (RPE of K2) has a sexuality score in a
            // cycle that is not active.
            ScreenTestData.LoadAndCompute("keydata.xml", 2020, "pco_keydata.xml");
            using (ExcelPackage trueNTH = Export(f => new ExcelService().ExportTrueNTH(f, true)))
            {
                // One patient in the RP sheet; active surveillance has none.
                Assert.Equal(1d, Convert.ToDouble(Cell(trueNTH, "Scores post-pre RP", "I4")));
                Assert.Equal("-", Cell(trueNTH, "Scores post-pre AS", "I4"));
                // 4.1.3, a change at question 12 after RPE: K1 of the RPE cases.
                Assert.Equal(1d, Convert.ToDouble(Cell(trueNTH, "Kennzahlenbogen_(KB)", "Q171")));
            }
        }

        [Fact]
        public void AnalysisWorkbooksTakeTheStudyPatientsKeyFiguresAndProtocol()
        {
            ScreenTestData.LoadAndCompute(withSurveys: true);
            using (ExcelPackage studyCases = Export(f => new StudyCasesExcelService().ExportExcel(f)))
            using (ExcelPackage trueNTH = Export(f => new ExcelService().ExportTrueNTH(f, true)))
            using (ExcelPackage protocol = Export(f => new ExcelService().ExportAnalysisProtocol(f)))
            {
                // P1 is the PCO patient "UserOne" with status 1 in pco.xml.
                Assert.Equal(new object[] { "P1", "UserOne", "1" }, new[] { "B2", "C2", "D2" }.Select(a => Cell(studyCases, "PCOInfo", a)));
                Assert.Equal("K4", Cell(studyCases, "Basic", "C5"));
                // Key figures of all years: 2a counts K4 of 2019 too.
                Assert.Equal(4d, Convert.ToDouble(Cell(trueNTH, "Kennzahlenbogen_(KB)", "Q41")));
                Assert.Equal("-", Cell(trueNTH, "Scores all pre", "E4"));
                Assert.Equal("TUDOKSYS", Cell(protocol, "Übersicht", "C15"));
            }
        }
    }
}
