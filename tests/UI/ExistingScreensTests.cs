using System;
using System.Linq;
using DevExpress.XtraEditors;
using OP.UI.Forms.SecondForm.MDIForms.GeneralOverview;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.BasicData;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Patient;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.PatientMonitor1Year;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KaplanMeier;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.QualityOfResults;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.OptionalIndicators;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.ProKontinenz;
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
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new KaplanMeierForm(), "Text", "Primärfälle");

            Assert.Equal(new[] { "1", "100.00%", "4", "100.00%" }, row.Skip(1));
        }

        [Fact]
        public void PatientRecordListsTheSecondCaseOfPatientP005()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new PatientForm(), "CaseID", "C006");

            Assert.Equal(new[] { "P005", "C006" }, row);
        }

        [Fact]
        public void PatientMonitorListsTheCaseWithBothQuestionnaires()
        {
            // Data/pco_keydata.xml: P1 answered before the RPE of K1 (2020-04-01) and about a year after it.
            ScreenTestData.LoadAndCompute("keydata.xml", 2020, "pco_keydata.xml");
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new PatientMonitor1YearForm(), "PatientID", "P1");

            Assert.Equal("UserOne", row[2]);
            Assert.Contains(new DateTime(2020, 4, 1).ToShortDateString(), row);
            Assert.Contains(new DateTime(2021, 3, 25).ToShortDateString(), row);
        }
    }
}
