/*
 * Builds a filtered copy of the general overview. FilterGeneralOverviewDTO reads the unfiltered
 * overview DTO and the full case list from a DataManager, passes the case lists of that DTO
 * through GetFilteredCases with one GeneralOverviewFilterModel, and stores the results in a new
 * GeneralOverviewDTO. Several fields are not filtered lists but values returned by
 * Utils.ComputeProzentWithProzentZeichen from counts of lists filtered earlier in the same method,
 * so the order of the assignments matters. The PCO-related fields, the study start date and the
 * GetPCOPatientsNotInTudok lists are filled only when CommonService.IsPCOXMLLoaded() returns true.
 * Nothing is returned; the finished DTO goes to DataManager.SaveGeneralOverviewFilteredDTO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OP.BusinessLayer.Model.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.DTO;
using OP.BusinessLayer.Service.GeneralOverview;
using OP.BusinessLayer.Service.Common;

namespace OP.BusinessLayer.Service.Filter
{
    /// <summary>
    /// Declares no fields, so every call to FilterGeneralOverviewDTO starts from scratch with its
    /// own DataManager and GeneralOverviewService instances; no state is kept in this class between
    /// calls.
    /// </summary>
    public class GeneralOverviewFilterService
    {
        /// <summary>
        /// Applies one filter to every case list of the unfiltered overview and saves the outcome
        /// instead of returning it. Callers read the filtered DTO back through the data layer after
        /// this method finishes. The same filter object is passed unchanged to every
        /// GetFilteredCases call, so all tables, rates and the study start date are narrowed by
        /// identical criteria.
        /// </summary>
        public void FilterGeneralOverviewDTO(GeneralOverviewFilterModel filter)
        {
            // One DataManager serves the whole method: it supplies the unfiltered DTO and the case
            // list, provides the PCO-not-in-Tudok lists inside the PCO branch, and receives the
            // filtered DTO at the end.
            DataManager dataManager = new DataManager();
            // The unfiltered DTO is only read. GetFilteredCases uses List.FindAll, which builds a
            // new list, so none of the standard DTO's lists are changed by filtering.
            GeneralOverviewDTO generalOverviewStandardDTO = dataManager.GetGeneralOverviewStandardDTO();
            // Fetched on every call, but only read inside the PCO branch, where it is filtered and
            // used to determine the study start date.
            List<CaseRow> allCases = dataManager.GetAllCases();

            // Used only inside the PCO branch, for GetStudyStartDate.
            GeneralOverviewService generalOverviewService = new GeneralOverviewService();
            // Starts empty; any property this method does not assign, such as every PCO field when
            // no PCO-XML is loaded, keeps whatever value GeneralOverviewDTO's own initialization
            // gives it.
            GeneralOverviewDTO generalOverviewFilteredDTO = new GeneralOverviewDTO();
            List<CaseRow> tempList = new List<CaseRow>();
            // A single list instance that is assigned to both
            // AssignmentXMLEPICAndXMLTumourdocuImpossible properties below, so, until the PCO
            // branch replaces them, both properties point at the same object and a change to one
            // is visible through the other.
            List<PatientPCONotInTudokRow> emptylist = new List<PatientPCONotInTudokRow>();
            // Daten für die ‚Tabelle 1 Fälle gesamt‘ werden gefüllt
            generalOverviewFilteredDTO.CaseDataTotal_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_CurrentYear, filter);
            // Each row of a table is filled once per column (CurrentYear, IndicatorYear,
            // PreIndicatorYear, OtherYears, NonDeterminable, Total), and each column is filtered
            // on its own from the matching list of the unfiltered DTO.
            generalOverviewFilteredDTO.CaseDataTotal_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_IndicatorYear, filter);
            generalOverviewFilteredDTO.CaseDataTotal_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.CaseDataTotal_OtherYears = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_OtherYears, filter);
            generalOverviewFilteredDTO.CaseDataTotal_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_NonDeterminable, filter);
            // The Total column is filtered from the unfiltered Total list, not assembled from the
            // filtered columns above, so its count matches their sum only if the unfiltered lists
            // already agree. This list is also the base of the CaseDataNotEvaluable_Total value
            // further down, so it must be assigned before that line.
            generalOverviewFilteredDTO.CaseDataTotal_Total = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_Total, filter);
            // Daten für die ‚Tabelle 3 Grunddatensätze in der Auswertung unvollständig‘ werden gefüllt
            generalOverviewFilteredDTO.Incomplete_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.Incomplete_CurrentYear, filter);
            // Same six-column pattern; the Incomplete lists are only copied after filtering and do
            // not feed any computed value in this method.
            generalOverviewFilteredDTO.Incomplete_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.Incomplete_IndicatorYear, filter);
            generalOverviewFilteredDTO.Incomplete_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.Incomplete_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.Incomplete_OtherYears = GetFilteredCases(generalOverviewStandardDTO.Incomplete_OtherYears, filter);
            generalOverviewFilteredDTO.Incomplete_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.Incomplete_NonDeterminable, filter);
            generalOverviewFilteredDTO.Incomplete_Total = GetFilteredCases(generalOverviewStandardDTO.Incomplete_Total, filter);
            // Daten für die ‚Tabelle 5 Fallberechnung in der Auswertung nicht möglich‘ werden gefüllt
            generalOverviewFilteredDTO.CalculationCategoryImpossible_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_CurrentYear, filter);
            // These lists are filtered and stored only; no rate below reads them.
            generalOverviewFilteredDTO.CalculationCategoryImpossible_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_IndicatorYear, filter);
            generalOverviewFilteredDTO.CalculationCategoryImpossible_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.CalculationCategoryImpossible_OtherYears = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_OtherYears, filter);
            generalOverviewFilteredDTO.CalculationCategoryImpossible_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_NonDeterminable, filter);
            generalOverviewFilteredDTO.CalculationCategoryImpossible_Total = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_Total, filter);
            // Daten für die ‚Tabelle 7 Patienten ohne zugeordnetes Zentrum‘ werden gefüllt
            generalOverviewFilteredDTO.NoCenterCase_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_CurrentYear, filter);
            // Same pattern as the tables above, with no dependent computed values.
            generalOverviewFilteredDTO.NoCenterCase_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_IndicatorYear, filter);
            generalOverviewFilteredDTO.NoCenterCase_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.NoCenterCase_OtherYears = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_OtherYears, filter);
            generalOverviewFilteredDTO.NoCenterCase_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_NonDeterminable, filter);
            generalOverviewFilteredDTO.NoCenterCase_Total = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_Total, filter);

            // Daten für die ‚Tabelle 9 Auswertung Fälle gesamt‘ werden gefüllt
            generalOverviewFilteredDTO.CaseDataUnusable_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_CurrentYear, filter);
            // Table 9 is built from five row groups: Unusable, IncludedInBasicData,
            // DeficiteDocumentation and Evaluable as filtered lists, then NotEvaluable as a
            // computed value derived from the CaseDataTotal and Evaluable lists.
            generalOverviewFilteredDTO.CaseDataUnusable_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_IndicatorYear, filter);
            generalOverviewFilteredDTO.CaseDataUnusable_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.CaseDataUnusable_OtherYears = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_OtherYears, filter);
            generalOverviewFilteredDTO.CaseDataUnusable_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_NonDeterminable, filter);
            generalOverviewFilteredDTO.CaseDataUnusable_Total = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_Total, filter);
            // Filtered exactly like the Unusable row; nothing below depends on these lists.
            generalOverviewFilteredDTO.CaseDataIncludedInBasicData_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_CurrentYear, filter);
            generalOverviewFilteredDTO.CaseDataIncludedInBasicData_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_IndicatorYear, filter);
            generalOverviewFilteredDTO.CaseDataIncludedInBasicData_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.CaseDataIncludedInBasicData_OtherYears = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_OtherYears, filter);
            generalOverviewFilteredDTO.CaseDataIncludedInBasicData_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_NonDeterminable, filter);
            generalOverviewFilteredDTO.CaseDataIncludedInBasicData_Total = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_Total, filter);
            // Filtered and stored only; none of the computed values reads the
            // DeficiteDocumentation lists.
            generalOverviewFilteredDTO.DeficiteDocumentation_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_CurrentYear, filter);
            generalOverviewFilteredDTO.DeficiteDocumentation_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_IndicatorYear, filter);
            generalOverviewFilteredDTO.DeficiteDocumentation_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.DeficiteDocumentation_OtherYears = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_OtherYears, filter);
            generalOverviewFilteredDTO.DeficiteDocumentation_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_NonDeterminable, filter);
            generalOverviewFilteredDTO.DeficiteDocumentation_Total = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_Total, filter);
            // The Evaluable lists must be assigned before the NotEvaluable lines, because those
            // lines subtract them from the CaseDataTotal lists of the filtered DTO rather than
            // from the unfiltered one.
            generalOverviewFilteredDTO.CaseDataEvaluable_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_CurrentYear, filter);
            generalOverviewFilteredDTO.CaseDataEvaluable_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_IndicatorYear, filter);
            generalOverviewFilteredDTO.CaseDataEvaluable_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.CaseDataEvaluable_OtherYears = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_OtherYears, filter);
            generalOverviewFilteredDTO.CaseDataEvaluable_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_NonDeterminable, filter);
            generalOverviewFilteredDTO.CaseDataEvaluable_Total = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_Total, filter);
            // Enumerable.Except returns the distinct rows of the first list that the default
            // equality comparer of CaseRow does not find in the second. Example: 10 filtered
            // current-year cases, 7 of them in the filtered evaluable list, gives Except a result
            // of 3, so the call receives (10, 3, "-"). Duplicate rows in the total list count only
            // once in the second argument but fully in the first.
            generalOverviewFilteredDTO.CaseDataNotEvaluable_CurrentYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_CurrentYear.Count(), generalOverviewFilteredDTO.CaseDataTotal_CurrentYear.Except(generalOverviewFilteredDTO.CaseDataEvaluable_CurrentYear).Count(), "-");
            generalOverviewFilteredDTO.CaseDataNotEvaluable_IndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_IndicatorYear.Count(), generalOverviewFilteredDTO.CaseDataTotal_IndicatorYear.Except(generalOverviewFilteredDTO.CaseDataEvaluable_IndicatorYear).Count(), "-");
            generalOverviewFilteredDTO.CaseDataNotEvaluable_PreIndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_PreIndicatorYear.Count(), generalOverviewFilteredDTO.CaseDataTotal_PreIndicatorYear.Except(generalOverviewFilteredDTO.CaseDataEvaluable_PreIndicatorYear).Count(), "-");
            // The OtherYears column exists for the non-PCO rows and for tables A2 and A4, but not
            // for the PCO tables 10 to 21, which use AnalysisPeriod_PCO instead.
            generalOverviewFilteredDTO.CaseDataNotEvaluable_OtherYears = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_OtherYears.Count(), generalOverviewFilteredDTO.CaseDataTotal_OtherYears.Except(generalOverviewFilteredDTO.CaseDataEvaluable_OtherYears).Count(), "-");
            generalOverviewFilteredDTO.CaseDataNotEvaluable_NonDeterminable = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_NonDeterminable.Count(), generalOverviewFilteredDTO.CaseDataTotal_NonDeterminable.Except(generalOverviewFilteredDTO.CaseDataEvaluable_NonDeterminable).Count(), "-");
            // Computed from the filtered Total lists directly, so it is not derived from the five
            // column values above it.
            generalOverviewFilteredDTO.CaseDataNotEvaluable_Total = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_Total.Count(), generalOverviewFilteredDTO.CaseDataTotal_Total.Except(generalOverviewFilteredDTO.CaseDataEvaluable_Total).Count(), "-");
            // Filled with the same six-column pattern as the table rows above; these lists are not
            // used by any computed value.
            generalOverviewFilteredDTO.Conspicuities_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_CurrentYear, filter);
            generalOverviewFilteredDTO.Conspicuities_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_IndicatorYear, filter);
            generalOverviewFilteredDTO.Conspicuities_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_PreIndicatorYear, filter);
            generalOverviewFilteredDTO.Conspicuities_OtherYears = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_OtherYears, filter);
            generalOverviewFilteredDTO.Conspicuities_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_NonDeterminable, filter);
            generalOverviewFilteredDTO.Conspicuities_Total = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_Total, filter);

            // Daten für die ‚Tabelle 20 AssignmentXMLEPICAndXMLTumourdocuImpossible‘ werden gefüllt
            generalOverviewFilteredDTO.AssignmentXMLEPICAndXMLTumourdocuImpossible_NonDeterminable = emptylist;
            generalOverviewFilteredDTO.AssignmentXMLEPICAndXMLTumourdocuImpossible_Total = emptylist;

            // Everything inside this block, including all PCO tables, tables A2 and A4, the
            // participation rates and PCOStudyStartDate, is assigned only when this returns true;
            // otherwise those properties keep the DTO's initial values.
            if (CommonService.IsPCOXMLLoaded())
            {
                // Daten nur aufbereiten wenn PCO-XML geladen

                // Daten für die ‚Tabelle 10 Fälle gesamt mit diagnostiziertem PCO‘ werden gefüllt
                generalOverviewFilteredDTO.CaseDataTotal_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_AnalysisPeriod_PCO, filter);
                // The PCO tables have an AnalysisPeriod_PCO column and no OtherYears column, so
                // each row here has six lists in a different set than the non-PCO tables.
                generalOverviewFilteredDTO.CaseDataTotal_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataTotal_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataTotal_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataTotal_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_NonDeterminable_PCO, filter);
                // Serves as the base of CaseDataNotEvaluable_Total_PCO below, so it must be
                // assigned before that line.
                generalOverviewFilteredDTO.CaseDataTotal_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataTotal_Total_PCO, filter);

                // Daten für die ‚Tabelle 12 Grunddatensätze in der Auswertung unvollständig bei PCO-Fällen‘ werden gefüllt
                generalOverviewFilteredDTO.Incomplete_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.Incomplete_AnalysisPeriod_PCO, filter);
                // Same six PCO columns as table 10; the Incomplete PCO lists feed no computed
                // value.
                generalOverviewFilteredDTO.Incomplete_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO.Incomplete_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.Incomplete_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.Incomplete_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.Incomplete_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.Incomplete_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.Incomplete_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.Incomplete_NonDeterminable_PCO, filter);
                generalOverviewFilteredDTO.Incomplete_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.Incomplete_Total_PCO, filter);

                // Daten für die ‚Tabelle 14 Fallberechnung in der Auswertung nicht möglich bei PCO-Fällen‘ werden gefüllt
                generalOverviewFilteredDTO.CalculationCategoryImpossible_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_AnalysisPeriod_PCO, filter);
                // Filtered and stored only, with the same PCO column set.
                generalOverviewFilteredDTO.CalculationCategoryImpossible_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.CalculationCategoryImpossible_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CalculationCategoryImpossible_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CalculationCategoryImpossible_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_NonDeterminable_PCO, filter);
                generalOverviewFilteredDTO.CalculationCategoryImpossible_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.CalculationCategoryImpossible_Total_PCO, filter);

                // Daten für die ‚Tabelle 16 Patienten ohne zugeordnetes Zentrum‘ werden gefüllt
                generalOverviewFilteredDTO.NoCenterCase_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_AnalysisPeriod_PCO, filter);
                // Same pattern; these lists are not read again in this method.
                generalOverviewFilteredDTO.NoCenterCase_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.NoCenterCase_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.NoCenterCase_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.NoCenterCase_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_NonDeterminable_PCO, filter);
                generalOverviewFilteredDTO.NoCenterCase_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.NoCenterCase_Total_PCO, filter);

                // Daten für die ‚Tabelle 18 Auswertung Fälle gesamt bei PCO-Fällen‘ werden gefüllt
                generalOverviewFilteredDTO.CaseDataUnusable_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_AnalysisPeriod_PCO, filter);
                // Table 18 mirrors table 9 for PCO cases: Unusable, IncludedInBasicData,
                // DeficiteDocumentation and Evaluable lists, then computed NotEvaluable values.
                generalOverviewFilteredDTO.CaseDataUnusable_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataUnusable_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataUnusable_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataUnusable_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_NonDeterminable_PCO, filter);
                generalOverviewFilteredDTO.CaseDataUnusable_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataUnusable_Total_PCO, filter);
                // Filtered like the Unusable PCO row; nothing below reads these lists.
                generalOverviewFilteredDTO.CaseDataIncludedInBasicData_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_AnalysisPeriod_PCO, filter);
                generalOverviewFilteredDTO.CaseDataIncludedInBasicData_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataIncludedInBasicData_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataIncludedInBasicData_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataIncludedInBasicData_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_NonDeterminable_PCO, filter);
                generalOverviewFilteredDTO.CaseDataIncludedInBasicData_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataIncludedInBasicData_Total_PCO, filter);
                // Filtered and stored only.
                generalOverviewFilteredDTO.DeficiteDocumentation_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_AnalysisPeriod_PCO, filter);
                generalOverviewFilteredDTO.DeficiteDocumentation_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.DeficiteDocumentation_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.DeficiteDocumentation_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.DeficiteDocumentation_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_NonDeterminable_PCO, filter);
                generalOverviewFilteredDTO.DeficiteDocumentation_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.DeficiteDocumentation_Total_PCO, filter);
                // The Evaluable PCO lists are subtracted in the NotEvaluable PCO lines below, and
                // the Total one is also the first argument of the one-year AnalysisPeriod
                // participation rate in table A4, so these must stay above both.
                generalOverviewFilteredDTO.CaseDataEvaluable_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_AnalysisPeriod_PCO, filter);
                generalOverviewFilteredDTO.CaseDataEvaluable_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO. CaseDataEvaluable_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataEvaluable_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataEvaluable_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.CaseDataEvaluable_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_NonDeterminable_PCO, filter);
                generalOverviewFilteredDTO.CaseDataEvaluable_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.CaseDataEvaluable_Total_PCO, filter);
                // Same computation as the non-PCO NotEvaluable values, using the List.Count
                // property instead of the LINQ Count(), which give the same number for a list.
                // Example: 12 filtered analysis-period PCO cases, 9 of them evaluable, passes (12,
                // 3, "-").
                generalOverviewFilteredDTO.CaseDataNotEvaluable_AnalysisPeriod_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_AnalysisPeriod_PCO.Count, generalOverviewFilteredDTO.CaseDataTotal_AnalysisPeriod_PCO.Except(generalOverviewFilteredDTO.CaseDataEvaluable_AnalysisPeriod_PCO).Count(), "-");
                generalOverviewFilteredDTO.CaseDataNotEvaluable_CurrentYear_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_CurrentYear_PCO.Count, generalOverviewFilteredDTO.CaseDataTotal_CurrentYear_PCO.Except(generalOverviewFilteredDTO.CaseDataEvaluable_CurrentYear_PCO).Count(), "-");
                generalOverviewFilteredDTO.CaseDataNotEvaluable_IndicatorYear_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_IndicatorYear_PCO.Count, generalOverviewFilteredDTO.CaseDataTotal_IndicatorYear_PCO.Except(generalOverviewFilteredDTO.CaseDataEvaluable_IndicatorYear_PCO).Count(), "-");
                generalOverviewFilteredDTO.CaseDataNotEvaluable_PreIndicatorYear_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_PreIndicatorYear_PCO.Count, generalOverviewFilteredDTO.CaseDataTotal_PreIndicatorYear_PCO.Except(generalOverviewFilteredDTO.CaseDataEvaluable_PreIndicatorYear_PCO).Count(), "-");
                generalOverviewFilteredDTO.CaseDataNotEvaluable_NonDeterminable_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_NonDeterminable_PCO.Count, generalOverviewFilteredDTO.CaseDataTotal_NonDeterminable_PCO.Except(generalOverviewFilteredDTO.CaseDataEvaluable_NonDeterminable_PCO).Count(), "-");
                // Like the other Total values, it is computed from the filtered Total_PCO lists,
                // not combined from the per-column values above.
                generalOverviewFilteredDTO.CaseDataNotEvaluable_Total_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataTotal_Total_PCO.Count, generalOverviewFilteredDTO.CaseDataTotal_Total_PCO.Except(generalOverviewFilteredDTO.CaseDataEvaluable_Total_PCO).Count(), "-");

                // Daten für die ‚Tabelle 21 Auffälligkeiten der Dokumentation bei PCO-Fällen in der Auswertung‘ werden gefüllt
                generalOverviewFilteredDTO.Conspicuities_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_AnalysisPeriod_PCO, filter);
                // Filtered and stored only, with the PCO column set.
                generalOverviewFilteredDTO.Conspicuities_CurrentYear_PCO = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_CurrentYear_PCO, filter);
                generalOverviewFilteredDTO.Conspicuities_IndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_IndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.Conspicuities_PreIndicatorYear_PCO = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_PreIndicatorYear_PCO, filter);
                generalOverviewFilteredDTO.Conspicuities_NonDeterminable_PCO = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_NonDeterminable_PCO, filter);
                generalOverviewFilteredDTO.Conspicuities_Total_PCO = GetFilteredCases(generalOverviewStandardDTO.Conspicuities_Total_PCO, filter);

                // Daten für die ‚Tabelle A2 Therapeutische Datenerfassung in der Auswertung‘ werden gefüllt
                generalOverviewFilteredDTO.PotentialPCOPatients_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.PotentialPCOPatients_CurrentYear, filter);
                generalOverviewFilteredDTO.PotentialPCOPatients_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PotentialPCOPatients_IndicatorYear, filter);
                generalOverviewFilteredDTO.PotentialPCOPatients_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PotentialPCOPatients_PreIndicatorYear, filter);
                generalOverviewFilteredDTO.PotentialPCOPatients_OtherYears = GetFilteredCases(generalOverviewStandardDTO.PotentialPCOPatients_OtherYears, filter);
                generalOverviewFilteredDTO.PotentialPCOPatients_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.PotentialPCOPatients_NonDeterminable, filter);
                generalOverviewFilteredDTO.PotentialPCOPatients_Total = GetFilteredCases(generalOverviewStandardDTO.PotentialPCOPatients_Total, filter);
                // Filtered and stored only; the NoInformedConsent lists do not enter any rate.
                generalOverviewFilteredDTO.NoInformedConsent_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.NoInformedConsent_CurrentYear, filter);
                generalOverviewFilteredDTO.NoInformedConsent_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.NoInformedConsent_IndicatorYear, filter);
                generalOverviewFilteredDTO.NoInformedConsent_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.NoInformedConsent_PreIndicatorYear, filter);
                generalOverviewFilteredDTO.NoInformedConsent_OtherYears = GetFilteredCases(generalOverviewStandardDTO.NoInformedConsent_OtherYears, filter);
                generalOverviewFilteredDTO.NoInformedConsent_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.NoInformedConsent_NonDeterminable, filter);
                generalOverviewFilteredDTO.NoInformedConsent_Total = GetFilteredCases(generalOverviewStandardDTO.NoInformedConsent_Total, filter);
                // Filtered and stored only; no rate reads these lists.
                generalOverviewFilteredDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_CurrentYear, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_IndicatorYear, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_PreIndicatorYear, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_OtherYears = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_OtherYears, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_NonDeterminable, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, filter);
                // Filtered and stored only; the rates below use the PretherapeuticQuestionnaire
                // lists, not these.
                generalOverviewFilteredDTO.NoPretherapeuticQuestionnaire_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.NoPretherapeuticQuestionnaire_CurrentYear, filter);
                generalOverviewFilteredDTO.NoPretherapeuticQuestionnaire_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.NoPretherapeuticQuestionnaire_IndicatorYear, filter);
                generalOverviewFilteredDTO.NoPretherapeuticQuestionnaire_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.NoPretherapeuticQuestionnaire_PreIndicatorYear, filter);
                generalOverviewFilteredDTO.NoPretherapeuticQuestionnaire_OtherYears = GetFilteredCases(generalOverviewStandardDTO.NoPretherapeuticQuestionnaire_OtherYears, filter);
                generalOverviewFilteredDTO.NoPretherapeuticQuestionnaire_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.NoPretherapeuticQuestionnaire_NonDeterminable, filter);
                generalOverviewFilteredDTO.NoPretherapeuticQuestionnaire_Total = GetFilteredCases(generalOverviewStandardDTO.NoPretherapeuticQuestionnaire_Total, filter);
                // These lists are the second argument of the pretherapeutic rates and the first
                // argument of the one-year posttherapeutic rates, so they must be assigned before
                // both groups.
                generalOverviewFilteredDTO.PretherapeuticQuestionnaire_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaire_CurrentYear, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaire_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaire_IndicatorYear, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaire_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaire_PreIndicatorYear, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaire_OtherYears = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaire_OtherYears, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaire_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaire_NonDeterminable, filter);
                generalOverviewFilteredDTO.PretherapeuticQuestionnaire_Total = GetFilteredCases(generalOverviewStandardDTO.PretherapeuticQuestionnaire_Total, filter);
                // Passes the filtered count of potential PCO patients first and the filtered count
                // of pretherapeutic questionnaires second. Example: 40 potential patients and 30
                // questionnaires in the current year give the call (40, 30, "-").
                generalOverviewFilteredDTO.PretherapeuticParticipationRate_CurrentYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PotentialPCOPatients_CurrentYear.Count, generalOverviewFilteredDTO.PretherapeuticQuestionnaire_CurrentYear.Count, "-");
                generalOverviewFilteredDTO.PretherapeuticParticipationRate_IndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PotentialPCOPatients_IndicatorYear.Count, generalOverviewFilteredDTO.PretherapeuticQuestionnaire_IndicatorYear.Count, "-");
                generalOverviewFilteredDTO.PretherapeuticParticipationRate_PreIndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PotentialPCOPatients_PreIndicatorYear.Count, generalOverviewFilteredDTO.PretherapeuticQuestionnaire_PreIndicatorYear.Count, "-");
                generalOverviewFilteredDTO.PretherapeuticParticipationRate_OtherYears = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PotentialPCOPatients_OtherYears.Count, generalOverviewFilteredDTO.PretherapeuticQuestionnaire_OtherYears.Count, "-");
                generalOverviewFilteredDTO.PretherapeuticParticipationRate_NonDeterminable = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PotentialPCOPatients_NonDeterminable.Count, generalOverviewFilteredDTO.PretherapeuticQuestionnaire_NonDeterminable.Count, "-");
                // Built from the filtered Total lists of both rows, not from the column values
                // above.
                generalOverviewFilteredDTO.PretherapeuticParticipationRate_Total = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PotentialPCOPatients_Total.Count, generalOverviewFilteredDTO.PretherapeuticQuestionnaire_Total.Count, "-");

                // Daten für die ‚Tabelle A4 Posttherapeutische Datenerfassung in der Auswertung‘ werden gefüllt
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_Total = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter1Year_Total, filter);
                // The AnalysisPeriod_PCO list is the first argument of the matching two-year rate
                // below, so it must be filtered before that line.
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO, filter);
                // The one-year rate for each column passes the pretherapeutic questionnaire count
                // first and the one-year posttherapeutic count second. Example: 30 pretherapeutic
                // and 24 one-year questionnaires give (30, 24, "-").
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter1Year_CurrentYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PretherapeuticQuestionnaire_CurrentYear.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter1Year_IndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PretherapeuticQuestionnaire_IndicatorYear.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter1Year_PreIndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PretherapeuticQuestionnaire_PreIndicatorYear.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter1Year_OtherYears = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PretherapeuticQuestionnaire_OtherYears.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter1Year_NonDeterminable = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PretherapeuticQuestionnaire_NonDeterminable.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter1Year_Total = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PretherapeuticQuestionnaire_Total.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_Total.Count, "-");
                // No PretherapeuticQuestionnaire list with an AnalysisPeriod_PCO column is filled
                // in this method; the first argument here is the count of the filtered
                // CaseDataEvaluable_Total_PCO list from table 18, so that assignment must run
                // before this line.
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter1Year_AnalysisPeriod_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.CaseDataEvaluable_Total_PCO.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO.Count, "-");
                // The two-year lists follow the same seven-column pattern as the one-year lists.
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_CurrentYear = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter2Years_CurrentYear, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_IndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter2Years_IndicatorYear, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_OtherYears = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter2Years_OtherYears, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_NonDeterminable = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter2Years_NonDeterminable, filter);
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_Total = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter2Years_Total, filter);
                // Second argument of the AnalysisPeriod two-year rate below.
                generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_AnalysisPeriod_PCO = GetFilteredCases(generalOverviewStandardDTO.PosttherapeuticQuestionnaireAfter2Years_AnalysisPeriod_PCO, filter);
                // Each two-year rate uses the one-year list of the same column as its first
                // argument, so the rates form a chain from potential patients to pretherapeutic,
                // one-year and two-year questionnaires. Example: 24 one-year and 18 two-year
                // questionnaires give (24, 18, "-").
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter2Years_CurrentYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_CurrentYear.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter2Years_IndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_IndicatorYear.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter2Years_PreIndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter2Years_OtherYears = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_OtherYears.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter2Years_NonDeterminable = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_NonDeterminable.Count, "-");
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter2Years_Total = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_Total.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_Total.Count, "-");
                // Unlike the one-year AnalysisPeriod rate, this one follows the chain and uses the
                // one-year AnalysisPeriod_PCO list as its first argument.
                generalOverviewFilteredDTO.PosttherapeuticParticipationRateAfter2Years_AnalysisPeriod_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO.Count, generalOverviewFilteredDTO.PosttherapeuticQuestionnaireAfter2Years_AnalysisPeriod_PCO.Count, "-");
                
                // These rows are PatientPCONotInTudokRow, not CaseRow, so they do not pass through
                // GetFilteredCases and the filter has no effect on either property.
                generalOverviewFilteredDTO.AssignmentXMLEPICAndXMLTumourdocuImpossible_NonDeterminable = dataManager.GetPCOPatientsNotInTudok();
                // A second, separate call; whether both properties end up holding the same list
                // object depends on DataManager.GetPCOPatientsNotInTudok.
                generalOverviewFilteredDTO.AssignmentXMLEPICAndXMLTumourdocuImpossible_Total = dataManager.GetPCOPatientsNotInTudok();

                // Filters the full case list with the same filter as every table, giving a new
                // list; the unfiltered list from the data manager remains as it was.
                List<CaseRow> casesFiltered = GetFilteredCases(allCases, filter);
                // Because the start date is derived from the filtered cases, it can change with
                // the filter rather than being taken over from the unfiltered DTO.
                generalOverviewFilteredDTO.PCOStudyStartDate = generalOverviewService.GetStudyStartDate(casesFiltered);
            }

            // DTO geben wir an die Schicht PersistenceLayer weiter
            dataManager.SaveGeneralOverviewFilteredDTO(generalOverviewFilteredDTO);
        }

        /// <summary>
        /// Gibt die gefilterten Cases zurück
        /// </summary>
        /// <param name="cases">Cases</param>
        /// <param name="filter">Filter</param>
        /// <returns>Gefilterte Cases</returns>
        private List<CaseRow> GetFilteredCases(List<CaseRow> cases, GeneralOverviewFilterModel filter)
        {
            // The specification is built again on every call, i.e. once for each list filtered
            // above, always from the same filter object.
            var filterSpec = OP.BusinessLayer.SpecificationPattern.SpecificationManagement.GetGeneralOverviewFilter(filter);
            // FindAll tests each row once against the specification and returns a new list with
            // the matching rows in their original order; an empty input yields an empty list, and
            // a null input throws a NullReferenceException because FindAll is called on it.
            return cases.FindAll(o => filterSpec.IsSatisfiedBy(o));
        }
    }
}
