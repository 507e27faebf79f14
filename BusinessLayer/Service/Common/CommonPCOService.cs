/*
 * Builds the case lists used for PCO from basic-data DTOs and provides date and survey checks on
 * single CaseRow records. The two public list methods differ only in which DataManager DTO they
 * load, and both pass it to one private routine that merges per-treatment case groups through
 * CommonService.GetSumOfCases. The date helpers return DateTime.MinValue when no row qualifies,
 * and GetTreatmentInitiationDateFirst calls GetRadiotherapyInitiationDateFirst to move an early
 * ADT start. The pre- and posttherapeutic checks first take the earlier of two reference dates
 * with GetBestCompareDate, then look for a patient survey inside a day window around it, with
 * SurveyID 1 for the pretherapeutic check and 2 for the posttherapeutic one.
 */
using static OP.Data.DSPatients;
using System;
using System.Collections.Generic;
using System.Linq;
using OP.BusinessLayer.Service;
using OP.Data;
using OP.Util;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;

namespace OP.BusinessLayer.Service.Common
{
    /// <summary>
    /// The class has no fields, so any instance gives the same results, and the static members need
    /// no instance at all.
    /// </summary>
    public class CommonPCOService
    {
        /// <summary>
        /// Uses the KB standard DTO, so only the cases that DTO carries reach the aggregation in
        /// GetCasesForPCO.
        /// </summary>
        public List<CaseRow> GetKBCasesForPCO()
        {
            // A new DataManager is built on each call, so no loaded data is reused between calls.
            DataManager dataManager = new DataManager();
            BasicDataDTO dto = dataManager.GetBasicDataKBStandardDTO();

            return GetCasesForPCO(dto);
        }
        /// <summary>
        /// Same aggregation as GetKBCasesForPCO, but fed from the case standard DTO instead.
        /// </summary>
        public List<CaseRow> GetAllCasesForPCO()
        {
            DataManager dataManager = new DataManager();
            BasicDataDTO dto = dataManager.GetBasicDataCaseStandardDTO();

            return GetCasesForPCO(dto);
        }

