/*
 * Selects the case rows that feed the general overview's questionnaire counts, and works out the
 * study start and analysis end dates around them. Basic-data cases come from the DataManager's DTO
 * and are merged through CommonService.GetSumOfCases. The pretherapeutic selections keep PCO
 * patients with a listed status and consent "Y", split them into NI and IV cases, and check each
 * case's surveys against a reference date: diagnosis, surgery, or radiotherapy or treatment start.
 * The partial lists are merged with LINQ Union. No method here stores state; each creates its own
 * CommonPCOService or DataManager.
 */
using OP.BusinessLayer.Model.GeneralOverview;
using OP.BusinessLayer.Service.Common;
using System.Collections.Generic;
using System.Linq;
using OP.Data;
using OP.BusinessLayer.ConstantsBL;
using System.Windows.Forms;
using log4net;
using System;
using OP.BusinessLayer.Model.PatientNames;
using OP.DataAccesLayer.DTO;
using OP.Util;

namespace OP.BusinessLayer.Service.GeneralOverview
{
    public partial class GeneralOverviewService
    {

        /// <summary>
        /// Merges the case lists that the basic-data DTO holds per risk group and treatment. The
        /// merge happens first within each treatment across its risk groups, and then across the
        /// ten treatment totals.
        /// </summary>
        private List<global::OP.Data.DSPatients.CaseRow> GetBasicDataCases()
        {
            DataAccesLayer.ApplicationData.DataManager theDataManager = new DataAccesLayer.ApplicationData.DataManager();
            BasicDataDTO basicDataDTO = theDataManager.GetBasicDataCaseStandardDTO();

            // Active surveillance takes only four risk groups and has no advancedN1M0 list. Every
            // other treatment below passes five.
            List<Data.DSPatients.CaseRow> cases_active_surveillance = CommonService.GetSumOfCases(basicDataDTO.lowRisk_activeSurveillance
                , basicDataDTO.mediumRisk_activeSurveillance
                , basicDataDTO.highRisk_activeSurveillance
                , basicDataDTO.locallyAdvanced_activeSurveillance);

            // Each treatment total is built the same way, by passing its low, medium, high,
            // locally advanced and advancedN1M0 lists to GetSumOfCases.
            List<Data.DSPatients.CaseRow> cases_WatchfulWaiting = CommonService.GetSumOfCases(basicDataDTO.lowRisk_watchfulWaiting
                , basicDataDTO.mediumRisk_watchfulWaiting
                , basicDataDTO.highRisk_watchfulWaiting
                , basicDataDTO.locallyAdvanced_watchfulWaiting
                , basicDataDTO.advancedN1M0_watchfulWaiting);

            List<Data.DSPatients.CaseRow> cases_RPEDueToPca = CommonService.GetSumOfCases(basicDataDTO.lowRisk_RPEDueToPca
                , basicDataDTO.mediumRisk_RPEDueToPca
                , basicDataDTO.highRisk_RPEDueToPca
                , basicDataDTO.locallyAdvanced_RPEDueToPca
                , basicDataDTO.advancedN1M0_RPEDueToPca);

            List<Data.DSPatients.CaseRow> cases_RPEWithSystematicTreatment = CommonService.GetSumOfCases(basicDataDTO.lowRisk_RPEWithSystematicTreatment
                , basicDataDTO.mediumRisk_RPEWithSystematicTreatment
                , basicDataDTO.highRisk_RPEWithSystematicTreatment
                , basicDataDTO.locallyAdvanced_RPEWithSystematicTreatment
                , basicDataDTO.advancedN1M0_RPEWithSystematicTreatment);

            List<Data.DSPatients.CaseRow> cases_RCEDueToPca = CommonService.GetSumOfCases(basicDataDTO.lowRisk_RCEDueToPca
                , basicDataDTO.mediumRisk_RCEDueToPca
                , basicDataDTO.highRisk_RCEDueToPca
                , basicDataDTO.locallyAdvanced_RCEDueToPca
                , basicDataDTO.advancedN1M0_RCEDueToPca);

            List<Data.DSPatients.CaseRow> cases_DefinitivePercutaneousRadiotherapy = CommonService.GetSumOfCases(basicDataDTO.lowRisk_definitivePercutaneousRadiotherapy
                , basicDataDTO.mediumRisk_definitivePercutaneousRadiotherapy
                , basicDataDTO.highRisk_definitivePercutaneousRadiotherapy
                , basicDataDTO.locallyAdvanced_definitivePercutaneousRadiotherapy
                , basicDataDTO.advancedN1M0_definitivePercutaneousRadiotherapy);

            List<Data.DSPatients.CaseRow> cases_DefinitivePercutan_Redio = CommonService.GetSumOfCases(basicDataDTO.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                , basicDataDTO.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                , basicDataDTO.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                , basicDataDTO.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                , basicDataDTO.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);

            List<Data.DSPatients.CaseRow> cases_LDRBrachytherapy = CommonService.GetSumOfCases(basicDataDTO.lowRisk_LDRBrachytherapy
                , basicDataDTO.mediumRisk_LDRBrachytherapy
                , basicDataDTO.highRisk_LDRBrachytherapy
                , basicDataDTO.locallyAdvanced_LDRBrachytherapy
                , basicDataDTO.advancedN1M0_LDRBrachytherapy);

            List<Data.DSPatients.CaseRow> cases_HDRBrachytherapy = CommonService.GetSumOfCases(basicDataDTO.lowRisk_HDRBrachytherapy
                , basicDataDTO.mediumRisk_HDRBrachytherapy
                , basicDataDTO.highRisk_HDRBrachytherapy
                , basicDataDTO.locallyAdvanced_HDRBrachytherapy
                , basicDataDTO.advancedN1M0_HDRBrachytherapy);

            List<Data.DSPatients.CaseRow> cases_otherLocalTherapy = CommonService.GetSumOfCases(basicDataDTO.lowRisk_otherLocalTherapy
                , basicDataDTO.mediumRisk_otherLocalTherapy
                , basicDataDTO.highRisk_otherLocalTherapy
                , basicDataDTO.locallyAdvanced_otherLocalTherapy
                , basicDataDTO.advancedN1M0_otherLocalTherapy);

            // The final result combines the ten per-treatment totals in the same way the risk
            // groups were combined.
            return CommonService.GetSumOfCases(cases_active_surveillance
                , cases_WatchfulWaiting
                , cases_RPEDueToPca
                , cases_RPEWithSystematicTreatment
                , cases_RCEDueToPca
                , cases_DefinitivePercutaneousRadiotherapy
                , cases_DefinitivePercutan_Redio
                , cases_LDRBrachytherapy
                , cases_HDRBrachytherapy
                , cases_otherLocalTherapy);
        }

