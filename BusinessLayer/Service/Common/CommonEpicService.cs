/*
 * Derives dates and checks from a case's child rows. It gathers all cases of the basic-data
 * therapy groups into one list and reads first and last radiotherapy and treatment dates. It also
 * picks the earlier of two compare dates and tests whether the patient has a pre- or
 * posttherapeutic questionnaire inside a month window around that date. The date getters return
 * DateTime.MinValue when no row qualifies. The two Are...DatesValid methods chain
 * GetBestCompareDate into the window tests, which return false for an empty compare date.
 * Instances keep no fields, so each call reads the rows afresh.
 */
using log4net;
using OP.BusinessLayer.Model.Config;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.Common
{
    public class CommonEpicService
    {
        /// <summary>
        /// Sums case lists from the basic-data DTO in two steps: first across risk groups within
        /// each therapy, then across the eight therapy totals.
        /// </summary>
        public List<Data.DSPatients.CaseRow> GetAllCasesForPCO()
        {
            //active surveillance
            BasicDataDTO dbDTO = new DataManager().GetBasicDataCaseStandardDTO();
            // Active surveillance takes four risk-group lists and has no advancedN1M0 list, while
            // each of the other seven therapies takes five.
            var allCasesAs = CommonService.GetSumOfCases(dbDTO.lowRisk_activeSurveillance,
                       dbDTO.mediumRisk_activeSurveillance,
                       dbDTO.highRisk_activeSurveillance,
                       dbDTO.locallyAdvanced_activeSurveillance
                       );
            //watchful waiting
            var allCasesWw = CommonService.GetSumOfCases(dbDTO.lowRisk_watchfulWaiting,
                       dbDTO.mediumRisk_watchfulWaiting,
                       dbDTO.highRisk_watchfulWaiting,
                       dbDTO.locallyAdvanced_watchfulWaiting,
                       dbDTO.advancedN1M0_watchfulWaiting
                       );
            //RPE
            var allCasesRpe = CommonService.GetSumOfCases(dbDTO.lowRisk_RPEDueToPca,
                       dbDTO.mediumRisk_RPEDueToPca,
                       dbDTO.highRisk_RPEDueToPca,
                       dbDTO.locallyAdvanced_RPEDueToPca,
                       dbDTO.advancedN1M0_RPEDueToPca
                       );
            //RCE
            var allCasesRce = CommonService.GetSumOfCases(dbDTO.lowRisk_RCEDueToPca,
                       dbDTO.mediumRisk_RCEDueToPca,
                       dbDTO.highRisk_RCEDueToPca,
                       dbDTO.locallyAdvanced_RCEDueToPca,
                       dbDTO.advancedN1M0_RCEDueToPca
                       );
            //definitive percutaneous radiotherapy
            var allCasesDpr = CommonService.GetSumOfCases(dbDTO.lowRisk_definitivePercutaneousRadiotherapy,
                       dbDTO.mediumRisk_definitivePercutaneousRadiotherapy,
                       dbDTO.highRisk_definitivePercutaneousRadiotherapy,
                       dbDTO.locallyAdvanced_definitivePercutaneousRadiotherapy,
                       dbDTO.advancedN1M0_definitivePercutaneousRadiotherapy
                       );
            //LDR Brachytherapy
            var allCasesLdrb = CommonService.GetSumOfCases(dbDTO.lowRisk_LDRBrachytherapy,
                       dbDTO.mediumRisk_LDRBrachytherapy,
                       dbDTO.highRisk_LDRBrachytherapy,
                       dbDTO.locallyAdvanced_LDRBrachytherapy,
                       dbDTO.advancedN1M0_LDRBrachytherapy
                       );
            //HDR
            var allCasesHdrb = CommonService.GetSumOfCases(dbDTO.lowRisk_HDRBrachytherapy,
                       dbDTO.mediumRisk_HDRBrachytherapy,
                       dbDTO.highRisk_HDRBrachytherapy,
                       dbDTO.locallyAdvanced_HDRBrachytherapy,
                       dbDTO.advancedN1M0_HDRBrachytherapy
                       );
            //other
            var allCasesOther = CommonService.GetSumOfCases(dbDTO.lowRisk_otherLocalTherapy,
                       dbDTO.mediumRisk_otherLocalTherapy,
                       dbDTO.highRisk_otherLocalTherapy,
                       dbDTO.locallyAdvanced_otherLocalTherapy,
                       dbDTO.advancedN1M0_otherLocalTherapy
                       );
            // GetSumOfCases keeps order and duplicates and skips null lists. A case held in two
            // therapy lists therefore appears twice, and the result is an empty list, not null,
            // when every input is null.
            List<Data.DSPatients.CaseRow> allCases = CommonService.GetSumOfCases(allCasesAs,
                                                                                allCasesWw,
                                                                                allCasesRpe,
                                                                                allCasesRce,
                                                                                allCasesDpr,
                                                                                allCasesLdrb,
                                                                                allCasesHdrb,
                                                                                allCasesOther
                                                                                );
            return allCases;
        }

        /// <summary>
        /// Get radiotherapy initiation date for RPEDueToPca
        /// get first available date
        /// </summary>
        /// <param name="caseRow"></param>
        /// <returns></returns>
        public DateTime GetRadiotherapyInitiationDateFirst(Data.DSPatients.CaseRow caseRow)
        {
            // MinValue is the not-found result when the case has no radiotherapy row with a filled
            // initiation date.
            DateTime initDate = DateTime.MinValue;
            //Radiotherapy therapy
            var radiotherapies = caseRow.GetRadiotherapiesRows();
            if (radiotherapies != null && radiotherapies.Length != 0)
            {
                // Takes the first row in the order GetRadiotherapiesRows returns, not the earliest
                // date, and skips rows whose initiation is empty.
                var radiotherapy = radiotherapies.FirstOrDefault(r => !Util.Utils.isValueEmpty(r.RadiotherapyInitiation));
                if (radiotherapy != null)
                {
                    initDate = radiotherapy.RadiotherapyInitiation;
                }
            }
            return initDate;
        }

        /// <summary>
        /// Get radiotherapy end date for RPEDueToPca
        /// get last available date
        /// </summary>
        /// <param name="caseRow"></param>
        /// <returns></returns>
        public DateTime GetRadiotherapyEndDateLast(Data.DSPatients.CaseRow caseRow)
        {
            DateTime endDate = DateTime.MinValue;
            var radiotherapies = caseRow.GetRadiotherapiesRows();
            if (radiotherapies != null && radiotherapies.Length != 0)
            {
                // Takes the last row in row order whose end date is filled, so a trailing row
                // without an end date is passed over. For example, rows ending 2020-05-01 then
                // empty give 2020-05-01.
                var radiotherapy = radiotherapies.LastOrDefault(r => !Util.Utils.isValueEmpty(r.RadiotherapyEnd));
                if (radiotherapy != null)
                {
                    endDate = radiotherapy.RadiotherapyEnd;
                }
            }
            return endDate;
        }

        /// <summary>
        /// Get treatment initiation date for RCE
        /// ADT else first radiotherapy initiation date
        /// </summary>
        /// <param name="caseRow"></param>
        /// <returns></returns>
        public DateTime GetTreatmentInitiationDateFirst(Data.DSPatients.CaseRow caseRow)
        {
            // Stays MinValue when the case has no treatment rows or none passes the filter below.
            DateTime initDate = DateTime.MinValue;
            var treatments = caseRow.GetTreatmentRows();
            if (treatments != null && treatments.Length != 0)
            {
                // Treatments of type AS or WS never count, and rows without an initiation date are
                // skipped. Of the rest, the first in row order is used.
                var treatment = treatments.FirstOrDefault(r => !Util.Utils.isValueEmpty(r.TreatmentInitiation)
                                                            && !(new List<string>() { "AS", "WS" }).Contains(r.TreatmentType)
                );
                if (treatment != null)
                {
                    // An ADT start before the first radiotherapy start is replaced by the
                    // radiotherapy start, so ADT 2020-01-10 with radiotherapy 2020-03-01 gives
                    // 2020-03-01. Without a radiotherapy date the comparison is against MinValue,
                    // which no date precedes, so the ADT date is kept.
                    if (treatment.TreatmentType == "ADT" 
                        && treatment.TreatmentInitiation < GetRadiotherapyInitiationDateFirst(caseRow))
                    {
                        initDate = GetRadiotherapyInitiationDateFirst(caseRow);
                    } else
                    {
                        initDate = treatment.TreatmentInitiation;
                    }
                    
                }
            }
            return initDate;
        }

        /// <summary>
        /// Get treatment end date for RCE
        /// get last available date
        /// </summary>
        /// <param name="caseRow"></param>
        /// <returns></returns>
        public DateTime GetTreatmentEndDateLast(Data.DSPatients.CaseRow caseRow)
        {
            DateTime endDate = DateTime.MinValue;
            var treatments = caseRow.GetTreatmentRows();
            if (treatments != null && treatments.Length != 0)
            {
                // Same filter as the initiation getter, but the last qualifying row in row order
                // supplies the end date.
                var treatment = treatments.LastOrDefault(r => !Util.Utils.isValueEmpty(r.TreatmentEnd)
                                                            && !(new List<string>() { "AS", "WS" }).Contains(r.TreatmentType));
                if (treatment != null)
                {
                    endDate = treatment.TreatmentEnd;
                }
            }
            return endDate;
        }

        /// <summary>
        /// Reduces the two candidate dates to one with GetBestCompareDate, then checks for a
        /// pretherapeutic questionnaire in the inclusive window from minMonths to maxMonths after
        /// it. The result is false when both dates are empty.
        /// </summary>
        public bool ArePretherapeuticDatesValid(Data.DSPatients.CaseRow caseRow, DateTime compareDate1, DateTime compareDate2, int minMonths, int maxMonths)
        {
            bool result = false;
            DateTime bestCompareDate = GetBestCompareDate(compareDate1, compareDate2);

            result = IsPretherapeuticDateValidLast(caseRow, bestCompareDate, minMonths, maxMonths);
            return result;
        }

        /// <summary>
        /// Same chain as the pretherapeutic check, but the posttherapeutic window test excludes
        /// both bounds.
        /// </summary>
        public bool ArePosttherapeuticDatesValid(Data.DSPatients.CaseRow caseRow, DateTime compareDate1, DateTime compareDate2, int minMonths, int maxMonths)
        {
            bool result = false;
            DateTime bestCompareDate = GetBestCompareDate(compareDate1, compareDate2);

            result = IsPosttherapeuticDateValidLast(caseRow, bestCompareDate, minMonths, maxMonths);
            return result;
        }

        /// <summary>
        /// get best compare date
        /// </summary>
        /// <param name="compareDate1"></param>
        /// <param name="compareDate2"></param>
        /// <returns></returns>
        public DateTime GetBestCompareDate(DateTime compareDate1, DateTime compareDate2)
        {
            DateTime compareDate = DateTime.MinValue;
            // The order of checks matters: both empty returns MinValue at once, and a single
            // filled date wins before any comparison is made.
            if (Util.Utils.isValueEmpty(compareDate1) && Util.Utils.isValueEmpty(compareDate2))
            {
                return compareDate;
            }
            else if (Util.Utils.isValueEmpty(compareDate1) && !Util.Utils.isValueEmpty(compareDate2))
            {
                compareDate = compareDate2;
            }
            else if (Util.Utils.isValueEmpty(compareDate2) && !Util.Utils.isValueEmpty(compareDate1))
            {
                compareDate = compareDate1;
            }
            else if (compareDate1 >= compareDate2)
            {
                compareDate = compareDate2;
            }
            else if (compareDate1 < compareDate2)
            {
                compareDate = compareDate1;
            }
            return compareDate;
        }

        /// <summary>
        /// get all patients that have a pretherapeutic questionaire in the correct timespan, retrieve the youngest entry
        /// </summary>
        /// <param name="caseRow"></param>
        /// <param name="compareDate"></param>
        /// <returns></returns>
        public bool IsPretherapeuticDateValidLast(Data.DSPatients.CaseRow caseRow, DateTime compareDate, int minMonths, int maxMonths)
        {
            bool result = false;
            // Without a compare date no window can be formed, so the case fails the check.
            if (Util.Utils.isValueEmpty(compareDate))
            {
                return false;
            }
            //get youngest
            var pretherapQuestionnaires = caseRow.PatientRow.GetPreQuestionnaireRows();
            if (pretherapQuestionnaires != null && pretherapQuestionnaires.Length != 0)
            {
                // Both bounds are inclusive and the offsets may be negative. Compare date
                // 2021-06-15 with minMonths -3 and maxMonths 0 accepts 2021-03-15 through
                // 2021-06-15. AddMonths clamps to the month's end, so 2021-01-31 plus one month is
                // 2021-02-28. Only whether some row matches decides the result.
                var pqLast = pretherapQuestionnaires.LastOrDefault(pq => pq.DateQuestionnaire >= compareDate.AddMonths(minMonths)
                                                                && pq.DateQuestionnaire <= compareDate.AddMonths(maxMonths)
                                                            );
                if (pqLast != null)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// get all patients that have a posttherapeutic questionaire in the correct timespan,no matter if before 1,2,3 years -
        /// get youngest entry of posttherapeutic questionnaire
        /// </summary>
        /// <param name="caseRow"></param>
        /// <param name="compareDate"></param>
        /// <returns></returns>
        public bool IsPosttherapeuticDateValidLast(Data.DSPatients.CaseRow caseRow, DateTime compareDate, int minMonths, int maxMonths)
        {
            bool result = false;
            if (Util.Utils.isValueEmpty(compareDate))
            {
                return false;
            }
            //get youngest
            var posttherapQuestionnaires = caseRow.PatientRow.GetPostQuestionnaireRows();
            if (posttherapQuestionnaires != null && posttherapQuestionnaires.Length != 0)
            {
                // Unlike the pretherapeutic test, both bounds are exclusive. With compare date
                // 2021-06-15, minMonths 9 and maxMonths 15, a questionnaire dated exactly
                // 2022-03-15 or 2022-09-15 does not count.
                var pqLast = posttherapQuestionnaires.LastOrDefault(pq => pq.DateQuestionnaire > compareDate.AddMonths(minMonths)
                                                                && pq.DateQuestionnaire < compareDate.AddMonths(maxMonths)
                                                            );
                if (pqLast != null)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// returns true if all treatment initation dates at given case are empty
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public bool AreAllTreatmentInitiationDatesEmpty(Data.DSPatients.CaseRow r)
        {
            // All returns true on an empty sequence, so a case with no treatment rows counts as
            // having only empty initiation dates.
            return r.GetTreatmentRows().All(row => Util.Utils.isValueEmpty(row.TreatmentInitiation));
        }

        /// <summary>
        /// returns true if all treatment types at given case are empty
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public bool AreAllTreatmentTypesEmpty(Data.DSPatients.CaseRow r)
        {
            // A case without treatment rows yields true here as well.
            return r.GetTreatmentRows().All(row => Util.Utils.isValueEmpty(row.TreatmentType));
        }

        /// <summary>
        /// returns true if all radiotherapy types at given case are empty
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public bool AreAllRadiotherapyTypesEmpty(Data.DSPatients.CaseRow r)
        {
            // A case without radiotherapy rows yields true, because All holds on an empty
            // sequence.
            return r.GetRadiotherapiesRows().All(row => Util.Utils.isValueEmpty(row.RadiotherapyType));
        }
    }
}