        /// <summary>
        /// Each treatment option's cases are first gathered across the risk groups, and then the
        /// ten treatment groups are combined into one list. Active surveillance takes only four
        /// risk-group lists, with no advancedN1M0 entry, while each of the other nine treatments
        /// takes five.
        /// </summary>
        private static List<CaseRow> GetCasesForPCO(BasicDataDTO dto)
        {
            // Active Surveillance
            var cases_activeSurveillance = CommonService.GetSumOfCases(dto.lowRisk_activeSurveillance, dto.mediumRisk_activeSurveillance,
                                                           dto.highRisk_activeSurveillance, dto.locallyAdvanced_activeSurveillance);

            // Watchful Waiting
            var cases_watchfulWaiting = CommonService.GetSumOfCases(dto.lowRisk_watchfulWaiting, dto.mediumRisk_watchfulWaiting,
                                                        dto.highRisk_watchfulWaiting, dto.locallyAdvanced_watchfulWaiting, dto.advancedN1M0_watchfulWaiting);

            // RPE Due to PCA
            var cases_RPEDueToPca = CommonService.GetSumOfCases(dto.lowRisk_RPEDueToPca, dto.mediumRisk_RPEDueToPca,
                                                     dto.highRisk_RPEDueToPca, dto.locallyAdvanced_RPEDueToPca, dto.advancedN1M0_RPEDueToPca);

            // RPE With Systematic Treatment
            var cases_RPEWithSystematicTreatment = CommonService.GetSumOfCases(dto.lowRisk_RPEWithSystematicTreatment, dto.mediumRisk_RPEWithSystematicTreatment,
                                                               dto.highRisk_RPEWithSystematicTreatment, dto.locallyAdvanced_RPEWithSystematicTreatment,
                                                               dto.advancedN1M0_RPEWithSystematicTreatment);

            // RCE Due to PCA
            var cases_RCEDueToPca = CommonService.GetSumOfCases(dto.lowRisk_RCEDueToPca, dto.mediumRisk_RCEDueToPca,
                                                    dto.highRisk_RCEDueToPca, dto.locallyAdvanced_RCEDueToPca, dto.advancedN1M0_RCEDueToPca);

            // Definitive Percutaneous Radiotherapy
            var cases_definitivePercutaneousRadiotherapy = CommonService.GetSumOfCases(dto.lowRisk_definitivePercutaneousRadiotherapy, dto.mediumRisk_definitivePercutaneousRadiotherapy,
                                                                           dto.highRisk_definitivePercutaneousRadiotherapy, dto.locallyAdvanced_definitivePercutaneousRadiotherapy,
                                                                           dto.advancedN1M0_definitivePercutaneousRadiotherapy);

            // Definitive Percutaneous Radiotherapy With Systematic Treatment
            var cases_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = CommonService.GetSumOfCases(dto.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                  dto.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                  dto.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                  dto.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                  dto.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);

            // LDR Brachytherapy
            var cases_lowdoserate = CommonService.GetSumOfCases(dto.lowRisk_LDRBrachytherapy, dto.mediumRisk_LDRBrachytherapy, dto.highRisk_LDRBrachytherapy,
                                                      dto.locallyAdvanced_LDRBrachytherapy, dto.advancedN1M0_LDRBrachytherapy);

            // HDR Brachytherapy
            var cases_highdoserate = CommonService.GetSumOfCases(dto.lowRisk_HDRBrachytherapy, dto.mediumRisk_HDRBrachytherapy, dto.highRisk_HDRBrachytherapy,
                                                       dto.locallyAdvanced_HDRBrachytherapy, dto.advancedN1M0_HDRBrachytherapy);

            // Other local treatment.
            var cases_otherlocal = CommonService.GetSumOfCases(dto.lowRisk_otherLocalTherapy, dto.mediumRisk_otherLocalTherapy, dto.highRisk_otherLocalTherapy,
                                                     dto.locallyAdvanced_otherLocalTherapy, dto.advancedN1M0_otherLocalTherapy);

            // The per-treatment results go back through GetSumOfCases, so whatever that method
            // does when lists overlap also decides the final list.
            var intList = CommonService.GetSumOfCases(cases_activeSurveillance, cases_watchfulWaiting, cases_RPEDueToPca, cases_RPEWithSystematicTreatment,
                                           cases_RCEDueToPca, cases_definitivePercutaneousRadiotherapy, cases_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                           cases_lowdoserate, cases_highdoserate, cases_otherlocal);

            return intList;
        }

        public DateTime GetRadiotherapyInitiationDateFirst(CaseRow caseRow)
        {
            // DateTime.MinValue is the result when the case has no radiotherapy rows or none has
            // an initiation date.
            DateTime res = DateTime.MinValue;

            RadiotherapiesRow[] radioRows = caseRow.GetRadiotherapiesRows();

            if (radioRows != null && radioRows.Length > 0)
            {
                // "First" means first in the order GetRadiotherapiesRows returns. The rows are not
                // sorted by date, so this is not necessarily the earliest initiation.
                var firstRow = radioRows.FirstOrDefault(r => !Utils.isValueEmpty(r.RadiotherapyInitiation));
                if(firstRow != null)
                {
                    res = firstRow.RadiotherapyInitiation;
                }
            }

            return res;
        }

        public DateTime GetRadiotherapyEndDateLast(CaseRow caseRow)
        {
            DateTime res = DateTime.MinValue;

            RadiotherapiesRow[] radioRows = caseRow.GetRadiotherapiesRows();

            if (radioRows != null && radioRows.Length > 0)
            {
                // Picks the last row in array order whose end date is not empty, not the latest
                // end date.
                var lastRow = radioRows.LastOrDefault(r => !Utils.isValueEmpty(r.RadiotherapyEnd));
                if (lastRow != null)
                {
                    res = lastRow.RadiotherapyEnd;
                }
            }

            return res;
        }

