/*
 * Sorts every case from the DataManager into five year buckets (audit year, indicator year,
 * pre-indicator year, other years, non-determinable) and then narrows each bucket in stages. Three
 * error checks mark cases as unusable, and the remaining cases form the basic data. Cases with
 * documentation deficiencies are then removed to leave the evaluable cases, from which cases with
 * conspicuities are picked out. Each stage reads the lists that the previous stage stored on the
 * DTO, so the stages must run in the order written. A per-bucket percentage of non-evaluable cases
 * is stored as text, the finished DTO goes to two DataManager save calls, and filtering is handed
 * to a separate filter service.
 */
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System;
using System.Linq;

namespace OP.BusinessLayer.Service.GeneralOverview
{
    public partial class GeneralOverviewService
    {

        /// <summary>
        /// Creates a fresh GeneralOverviewFilterService on each call and passes the filter model
        /// straight through, so this class keeps no state of its own between calls.
        /// </summary>
        public void FilterGeneralOverviewDTO(GeneralOverviewFilterModel filterModel)
        {
            GeneralOverviewFilterService srv = new GeneralOverviewFilterService();
            srv.FilterGeneralOverviewDTO(filterModel);
        }

        /// <summary>
        /// Recomputes the whole overview from scratch on each call with a new DTO and a new
        /// DataManager, so nothing from an earlier run is reused or merged.
        /// </summary>
        public void ComputeTumordokuDataInGeneralOverview()
        {
            var dto = new OP.DataAccesLayer.DTO.GeneralOverviewDTO();
            var dm = new OP.DataAccesLayer.ApplicationData.DataManager();
            // Loads the cases once, and every list below is derived from this one snapshot. Each
            // step ends in ToList, so later Except and Count calls work on fixed lists and do not
            // re-run the predicates.
            var allCases = dm.GetAllCases();
            var generalInformation = dm.GetGeneralInformation();

            // Fall Daten Gesamt
            dto.CaseDataTotal_CurrentYear = allCases.Where(c => Common.CommonService.IsCaseInAuditYear(c)).ToList();
            // The buckets come from five separate Where passes over the same list. Nothing here
            // stops a case from matching several predicates or none, so the bucket sizes add up to
            // the number of loaded cases only when the predicates split the cases cleanly.
            dto.CaseDataTotal_IndicatorYear = allCases.Where(c => Common.CommonService.IsCaseInIndicatorYear(c)).ToList();
            dto.CaseDataTotal_PreIndicatorYear = allCases.Where(c => Common.CommonService.IsCaseInPreIndicatorYear(c)).ToList();
            dto.CaseDataTotal_OtherYears = allCases.Where(c => Common.CommonService.IsCaseInOtherYears(c)).ToList();
            // Unlike the other four bucket predicates, this one is called on this class rather
            // than on CommonService.
            dto.CaseDataTotal_NonDeterminable = allCases.Where(c => IsCaseInNonDeterminableYears(c)).ToList();
            // The Total list is built from the five bucket lists, not from allCases, and it is
            // reused below for the overall percentage.
            dto.CaseDataTotal_Total = Common.CommonService.GetSumOfCases(dto.CaseDataTotal_CurrentYear, dto.CaseDataTotal_IndicatorYear, dto.CaseDataTotal_PreIndicatorYear, dto.CaseDataTotal_OtherYears, dto.CaseDataTotal_NonDeterminable);

            // unvollstaendig erfasst
            dto.Incomplete_CurrentYear = dto.CaseDataTotal_CurrentYear.Where(c => Common.CommonService.IsCaseIncompleteError(c)).ToList();
            // Each of the three error checks filters the full year bucket on its own, so a case
            // that is both incomplete and without a category appears in both lists.
            dto.Incomplete_IndicatorYear = dto.CaseDataTotal_IndicatorYear.Where(c => Common.CommonService.IsCaseIncompleteError(c)).ToList();
            dto.Incomplete_PreIndicatorYear = dto.CaseDataTotal_PreIndicatorYear.Where(c => Common.CommonService.IsCaseIncompleteError(c)).ToList();
            dto.Incomplete_OtherYears = dto.CaseDataTotal_OtherYears.Where(c => Common.CommonService.IsCaseIncompleteError(c)).ToList();
            dto.Incomplete_NonDeterminable = dto.CaseDataTotal_NonDeterminable.Where(c => Common.CommonService.IsCaseIncompleteError(c)).ToList();
            dto.Incomplete_Total = Common.CommonService.GetSumOfCases(dto.Incomplete_CurrentYear, dto.Incomplete_IndicatorYear, dto.Incomplete_PreIndicatorYear, dto.Incomplete_OtherYears, dto.Incomplete_NonDeterminable);

            // Kategorieberechnung unmöglich
            dto.CalculationCategoryImpossible_CurrentYear = dto.CaseDataTotal_CurrentYear.Where(c => Common.CommonService.IsNoCategoryCaseError(c)).ToList();
            dto.CalculationCategoryImpossible_IndicatorYear = dto.CaseDataTotal_IndicatorYear.Where(c => Common.CommonService.IsNoCategoryCaseError(c)).ToList();
            dto.CalculationCategoryImpossible_PreIndicatorYear = dto.CaseDataTotal_PreIndicatorYear.Where(c => Common.CommonService.IsNoCategoryCaseError(c)).ToList();
            dto.CalculationCategoryImpossible_OtherYears = dto.CaseDataTotal_OtherYears.Where(c => Common.CommonService.IsNoCategoryCaseError(c)).ToList();
            dto.CalculationCategoryImpossible_NonDeterminable = dto.CaseDataTotal_NonDeterminable.Where(c => Common.CommonService.IsNoCategoryCaseError(c)).ToList();
            dto.CalculationCategoryImpossible_Total = Common.CommonService.GetSumOfCases(dto.CalculationCategoryImpossible_CurrentYear, dto.CalculationCategoryImpossible_IndicatorYear, dto.CalculationCategoryImpossible_PreIndicatorYear, dto.CalculationCategoryImpossible_OtherYears, dto.CalculationCategoryImpossible_NonDeterminable);

            // keine Zentrumsleistung
            dto.NoCenterCase_CurrentYear = dto.CaseDataTotal_CurrentYear.Where(c => Common.CommonService.IsNoCenterCaseError(c)).ToList();
            dto.NoCenterCase_IndicatorYear = dto.CaseDataTotal_IndicatorYear.Where(c => Common.CommonService.IsNoCenterCaseError(c)).ToList();
            dto.NoCenterCase_PreIndicatorYear = dto.CaseDataTotal_PreIndicatorYear.Where(c => Common.CommonService.IsNoCenterCaseError(c)).ToList();
            dto.NoCenterCase_OtherYears = dto.CaseDataTotal_OtherYears.Where(c => Common.CommonService.IsNoCenterCaseError(c)).ToList();
            dto.NoCenterCase_NonDeterminable = dto.CaseDataTotal_NonDeterminable.Where(c => Common.CommonService.IsNoCenterCaseError(c)).ToList();
            dto.NoCenterCase_Total = Common.CommonService.GetSumOfCases(dto.NoCenterCase_CurrentYear, dto.NoCenterCase_IndicatorYear, dto.NoCenterCase_PreIndicatorYear, dto.NoCenterCase_OtherYears, dto.NoCenterCase_NonDeterminable);

            // unbrauchbare Fälle
            dto.CaseDataUnusable_CurrentYear = CommonService.GetSumOfCases(dto.Incomplete_CurrentYear, dto.CalculationCategoryImpossible_CurrentYear, dto.NoCenterCase_CurrentYear);
            // The unusable cases of a bucket are its three error lists combined. Whether a case
            // flagged by several checks appears once or more depends on GetSumOfCases, but the
            // Except below removes it either way.
            dto.CaseDataUnusable_IndicatorYear = CommonService.GetSumOfCases(dto.Incomplete_IndicatorYear, dto.CalculationCategoryImpossible_IndicatorYear, dto.NoCenterCase_IndicatorYear);
            dto.CaseDataUnusable_PreIndicatorYear = CommonService.GetSumOfCases(dto.Incomplete_PreIndicatorYear, dto.CalculationCategoryImpossible_PreIndicatorYear, dto.NoCenterCase_PreIndicatorYear);
            dto.CaseDataUnusable_OtherYears = CommonService.GetSumOfCases(dto.Incomplete_OtherYears, dto.CalculationCategoryImpossible_OtherYears, dto.NoCenterCase_OtherYears);
            dto.CaseDataUnusable_NonDeterminable = CommonService.GetSumOfCases(dto.Incomplete_NonDeterminable, dto.CalculationCategoryImpossible_NonDeterminable, dto.NoCenterCase_NonDeterminable);
            // The unusable Total is combined from the three error Total lists, not from the
            // per-year unusable lists just built.
            dto.CaseDataUnusable_Total = CommonService.GetSumOfCases(dto.Incomplete_Total, dto.CalculationCategoryImpossible_Total, dto.NoCenterCase_Total);

            // Fälle ohne unbrauchbare Fälle = nicht unbrauchbare Fälle
            dto.CaseDataIncludedInBasicData_CurrentYear = dto.CaseDataTotal_CurrentYear.Except(dto.CaseDataUnusable_CurrentYear).ToList();
            // Except keeps every case of the bucket that is not in the unusable list, compared by
            // the case type's equality, and it returns distinct elements. Example: a bucket of 120
            // cases with 15 incomplete and 10 without a center case, 3 of them in both lists,
            // leaves 120 − 22 = 98 cases for the basic data.
            dto.CaseDataIncludedInBasicData_IndicatorYear = dto.CaseDataTotal_IndicatorYear.Except(dto.CaseDataUnusable_IndicatorYear).ToList();
            dto.CaseDataIncludedInBasicData_PreIndicatorYear = dto.CaseDataTotal_PreIndicatorYear.Except(dto.CaseDataUnusable_PreIndicatorYear).ToList();
            dto.CaseDataIncludedInBasicData_OtherYears = dto.CaseDataTotal_OtherYears.Except(dto.CaseDataUnusable_OtherYears).ToList();
            dto.CaseDataIncludedInBasicData_NonDeterminable = dto.CaseDataTotal_NonDeterminable.Except(dto.CaseDataUnusable_NonDeterminable).ToList();
            dto.CaseDataIncludedInBasicData_Total = CommonService.GetSumOfCases(dto.CaseDataIncludedInBasicData_CurrentYear, dto.CaseDataIncludedInBasicData_IndicatorYear, dto.CaseDataIncludedInBasicData_PreIndicatorYear, dto.CaseDataIncludedInBasicData_OtherYears, dto.CaseDataIncludedInBasicData_NonDeterminable); // fuer Status Anzahl Basisdaten 

            // fehlerhafte Dokumentation
            dto.DeficiteDocumentation_CurrentYear = dto.CaseDataIncludedInBasicData_CurrentYear.Where(c => Common.CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
            // Documentation deficiency is checked only on basic-data cases, so an unusable case is
            // never counted as deficient as well.
            dto.DeficiteDocumentation_IndicatorYear = dto.CaseDataIncludedInBasicData_IndicatorYear.Where(c => Common.CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
            dto.DeficiteDocumentation_PreIndicatorYear = dto.CaseDataIncludedInBasicData_PreIndicatorYear.Where(c => Common.CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
            dto.DeficiteDocumentation_OtherYears = dto.CaseDataIncludedInBasicData_OtherYears.Where(c => Common.CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
            dto.DeficiteDocumentation_NonDeterminable = dto.CaseDataIncludedInBasicData_NonDeterminable.Where(c => Common.CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
            dto.DeficiteDocumentation_Total = CommonService.GetSumOfCases(dto.DeficiteDocumentation_CurrentYear, dto.DeficiteDocumentation_IndicatorYear, dto.DeficiteDocumentation_PreIndicatorYear, dto.DeficiteDocumentation_OtherYears, dto.DeficiteDocumentation_NonDeterminable);

            // Ableitungen von Gruppen
            
            // Bepunktete Basis Daten
            dto.CaseDataEvaluable_CurrentYear = dto.CaseDataIncludedInBasicData_CurrentYear.Except(dto.DeficiteDocumentation_CurrentYear).ToList();

            // Evaluable cases are the basic-data cases minus the deficient ones. With the 98
            // basic-data cases above and 8 of them deficient, 90 remain evaluable.
            dto.CaseDataEvaluable_IndicatorYear = dto.CaseDataIncludedInBasicData_IndicatorYear.Except(dto.DeficiteDocumentation_IndicatorYear).ToList();
            dto.CaseDataEvaluable_PreIndicatorYear = dto.CaseDataIncludedInBasicData_PreIndicatorYear.Except(dto.DeficiteDocumentation_PreIndicatorYear).ToList();
            dto.CaseDataEvaluable_OtherYears = dto.CaseDataIncludedInBasicData_OtherYears.Except(dto.DeficiteDocumentation_OtherYears).ToList();
            dto.CaseDataEvaluable_NonDeterminable = dto.CaseDataIncludedInBasicData_NonDeterminable.Except(dto.DeficiteDocumentation_NonDeterminable).ToList();
            dto.CaseDataEvaluable_Total = Common.CommonService.GetSumOfCases(dto.CaseDataEvaluable_CurrentYear, dto.CaseDataEvaluable_IndicatorYear, dto.CaseDataEvaluable_PreIndicatorYear, dto.CaseDataEvaluable_OtherYears, dto.CaseDataEvaluable_NonDeterminable); // fuer Status Anzahl Basisdaten 

            // prozentualer Anteil nicht bewertbarere Daten
            dto.CaseDataNotEvaluable_CurrentYear = Utils.ComputeProzentWithProzentZeichen(dto.CaseDataTotal_CurrentYear.Count(), dto.CaseDataTotal_CurrentYear.Except(dto.CaseDataEvaluable_CurrentYear).Count(), "-");
            // The first argument is the bucket size and the second is the number of its cases that
            // are not evaluable, whether unusable or deficient. With 120 cases and 90 evaluable
            // that is 30 of 120, i.e. 25 %. The result is stored as a string, and "-" is passed as
            // the third argument.
            dto.CaseDataNotEvaluable_IndicatorYear = Utils.ComputeProzentWithProzentZeichen(dto.CaseDataTotal_IndicatorYear.Count(), dto.CaseDataTotal_IndicatorYear.Except(dto.CaseDataEvaluable_IndicatorYear).Count(), "-");
            dto.CaseDataNotEvaluable_PreIndicatorYear = Utils.ComputeProzentWithProzentZeichen(dto.CaseDataTotal_PreIndicatorYear.Count(), dto.CaseDataTotal_PreIndicatorYear.Except(dto.CaseDataEvaluable_PreIndicatorYear).Count(), "-");
            dto.CaseDataNotEvaluable_OtherYears = Utils.ComputeProzentWithProzentZeichen(dto.CaseDataTotal_OtherYears.Count(), dto.CaseDataTotal_OtherYears.Except(dto.CaseDataEvaluable_OtherYears).Count(), "-");
            dto.CaseDataNotEvaluable_NonDeterminable = Utils.ComputeProzentWithProzentZeichen(dto.CaseDataTotal_NonDeterminable.Count(), dto.CaseDataTotal_NonDeterminable.Except(dto.CaseDataEvaluable_NonDeterminable).Count(), "-");
            // The overall share is taken from the Total lists, so it depends on what GetSumOfCases
            // put into them rather than on a fresh count of allCases.
            dto.CaseDataNotEvaluable_Total = Utils.ComputeProzentWithProzentZeichen(dto.CaseDataTotal_Total.Count(), dto.CaseDataTotal_Total.Except(dto.CaseDataEvaluable_Total).Count(), "-");

            // Konspicuities
            dto.Conspicuities_CurrentYear = dto.CaseDataEvaluable_CurrentYear.Where(c => Common.CommonService.IsCaseWithConspicuities(c)).ToList();
            // Conspicuities are looked for only among evaluable cases, so unusable or deficient
            // cases never appear in these lists.
            dto.Conspicuities_IndicatorYear = dto.CaseDataEvaluable_IndicatorYear.Where(c => Common.CommonService.IsCaseWithConspicuities(c)).ToList();
            dto.Conspicuities_PreIndicatorYear = dto.CaseDataEvaluable_PreIndicatorYear.Where(c => Common.CommonService.IsCaseWithConspicuities(c)).ToList();
            dto.Conspicuities_OtherYears = dto.CaseDataEvaluable_OtherYears.Where(c => Common.CommonService.IsCaseWithConspicuities(c)).ToList();
            dto.Conspicuities_NonDeterminable = dto.CaseDataEvaluable_NonDeterminable.Where(c => Common.CommonService.IsCaseWithConspicuities(c)).ToList();
            dto.Conspicuities_Total = Common.CommonService.GetSumOfCases(dto.Conspicuities_CurrentYear, dto.Conspicuities_IndicatorYear, dto.Conspicuities_PreIndicatorYear, dto.Conspicuities_OtherYears, dto.Conspicuities_NonDeterminable);

            // The same fully computed DTO object is passed to both save calls, so the standard and
            // filtered stores receive identical content from this method.
            dm.SaveGeneralOverviewStandardDTO(dto);
            dm.SaveGeneralOverviewFilteredDTO(dto);
        }

    }

}
