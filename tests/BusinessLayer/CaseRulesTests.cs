/*
 * Checks the case rules by loading one centre export through the same calls the start window
 * makes, running one full computation pass, and then querying the computed case rows through
 * CommonService and DataManager. LoadAndCompute is the shared entry point. It resets the
 * process-wide dataset and stores the indicator year before the load. It stores the general
 * information after the load, lets a test edit the loaded rows before the pass, and returns the
 * cases keyed by ID. Every test refills the same singleton data, so the class sits in the shared
 * collection, and xUnit does not run it in parallel with the other classes that use that data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Service;
using OP.BusinessLayer.Service.Choice;
using OP.BusinessLayer.Service.Common;
using OP.CustomResources.ResourceFiles.Validations;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using Xunit;

namespace OP.Tests.BusinessLayer
{
    /// <summary>
    /// The case rules the computations rest on, over Data/centre_2025.xml (indicator year 2025),
    /// loaded and computed as the start does it: ChoiceService, then one pass of MainService.
    /// C001 RPE, C002 active surveillance, C003 radiotherapy with ADT before it, C004 incidental
    /// finding at RZE, C005 RPE 2024 and C006 its relapse, C007 distant metastasis, C008 no centre case.
    /// </summary>
    [Collection("ApplicationData")]
    public class CaseRulesTests
    {
        /// <summary>
        /// The optional callback runs after loading and before the computation pass, so any input
        /// row a test changes is what the categories, risk groups and cut-off dates are computed
        /// from. ToDictionary throws if two cases share a CaseID.
        /// </summary>
        private static Dictionary<string, DSPatients.CaseRow> LoadAndCompute(Action<DSPatients> changeLoadedData = null)
        {
            // Without this reset, rows left by an earlier test in the shared dataset would mix
            // into the cases and counts checked here.
            new DataManager().ResetApplicationData();
            ChoiceService choiceService = new ChoiceService();
            GeneralInformationModel generalInformation = new GeneralInformationModel { IndicatorYear = 2025, RegNr = "PZ-T01", NameZentrum = "Testzentrum" };
            // The indicator year is stored before the file is loaded, and the full general
            // information only after the load succeeds. This is the order ChoiceService is driven
            // in at start.
            choiceService.SaveIndicatorYear(generalInformation);
            // A failed load stops the test at this point instead of surfacing later as missing
            // keys in the dictionary.
            Assert.True(choiceService.LoadDataFromTudokuXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "centre_2025.xml")));
            choiceService.SaveGeneralInformation(generalInformation);
            // A new DataManager reaches the same dataset, so the rows edited here are the rows
            // MainService then computes on.
            changeLoadedData?.Invoke(new DataManager().GetDSPatients());

            new MainService().DoAllComputationsForMainApplicationPart();
            return new DataManager().GetAllCases().ToDictionary(c => c.CaseID);
        }

        private static DSPatients.PropertiesRow Properties(DSPatients.CaseRow c)
        {
            // Single throws when a case has no properties row or more than one, so every caller
            // also asserts the one-row-per-case rule.
            return c.GetPropertiesRows().Single();
        }

        [Fact]
        public void CasesGetCategoryRiskGroupAndCutOffDate()
        {
            Dictionary<string, DSPatients.CaseRow> cases = LoadAndCompute();

            Assert.True(CommonService.IsIV(cases["C001"]));
            Assert.True(CommonService.IsLocallyLimitedMediumRisk(cases["C001"]));
            Assert.Equal(new DateTime(2025, 3, 15), CommonService.GetCutOffDate(cases["C001"]));

            Assert.True(CommonService.IsNI(cases["C002"]));
            Assert.True(CommonService.IsLocallyLimitedLowRisk(cases["C002"]));
            Assert.Equal(new DateTime(2025, 2, 20), CommonService.GetCutOffDate(cases["C002"]));

            // The ADT started before the radiotherapy counts from the radiotherapy's start.
            Assert.True(CommonService.IsIV(cases["C003"]));
            Assert.True(CommonService.IsLocallyAdvancedRisk(cases["C003"]));
            Assert.Equal(new DateTime(2025, 5, 5), CommonService.GetCutOffDate(cases["C003"]));

            Assert.True(CommonService.IsIF(cases["C004"]));
            Assert.True(CommonService.IsR(cases["C006"]));
            Assert.True(CommonService.IsD(cases["C007"]));
            Assert.True(CommonService.IsNonDeterminableRisk(cases["C007"]));

            // No centre case: stopped at the first validation, no category, no cut-off date.
            Assert.True(Properties(cases["C008"]).IsCaseBadAtFirstValidation);
            Assert.False(CommonService.IsCaseAllCategories(cases["C008"]));
            // GetCutOffDate returns DateTime.MinValue, not null, when a case has no cut-off date.
            Assert.Equal(DateTime.MinValue, CommonService.GetCutOffDate(cases["C008"]));

            // The patient's first IV case is the earlier one.
            Assert.True(CommonService.IsFirstIVCase(cases["C005"]));
            // The two helpers disagree on C005, the RPE case of 2024. IsFirstIVCase accepts it as
            // the patient's first IV case, but it does not count as the first IV case within
            // indicator year 2025.
            Assert.False(CommonService.IsCaseFirstCaseFromThatCategoryInIndicatorYear(cases["C005"], c => CommonService.IsIV(c)));
        }

        [Fact]
        public void PretherapeuticQuestionnaireGivesTheIciqAndIiefBandsOfTheIndicatorYear()
        {
            Dictionary<string, DSPatients.CaseRow> cases = LoadAndCompute();
            // The standard DTO is the one filled during the computation pass; nothing is
            // recomputed here.
            ICIQIIEFIndicatorYearDTO dto = new DataManager().GetICIQIIEFIndicatorYearStandardDTO();

            // C001's questionnaire before its surgery: ICIQ 0, IIEF 24, life 5, health 6.
            Assert.Equal(new[] { cases["C001"] }, dto.NumberOfQuestionnaires);
            Assert.Equal(new[] { cases["C001"] }, dto.PatientsWithICIQ0);
            Assert.Empty(dto.PatientsWithICIQ15);
            // With a single questionnaire, each mean is just C001's own score, so an ICIQ of 0
            // gives a mean of 0m.
            Assert.Equal(0m, dto.MeanOfAllICIQScores);
            Assert.Equal(new[] { cases["C001"] }, dto.PatientsWithIIEFGreater22);
            Assert.Equal(24m, dto.MeanOfAllIIEFScores);
            Assert.Equal(5m, dto.QualityOfLife);
            Assert.Equal(6m, dto.StateOfHealth);
        }

        [Fact]
        public void YearWindowsLieAroundTheIndicatorYear()
        {
            Dictionary<string, DSPatients.CaseRow> cases = LoadAndCompute();
            DSPatients.CaseRow c = cases["C001"];

            Assert.True(c.IsCaseInIndicatorYear());
            Assert.False(CommonService.IsCaseInPreIndicatorYear(c));

            // DateIntroduce is changed on the computed row, and each window helper gives its new
            // answer at once, without another computation pass.
            c.DateIntroduce = new DateTime(2024, 12, 31);
            Assert.True(CommonService.IsCaseInPreIndicatorYear(c));
            Assert.False(c.IsCaseInIndicatorYear());

            // With indicator year 2025, a case introduced on the first day of 2026 falls in the
            // audit year and still counts among the good years.
            c.DateIntroduce = new DateTime(2026, 1, 1);
            Assert.True(CommonService.IsCaseInAuditYear(c));
            Assert.True(CommonService.IsCaseInAllGoodYears(c));

            // Six years back, 2019, is still inside the other years, the matrix years and the good
            // years.
            c.DateIntroduce = new DateTime(2019, 1, 1);
            Assert.True(CommonService.IsCaseInOtherYears(c));
            Assert.True(CommonService.IsCaseInMatrixYears(c));
            Assert.True(CommonService.IsCaseInAllGoodYears(c));

            // One day earlier, the case leaves the other years and the good years but stays within
            // the certified years.
            c.DateIntroduce = new DateTime(2018, 12, 31);
            Assert.False(CommonService.IsCaseInOtherYears(c));
            Assert.False(CommonService.IsCaseInAllGoodYears(c));
            Assert.True(CommonService.IsCaseInCertifiedYears(c));

            // The empty date belongs to neither the good years nor the certified years.
            c.DateIntroduce = DateTime.MinValue;
            Assert.False(CommonService.IsCaseInAllGoodYears(c));
            Assert.False(CommonService.IsCaseInCertifiedYears(c));
        }

        [Fact]
        public void ProstatectomyWithoutTreatmentRowsCountsUnderRpe()
        {
            // The schema allows a case without Treatment: the surgery alone makes C001 an RPE case.
            Dictionary<string, DSPatients.CaseRow> cases = LoadAndCompute(ds => ds.Treatment.Where(t => t.CaseRow.CaseID == "C001").ToList().ForEach(t => ds.Treatment.RemoveTreatmentRow(t)));

            // The callback copies the matching rows with ToList before removing them, so the
            // Treatment table is not changed while it is being enumerated.
            Assert.Empty(cases["C001"].GetTreatmentRows());
            Assert.True(CommonService.IsIV(cases["C001"]));
            // The basic-data DTO also lists C001 among the medium-risk RPE cases, so the missing
            // Treatment rows change neither the category nor this count.
            Assert.Contains(cases["C001"], new DataManager().GetBasicDataCaseStandardDTO().mediumRisk_RPEDueToPca);
        }

        [Fact]
        public void SumsKeepDuplicatesAndDifferencesRemoveCases()
        {
            Dictionary<string, DSPatients.CaseRow> cases = LoadAndCompute();
            List<DSPatients.CaseRow> first = new List<DSPatients.CaseRow> { cases["C001"], cases["C002"] };
            List<DSPatients.CaseRow> second = new List<DSPatients.CaseRow> { cases["C002"], cases["C003"] };

            // The sum concatenates the lists in argument order and keeps duplicates, so C002
            // appears twice. The null argument in the middle adds nothing.
            Assert.Equal(new[] { "C001", "C002", "C002", "C003" }, first.GetSumOfCases(null, second).Select(c => c.CaseID));
            // The subtraction removes from the first list every case found in the later lists,
            // again skipping the null: {C001, C002} minus {C002, C003} leaves C001.
            Assert.Equal(new[] { "C001" }, CommonService.GetSubstractionOfCases(first, null, second).Select(c => c.CaseID));
            // GetDifferenceList keeps the cases of its first argument that are missing from the
            // second: {C002, C003} against {C001, C002} leaves C003.
            Assert.Equal(new[] { "C003" }, CommonService.GetDifferenceList(second, first).Select(c => c.CaseID));
        }

        [Fact]
        public void ValidationWritesMessagesAndFieldNamesIntoTheDeficiencyRows()
        {
            Dictionary<string, DSPatients.CaseRow> cases = LoadAndCompute();
            // The error rows are read after the pass. Each Single below also asserts exactly one
            // error row for that case.
            List<DSPatients.ValidationErrorsRow> errors = new DataManager().GetValidationErrorsRows();

            DSPatients.ValidationErrorsRow noCenterCase = errors.Single(e => e.CaseID == "C008");
            Assert.Equal(Constants.ErrorType.FirstValidation_NoCenterCaseError.ToString(), noCenterCase.ErrorType);
            // For C008 the field names are compared as a whole; for C002 below, only containment
            // of the treatment-initiation field is checked.
            Assert.Equal(DataFields.CenterCase, noCenterCase.DataFields);
            Assert.Equal(ErrorMessages.Msg_NoCenterCase, noCenterCase.ErrorMessage);

            // Active surveillance that starts later than the diagnosis: a documentation deficiency.
            DSPatients.ValidationErrorsRow asStart = errors.Single(e => e.CaseID == "C002");
            Assert.Equal(Constants.ErrorType.DocumentationDeficiencyError.ToString(), asStart.ErrorType);
            Assert.Contains(DataFields.TreatmentInitiation, asStart.DataFields);
            Assert.Equal(ErrorMessages.ASWWDiag, asStart.ErrorMessage);
            // The documentation deficiency raises its own properties flag and leaves the
            // conspicuity flag down.
            Assert.True(Properties(cases["C002"]).IsCaseBadDocumentationDeficiency);
            Assert.False(Properties(cases["C002"]).IsCaseBadConspicuity);
        }
    }
}