        /// <summary>
        /// Returns consenting PCO cases whose pre-therapy surveys are all dated strictly after a
        /// case-specific compare date. NI cases use diagnosis plus 90 days. IV cases with a surgery
        /// date use that date. Other IV cases use the first radiotherapy start, or the date chosen
        /// by GetBestCompareDate from the treatment and radiotherapy starts.
        /// </summary>
        private List<Data.DSPatients.CaseRow> GetPretherapeuticQuestionnaiereAfterBeginnTreatmentCases(List<Data.DSPatients.CaseRow> caseList)
        {
            DataAccesLayer.ApplicationData.DataManager theDataManager = new DataAccesLayer.ApplicationData.DataManager();
            CommonPCOService theCommonPCOService = new CommonPCOService();
            // This is a number of days, because it is passed to AddDays on the diagnosis date
            // below. A diagnosis on the 1st of a 31-day month gives a compare date 90 days later.
            var prePlus = 90;

            // Only PCO patients whose StatusPatient appears in
            // PossibleValuesList.PatientStatusList are considered by any of the four branches.
            List<Data.DSPatients.CaseRow> allPCOCasesAndPatientInStudy = caseList.FindAll(c => c.PatientRow.IsPCOPatient
            && PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient));

            // The NI and IV subsets are filtered separately, and the four branches below draw from
            // them.
            List<Data.DSPatients.CaseRow> foundCasesAndPatientNI = allPCOCasesAndPatientInStudy.FindAll(c => CommonService.IsNI(c));

            List<Data.DSPatients.CaseRow> foundCasesAndPatientIV = allPCOCasesAndPatientInStudy.FindAll(c => CommonService.IsIV(c));