        public DateTime GetTreatmentInitiationDateFirst(CaseRow caseRow)
        {
            DateTime res = DateTime.MinValue;

            TreatmentRow[] treatmentRows = caseRow.GetTreatmentRows();

            if (treatmentRows != null && treatmentRows.Length > 0)
            {
                // Rows of type AS or WS are skipped, as are rows with no initiation date. The
                // chosen row is the first remaining one in array order.
                var firstRow = treatmentRows.FirstOrDefault(r => !Utils.isValueEmpty(r.TreatmentInitiation)
                                                                 && !new List<string>() {"AS", "WS"}.Contains(r.TreatmentType));
                if (firstRow != null)
                {
                    // When the first treatment is ADT and started before the first radiotherapy,
                    // the radiotherapy start is used instead. For example, ADT starting 30 days
                    // before radiotherapy yields the radiotherapy date. With no radiotherapy date,
                    // the comparison is against DateTime.MinValue, which is never true, so the ADT
                    // date is kept.
                    if (firstRow.TreatmentType == "ADT" && firstRow.TreatmentInitiation < GetRadiotherapyInitiationDateFirst(caseRow))
                    {
                        res = GetRadiotherapyInitiationDateFirst(caseRow);
                    }
                    else
                    {
                        res = firstRow.TreatmentInitiation;
                    }
                }
            }

            return res;
        }

        public DateTime GetTreatmentEndDateLast(CaseRow caseRow)
        {
            DateTime res = DateTime.MinValue;

            TreatmentRow[] treatmentRows = caseRow.GetTreatmentRows();

            if (treatmentRows != null && treatmentRows.Length > 0)
            {
                // Applies the same AS/WS exclusion as the initiation lookup, but has no ADT
                // adjustment.
                var lastRow = treatmentRows.LastOrDefault(r => !Utils.isValueEmpty(r.TreatmentEnd)
                                                               && !new List<string>() { "AS", "WS" }.Contains(r.TreatmentType));
                if (lastRow != null)
                {
                    res = lastRow.TreatmentEnd;
                }
            }

            return res;
        }

        public bool ArePretherapeuticDatesValid(CaseRow caseRow, DateTime compareDate1, DateTime compareDate2, int minMonths, int maxMonths)
        {
            bool res = false;

            // The earlier non-empty reference date is used. If both are empty, MinValue goes on
            // and the check below returns false.
            DateTime bestDate = GetBestCompareDate(compareDate1, compareDate2);

            // minMonths and maxMonths are passed through unchanged, and the check applies them
            // with AddDays, so they act as day offsets.
            res = IsLastPretherapeuticDateValid(caseRow, bestDate, minMonths, maxMonths);

            return res;
        }

        public bool ArePosttherapeuticDatesValid(CaseRow caseRow, DateTime compareDate1, DateTime compareDate2, int minMonths, int maxMonths)
        {
            bool res = false;

            DateTime bestDate = GetBestCompareDate(compareDate1, compareDate2);

            // Same flow as ArePretherapeuticDatesValid, but the survey lookup uses SurveyID 2.
            res = IsLastPosttherapeuticDateValid(caseRow, bestDate, minMonths, maxMonths);
            
            return res;
        }

        public DateTime GetBestCompareDate(DateTime compareDate1, DateTime compareDate2)
        {
            DateTime bestDate = DateTime.MinValue;

            // With neither date set, MinValue is returned, and the validity checks reject it.
            if (Utils.isValueEmpty(compareDate1) && Utils.isValueEmpty(compareDate2))
                return bestDate;

            if (Utils.isValueEmpty(compareDate1) && !Utils.isValueEmpty(compareDate2))
                bestDate = compareDate2;

            else if (Utils.isValueEmpty(compareDate2) && !Utils.isValueEmpty(compareDate1))
                bestDate = compareDate1;

            else if (compareDate1 >= compareDate2)
                bestDate = compareDate2;

            else if (compareDate1 < compareDate2)
                bestDate = compareDate1;

            return bestDate;
        }

