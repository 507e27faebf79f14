/*
 * Tests the one-year patient monitor on a dataset filled from the tumour documentation and PCO
 * survey files. For case C2, Load sets by hand the category, cut-off date and both questionnaire
 * lists that the service reads. ComputeAllPatientMonitor1Year writes one monitor row per accepted
 * case into the shared dataset. GetDataSource, the pre/post difference helpers and the filter then
 * read that computed state, so each test computes before querying them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using OP.BusinessLayer.Model.PatientMonitor1Year;
using OP.BusinessLayer.Service.PatientMonitor1Year;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using Xunit;

namespace OP.Tests.BusinessLayer
{
    /// <summary>
    /// The 1-year patient monitor on the tumour documentation and PCO survey of tests/Data, with the
    /// category, cut-off date and questionnaire lists the earlier steps would set.
    /// </summary>
    [Collection("ApplicationData")]
    public class PatientMonitor1YearServiceTests
    {
        private static DSPatients.CaseRow Load()
        {
            DataManager dm = new DataManager();
            dm.ResetApplicationData();
            // The survey file can only merge into patients that are already loaded, and its age
            // scores use the indicator year. That is why the tumour documentation and the general
            // information come first.
            Assert.True(dm.SaveDataFromTudokuXmlIntoDataset(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "tudok.xml")));
            dm.SaveGeneralInformation(new GeneralInformationDTO { IndicatorYear = 2020, RegNr = "PZ-T001" });
            Assert.True(dm.SaveDataFromSurveystXmlIntoDataset(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "pco.xml")));

            // C2: surgery 2020-06-15 (cut-off date), pre survey 2020-05-20 with incontinence 87.5,
            // post survey 2021-06-10 without scores.
            DSPatients.CaseRow c2 = dm.GetDSPatients().Case.Single(c => c.CaseID == "C2");
            c2.GetPropertiesRows().Single().CaseCategory = "IV";
            c2.GetPropertiesRows().Single().Stichtag = new DateTime(2020, 6, 15);
            // A new overview holding only C2 replaces the standard one, so no other case reaches
            // the monitor through the questionnaire lists.
            GeneralOverviewDTO overview = new GeneralOverviewDTO();
            overview.PretherapeuticQuestionnaire_Total.Add(c2);
            overview.PosttherapeuticQuestionnaireAfter1Year_Total.Add(c2);
            dm.SaveGeneralOverviewStandardDTO(overview);
            return c2;
        }

        [Fact]
        public void OneRowPerCaseWithBothQuestionnairesAndThePostMinusPreScores()
        {
            DSPatients.CaseRow c2 = Load();
            // The post survey is SurveyID 2 of the patient's only cycle. Adding a section score of
            // 62.5 to it gives the incontinence difference a post side.
            DSPatients.SurveysRow post = c2.PatientRow.GetCyclesRows().Single().GetSurveysRows().Single(s => s.SurveyID == 2);
            new DataManager().AddSectionScoresRow(post, "P1", 70, 2, 1, "1", 62.5m, true);
            // Beside its two comorbidities, "0" (none) is not counted.
            new DataManager().GetDSPatients().Comorbidities.AddComorbiditiesRow(c2, "0");

            PatientMonitor1YearService service = new PatientMonitor1YearService();
            service.ComputeAllPatientMonitor1Year();

            // Single asserts that exactly one monitor row is written, and that it belongs to C2.
            DSPatients.PatientMonitor1YearRow row = new DataManager().GetPatientMonitor1YearList().Single();
            Assert.Same(c2, row.CaseRow);
            Assert.Equal(new DateTime(2020, 6, 15), row.Stichtag);
            Assert.Equal(new DateTime(2021, 6, 10), row.DatePostQuestionnaire);

            PatientMonitor1YearModel model = service.GetDataSource().Single();
            Assert.Equal("PZ-T001", model.PZ_RegNr);
            Assert.Equal("UserOne", model.Username);
            Assert.Equal(new DateTime(2020, 5, 20), model.DatePreQuestionnaire);
            // The age is returned as text and is measured on the pre questionnaire's date: born
            // December 1950, questioned May 2020, gives 69. The score row's indicator-year age is
            // 70.
            Assert.Equal("69", model.AgeAtPreQuestionnaire);
            // Surgery on 2020-06-15, percutaneous radiotherapy from 2020-09-01.
            Assert.Equal("radiotherapy after radical prostatectomy", model.PrimaryTherapy);
            Assert.Equal("RT_nach_RPE", model.SheetNameToExport);
            Assert.Equal("2", model.Comorbidities);
            // The follow-up of 2021-06-01 lies about one year after the cut-off date.
            Assert.Equal(0.02m, model.PSAValueFromClinicalInfoAsDecimal);

            // 62.5 - 87.5; sexuality has no score on either side.
            Assert.Equal(-25m, model.Diff_Post_Prae_Incontinence_Difference);
            // The incontinence value stored for the pre side is 87.5, the figure from the survey
            // file.
            Assert.Equal(87.5m, model.Diff_Post_Prae_Incontinence_ValuePre);
            // "----" marks a difference that cannot be formed because a side has no score.
            // Incontinence has both sides after the added score, so it shows a real figure.
            Assert.Equal("----", service.GetDiff_Post_Prae_Sexuality(c2).DiffAsString);
            Assert.NotEqual("----", service.GetDiff_Post_Prae_Incontinence(c2).DiffAsString);

            // C1, the patient's other case, got none of what Load set for C2, and IsValidCaseRow
            // rejects it.
            Assert.False(service.IsValidCaseRow(c2.PatientRow.GetCaseRows().Single(c => c.CaseID == "C1")));
        }

        [Fact]
        public void ThePostScoreMissingLeavesTheDifferenceOpenAndTheFilterSelectsByCutOffDate()
        {
            DSPatients.CaseRow c2 = Load();
            PatientMonitor1YearService service = new PatientMonitor1YearService();
            service.ComputeAllPatientMonitor1Year();

            DiffPrePostModel incontinence = service.GetDiff_Post_Prae_Incontinence(c2);
            // Replace makes the check independent of the decimal separator of the current culture.
            Assert.Equal("87.5", incontinence.ValuePreAsString.Replace(',', '.'));
            // Without the added post score only the pre side has a value, so both the post value
            // and the difference show "----".
            Assert.Equal("----", incontinence.ValuePostAsString);
            Assert.Equal("----", incontinence.DiffAsString);

            PatientMonitor1YearFilterModel filter = new PatientMonitor1YearFilterModel
            {
                IsDateStichtagSelected = true,
                DateStichtagStart = new DateTime(2020, 1, 1),
                DateStichtagEnd = new DateTime(2020, 6, 14)
            };
            // A window ending one day before C2's cut-off date selects nothing.
            Assert.Empty(service.GetFilteredYearDataSource(filter));
            filter.DateStichtagEnd = new DateTime(2020, 6, 15);
            // Ending the window on the cut-off date itself selects C2, so the end bound is
            // inclusive.
            BindingList<PatientMonitor1YearModel> rows = service.GetFilteredYearDataSource(filter);
            Assert.Equal("C2", rows.Single().CaseID);
        }
    }
}