            List<Data.DSPatients.CaseRow> actCase_NI_WithCompleteQuestionnaier = foundCasesAndPatientNI.Where(r => r.Consent == "Y" &&
                AreAllPretherapeuticDatesValid(r, r.DateDiagnosis.AddDays(prePlus))).ToList();

            // The IV branches split on whether SurgeryDate is empty. A case with a surgery date is
            // judged only against that date here.
            List<Data.DSPatients.CaseRow> actCase_IV_WithCompleteSurgeryDate = foundCasesAndPatientIV.Where(r => r.Consent == "Y"
                && !Utils.isValueEmpty(r.SurgeryDate)
                && AreAllPretherapeuticDatesValid(r, r.SurgeryDate)).ToList();

            // When every treatment type is empty, the first radiotherapy start becomes the compare
            // date.
            List<Data.DSPatients.CaseRow> actCase_IV_WithCompleteRadiotherapy = foundCasesAndPatientIV.Where(r => r.Consent == "Y"
                    && Utils.isValueEmpty(r.SurgeryDate)
                    && theCommonPCOService.AreAllTreatmentTypesEmpty(r) && AreAllPretherapeuticDatesValid(r, theCommonPCOService.GetRadiotherapyInitiationDateFirst(r))).ToList();

            // This branch does not require empty treatment types, so it can overlap with the
            // previous one. A case that qualifies in both still appears only once after the Union.
            List<Data.DSPatients.CaseRow> actCase_IV_WithoutCompleteRadiotherapy = foundCasesAndPatientIV.Where(r => r.Consent == "Y"
                    && Utils.isValueEmpty(r.SurgeryDate)
                    && AreAllPretherapeuticDatesValid(r, theCommonPCOService.GetBestCompareDate(theCommonPCOService.GetTreatmentInitiationDateFirst(r), theCommonPCOService.GetRadiotherapyInitiationDateFirst(r)))).ToList();

            // Union removes repeated rows, so each case appears at most once even when it
            // satisfies several branches.
            return actCase_NI_WithCompleteQuestionnaier.Union(actCase_IV_WithCompleteSurgeryDate).Union(actCase_IV_WithCompleteRadiotherapy).Union(actCase_IV_WithoutCompleteRadiotherapy).ToList();
        }

        /// <summary>
        /// Returns true only if the compare date is not treated as empty, the case has at least one
        /// pre-survey, and every pre-survey's DateQuestioning is strictly later than the compare
        /// date. With no surveys or a null list, the result is false. A survey dated exactly on the
        /// compare date makes the whole case fail.
        /// </summary>
        public bool AreAllPretherapeuticDatesValid(Data.DSPatients.CaseRow caseRow, DateTime compareDate)
        {
            bool result = false;
            if (Utils.isValueEmpty(compareDate)) return false;
            List<Data.DSPatients.SurveysRow> actSurveys = CommonPCOService.GetAllPreSurveys(caseRow);
            if (actSurveys != null && actSurveys.Count() > 0)
            {
                result = actSurveys.All(sv => sv.DateQuestioning > compareDate);
            }
            return result;
        }

        /// <summary>
        /// Uses the same NI/IV split as the method above, but asks CommonPCOService whether the
        /// last pre-therapy survey falls within offsets around the reference date. NI cases get the
        /// window -90 to 90 around diagnosis. IV cases get -90 to 0 around their surgery,
        /// radiotherapy or treatment start.
        /// </summary>
        private List<Data.DSPatients.CaseRow> GetPretherapeuticQuestionnaireCases(List<Data.DSPatients.CaseRow> caseList)
        {
            // These offsets are handed unchanged to IsLastPretherapeuticDateValid and
            // ArePretherapeuticDatesValid, which interpret them. An upper offset of 0 keeps the IV
            // window from reaching past the reference date.
            int zeroMonth = 0;
            int prePlus = 90;
            int preMinus = -90;
            CommonPCOService theCommonPCOService = new CommonPCOService();

            List<Data.DSPatients.CaseRow> allPCOCasesAndPatientInStudy = caseList.FindAll(c => c.PatientRow.IsPCOPatient
            && PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient));