        public bool IsLastPretherapeuticDateValid(CaseRow caseRow, DateTime compareDate, int minDays, int maxDays)
        {
            bool res = false;

            // An empty reference date fails at once, without looking at any surveys.
            if (Utils.isValueEmpty(compareDate))
                return false;

            // The cycles come from the patient, not the case, so surveys from any of the patient's
            // cycles can satisfy the check.
            CyclesRow[] rows = caseRow.PatientRow.GetCyclesRows();
            rows.ForEach(cy =>
            {
                var surveys = cy.GetSurveysRows().Where(s => s.SurveyID == 1);
                if (surveys != null && surveys.Count() > 0)
                {
                    // The window is inclusive at both ends. With minDays -90 and maxDays 0, a
                    // survey dated from 90 days before up to the reference date itself matches.
                    // LastOrDefault is only tested for null, so any single match in any cycle
                    // makes the result true, and later cycles never reset it.
                    var row = surveys.LastOrDefault(sv => sv.DateQuestioning >= compareDate.AddDays(minDays) && sv.DateQuestioning <= compareDate.AddDays(maxDays));
                    if (row != null)
                    {
                        res = true;
                    }
                }
            });

            return res;
        }

        public bool IsLastPosttherapeuticDateValid(CaseRow caseRow, DateTime compareDate, int minDays, int maxDays)
        {
            bool res = false;

            if (Utils.isValueEmpty(compareDate))
                return false;

            CyclesRow[] rows = caseRow.PatientRow.GetCyclesRows();
            rows.ForEach(cy =>
            {
                // Same window test as the pretherapeutic check, counting only surveys with
                // SurveyID 2.
                var surveys = cy.GetSurveysRows().Where(s => s.SurveyID == 2);
                if (surveys != null && surveys.Count() > 0)
                {
                    var row = surveys.LastOrDefault(sv => sv.DateQuestioning >= compareDate.AddDays(minDays) && sv.DateQuestioning <= compareDate.AddDays(maxDays));
                    if (row != null)
                    {
                        res = true;
                    }
                }
            });

            return res;
        }

        public bool AreAllTreatmentInitiationDatesEmpty(CaseRow r)
        {
            // All returns true for an empty sequence, so a case with no treatment rows counts as
            // having all initiation dates empty.
            return r.GetTreatmentRows().All(row => Utils.isValueEmpty(row.TreatmentInitiation));
        }

        public bool AreAllTreatmentTypesEmpty(CaseRow r)
        {
            // Like the initiation check, a case with no treatment rows also returns true here.
            return r.GetTreatmentRows().All(row => Utils.isValueEmpty(row.TreatmentType));
        }

        public bool AreAllRadiotherapyTypesEmpty(CaseRow r)
        {
            // Returns true when the case has no radiotherapy rows at all.
            return r.GetRadiotherapiesRows().All(row => Utils.isValueEmpty(row.RadiotherapyType));
        }

        public static List<SurveysRow> GetAllPreSurveys(CaseRow caseRow)
        {
            // Flattens the SurveyID 1 surveys of all the patient's cycles into one list, in cycle
            // order. The list is empty when there are none.
            var rows = caseRow.PatientRow.GetCyclesRows()
                              .SelectMany(cy => cy.GetSurveysRows().Where(s => s.SurveyID == 1))
                              .ToList();

            return rows;
        }

        public static bool PatientHasPreSurvey(PatientRow patRow)
        {
            // Stops at the first SurveyID 1 survey found, and returns false for a patient with no
            // cycles.
            var surveys = patRow.GetCyclesRows().Any(cy => cy.GetSurveysRows().Any(s => s.SurveyID == 1));

            return surveys;
        }
    }
}