            List<Data.DSPatients.CaseRow> foundCasesAndPatientNI = allPCOCasesAndPatientInStudy.FindAll(c => CommonService.IsNI(c));

            List<Data.DSPatients.CaseRow> foundCasesAndPatientIV = allPCOCasesAndPatientInStudy.FindAll(c => CommonService.IsIV(c));

            List<Data.DSPatients.CaseRow> actCaseWithValidQuestionnaireForNI = foundCasesAndPatientNI.Where(r => r.Consent == "Y" &&
            theCommonPCOService.IsLastPretherapeuticDateValid(r, r.DateDiagnosis, preMinus, prePlus)).ToList();

            List<Data.DSPatients.CaseRow> actCaseSurgeryDateWithValidQuestionnaireForIV = foundCasesAndPatientIV.Where(r => r.Consent == "Y"
                && !Utils.isValueEmpty(r.SurgeryDate)
                && theCommonPCOService.IsLastPretherapeuticDateValid(r, r.SurgeryDate, preMinus, zeroMonth)).ToList();

            List<Data.DSPatients.CaseRow> actCaseAllTreatmentTypesEmptyWithValidQuestionnaireForIV = foundCasesAndPatientIV.Where(r => r.Consent == "Y"
                    && Utils.isValueEmpty(r.SurgeryDate)
                    && theCommonPCOService.AreAllTreatmentTypesEmpty(r) && theCommonPCOService.IsLastPretherapeuticDateValid(r, theCommonPCOService.GetRadiotherapyInitiationDateFirst(r), preMinus, zeroMonth)).ToList();

            // This branch passes both the treatment start and the radiotherapy start to
            // ArePretherapeuticDatesValid, which decides how they are combined. It has no
            // empty-treatment condition, so it may repeat cases from the branch above.
            List<Data.DSPatients.CaseRow> actCaseWithValidQuestionnaireForIV = foundCasesAndPatientIV.Where(r => r.Consent == "Y"
                    && Utils.isValueEmpty(r.SurgeryDate)
                    && theCommonPCOService.ArePretherapeuticDatesValid(r, theCommonPCOService.GetTreatmentInitiationDateFirst(r), theCommonPCOService.GetRadiotherapyInitiationDateFirst(r), preMinus, zeroMonth)).ToList();

            // Union merges the four branches without repeating a case that matches more than one
            // of them.
            return actCaseWithValidQuestionnaireForNI.Union(actCaseSurgeryDateWithValidQuestionnaireForIV).Union(actCaseAllTreatmentTypesEmptyWithValidQuestionnaireForIV).Union(actCaseWithValidQuestionnaireForIV).ToList();
        }

        /// <summary>
        /// Passes 365 days, so the window checked is 275 to 455 days.
        /// </summary>
        private List<Data.DSPatients.CaseRow> GetPosttherapeuticQuestionnaireCasesAfter1Year(List<Data.DSPatients.CaseRow> caseList)
        {
            return GetPosttherapeuticQuestionnaireCases(caseList, 365);
        }

        private List<Data.DSPatients.CaseRow> GetPosttherapeuticQuestionnaireCasesAfter2Years(List<Data.DSPatients.CaseRow> caseList)
        {
            return GetPosttherapeuticQuestionnaireCases(caseList, 365 * 2);
        }

        /// <summary>
        /// Applies no PCO, status or consent filter of its own, so every row in caseList is
        /// checked. The reference date is Stichtag from the case's first properties row.
        /// </summary>
        private static List<Data.DSPatients.CaseRow> GetPosttherapeuticQuestionnaireCases(List<Data.DSPatients.CaseRow>
            caseList, int yearInDays)
        {
            DataAccesLayer.ApplicationData.DataManager theDataManager = new DataAccesLayer.ApplicationData.DataManager();
            var year = yearInDays;
            // The window is the given number of days plus or minus 90. One year (365) gives 275 to
            // 455, and two years (730) give 640 to 820.
            var postPlus = year + 90;
            var postMinus = year - 90;

            CommonPCOService theCommonPCOService = new CommonPCOService();

            List<Data.DSPatients.CaseRow> foundCasesAndPatientWithCompleteQuestionnaireAfter_1_Year = new List<Data.DSPatients.CaseRow>();

            foundCasesAndPatientWithCompleteQuestionnaireAfter_1_Year = caseList.Where(c => theCommonPCOService
            .IsLastPosttherapeuticDateValid(c, c.GetPropertiesRows().FirstOrDefault().Stichtag, postMinus, postPlus))
            .ToList();

            return foundCasesAndPatientWithCompleteQuestionnaireAfter_1_Year;
        }

        /// <summary>
        /// Returns the later of Constants.RefferencePCOStartDate and the earliest DateIntroduce
        /// among consenting cases. If no consenting case has a real DateIntroduce, the reference
        /// date is returned unchanged.
        /// </summary>
        public DateTime GetStudyStartDate(List<Data.DSPatients.CaseRow> allPCOCases)
        {
            DateTime referenceStartDate = Constants.RefferencePCOStartDate;
            DateTime studyStartDate = referenceStartDate;
            // Cases whose DateIntroduce is DateTime.MinValue are dropped. Without this, the
            // minimum would always be that value and the reference date would always win.
            var actIncludedAndPatientWithStartDate = allPCOCases.Where(c => c.Consent == "Y"
                                                        && !Utils.IsDateMinValue(c.DateIntroduce)).ToList();
            if (actIncludedAndPatientWithStartDate != null && actIncludedAndPatientWithStartDate.Count() > 0)
            {
                DateTime minDate =
                actIncludedAndPatientWithStartDate.Min(c => c.DateIntroduce);
                // If the earliest introduction comes two months after the reference date, it
                // becomes the start. If it comes before the reference, the reference date is kept.
                studyStartDate = referenceStartDate > minDate ? referenceStartDate : minDate;
            }
            return studyStartDate;
        }


        /// <summary>
        /// Returns midnight on the last day of the month four months before now. Running in July
        /// yields the 31st of March, and running in June yields the 28th or 29th of February.
        /// </summary>
        private static DateTime GetAnalysisEndDate()
        {
            DateTime compareDate = DateTime.Now.AddMonths(-4);
            int lastDayInThisMonth = DateTime.DaysInMonth(compareDate.Year, compareDate.Month);
            // Only the year and month of compareDate are used, so its day and time do not matter.
            // The result carries a time of 00:00.
            DateTime resultDate = new DateTime(compareDate.Year, compareDate.Month, lastDayInThisMonth);
            return resultDate;
        }

        /// <summary>
        /// Returns a list holding at most one case: a consenting case whose DateIntroduce exactly
        /// equals studyStartDate. This usually pairs with GetStudyStartDate. When that method
        /// returned the reference date, a match is found only if some case was introduced at
        /// exactly that moment.
        /// </summary>
        private List<Data.DSPatients.CaseRow> GetPCOStudyStartPatient(List<Data.DSPatients.CaseRow> allPCOCases, DateTime studyStartDate)
        {
            List<Data.DSPatients.CaseRow> result = new List<Data.DSPatients.CaseRow>();
            List<Data.DSPatients.CaseRow> actIncludedAndPatientWithStartDate = allPCOCases.Where(c => c.Consent == "Y"
                                                        && !Utils.IsDateMinValue(c.DateIntroduce)).ToList();
            // The comparison is exact DateTime equality, time of day included. If several cases
            // share the date, only the first in list order is returned.
            OP.Data.DSPatients.CaseRow foundPatient = actIncludedAndPatientWithStartDate.Where(pc => pc.DateIntroduce ==
            studyStartDate).ToList().FirstOrDefault();
            if (foundPatient != null)
            {
                result.Add(foundPatient);
            }
            return result;
        }

        /// <summary>
        /// Builds the drill-down model for one overview cell. The ID list is looked up with the
        /// trimmed row name, while the title keeps the row name as given, for example "Row
        /// (Caption)".
        /// </summary>
        public IPatientNamesModel GetPatientNames(string selectedRowName, string selectedColumnFieldName, string selectedColumnCaption)
        {
            IPatientNamesModel model = new PatientNamesModel();
            model.PatientAndCaseIDList = GetPatientAndCaseIDList(selectedRowName.Trim(), selectedColumnFieldName);
            model.TextTitle = $"{selectedRowName} ({selectedColumnCaption})";
            return model;
        }
    }
}
