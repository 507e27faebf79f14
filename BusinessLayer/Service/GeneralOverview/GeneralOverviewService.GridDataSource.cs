/*
 * Builds the rows of the general overview table for a bound grid. It reads one GeneralOverviewDTO
 * from DataManager on each call and turns it into GeneralOverviewModel rows of 14 positional
 * strings. Most cells are the Count() of a DTO sequence as text. The not-evaluable row and the
 * participation-rate rows pass DTO strings through unchanged. A block of ten case rows is always
 * added. A questionnaire block of fourteen more rows, including three blank spacer rows, follows
 * only when CommonService.IsPCOXMLLoaded() is true. The service keeps no state between calls, and
 * the other part of the partial class has only an empty constructor.
 */
namespace OP.BusinessLayer.Service.GeneralOverview
{
    using OP.BusinessLayer.ConstantsBL;
    using OP.BusinessLayer.Model.GeneralOverview;
    using OP.DataAccesLayer.ApplicationData;
    using OP.DataAccesLayer.DTO;
    using System.ComponentModel;
    using System.Linq;
using OP.CustomResources.ResourceFiles.GeneralOverview;

    public partial class GeneralOverviewService
    {
        #region Methods

        /// <summary>
        /// Builds the rows of the overview table in display order and returns a new list on each
        /// call. Every row has 14 strings: the label, six period columns (current year, indicator
        /// year, pre-indicator year, other years, non-determinable, total), an empty separator
        /// column, then six PCO columns. The PCO columns run analysis period, current year,
        /// indicator year, pre-indicator year, non-determinable, total, so they have no "other
        /// years" column and start with "analysis period". Keep this argument order, because the
        /// constructor takes the values by position only.
        /// </summary>
        public BindingList<GeneralOverviewModel> GetFilteredDataSource()
        {
            // A fresh local list is built on every call. No ListChanged handlers are attached to
            // it while the rows are added, and a caller gets a new instance each time, so
            // rebinding is needed to show updated counts. Tracing the Add calls below, the list
            // ends with 10 rows when no PCO XML is loaded. With it loaded, the list ends with 24
            // rows: the ten case rows, a blank row, six pretherapeutic rows, a blank row, four
            // post-therapeutic rows, a blank row and the assignment row.
            BindingList<GeneralOverviewModel> generalOverview = new BindingList<GeneralOverviewModel>();

            // The DTO is fetched once and read by every row below. If the DTO itself were null,
            // the first property access would throw before any row is added, so the caller gets an
            // exception rather than a partial list. Count() enumerates any sequence that does not
            // implement ICollection. If a DTO property is a deferred query, it runs again on every
            // call of this method, and no counts are cached here.
            DataManager dataManager = new DataManager();
            // All counts come from this one DTO, so every row shows the same filtered data set.
            // Each property is counted with LINQ Count(), so an empty sequence shows as "0" and a
            // null one throws ArgumentNullException.
            GeneralOverviewDTO generalOverviewDTO = dataManager.GetGeneralOverviewFilteredDTO();
            // The first block of rows is always shown, whether or not questionnaire data is
            // loaded.
            generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_CaseDataTotal,
                generalOverviewDTO.CaseDataTotal_CurrentYear.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_IndicatorYear.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_OtherYears.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_NonDeterminable.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataTotal_Total_PCO.Count().ToString()));

            // Top-level row. The indented rows after it (Constants.SpaceX4 prefix) appear as its
            // breakdown, so keep them directly below it.
            generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_CaseDataUnusable,
                generalOverviewDTO.CaseDataUnusable_CurrentYear.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_IndicatorYear.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_OtherYears.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_NonDeterminable.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.CaseDataUnusable_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataUnusable_Total_PCO.Count().ToString()));

            // Labels prefixed with Constants.SpaceX4 render as sub-rows of the nearest unindented
            // row above. Removing the prefix or reordering the rows changes that grouping.
            generalOverview.Add(new GeneralOverviewModel(Constants.SpaceX4 + ResourceGeneralOverview.row_Incomplete,
                generalOverviewDTO.Incomplete_CurrentYear.Count().ToString(),
                generalOverviewDTO.Incomplete_IndicatorYear.Count().ToString(),
                generalOverviewDTO.Incomplete_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.Incomplete_OtherYears.Count().ToString(),
                generalOverviewDTO.Incomplete_NonDeterminable.Count().ToString(),
                generalOverviewDTO.Incomplete_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.Incomplete_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.Incomplete_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.Incomplete_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.Incomplete_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.Incomplete_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.Incomplete_Total_PCO.Count().ToString()));

            // Second sub-row of the unusable group, at index 3. Each of its 13 values is counted
            // from its own DTO sequence. The total column is therefore not the sum of the five
            // period columns. For example, with period counts of 3, 2, 1, 0 and 0, the total cell
            // shows CalculationCategoryImpossible_Total.Count(), whatever that is, and nothing
            // here adds them up to 6. The same holds for every counted row, and for the PCO total
            // against the five PCO period cells.
            generalOverview.Add(new GeneralOverviewModel(Constants.SpaceX4 + ResourceGeneralOverview.row_CalculationCategoryImpossible,
                generalOverviewDTO.CalculationCategoryImpossible_CurrentYear.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_IndicatorYear.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_OtherYears.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_NonDeterminable.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.CalculationCategoryImpossible_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.CalculationCategoryImpossible_Total_PCO.Count().ToString()));

            // Last sub-row of the unusable group, at index 4. A further sub-row for that group has
            // to go here, before the CaseDataIncludedInBasicData row, because grouping follows
            // list order only. By position, value 1 is the label, values 2 to 7 are the six period
            // counts, value 8 is the empty separator, and values 9 to 14 are the PCO counts. So
            // NoCenterCase_AnalysisPeriod_PCO lands in the first PCO column and
            // NoCenterCase_Total_PCO in the last.
            generalOverview.Add(new GeneralOverviewModel(Constants.SpaceX4 + ResourceGeneralOverview.row_NoCenterCase,
                generalOverviewDTO.NoCenterCase_CurrentYear.Count().ToString(),
                generalOverviewDTO.NoCenterCase_IndicatorYear.Count().ToString(),
                generalOverviewDTO.NoCenterCase_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.NoCenterCase_OtherYears.Count().ToString(),
                generalOverviewDTO.NoCenterCase_NonDeterminable.Count().ToString(),
                generalOverviewDTO.NoCenterCase_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.NoCenterCase_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.NoCenterCase_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.NoCenterCase_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.NoCenterCase_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.NoCenterCase_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.NoCenterCase_Total_PCO.Count().ToString()));

            // Starts a new top-level group. The indented row that follows belongs to it.
            generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_CaseDataIncludedInBasicData,
                generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_OtherYears.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.CaseDataIncludedInBasicData_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataIncludedInBasicData_Total_PCO.Count().ToString()));

            // Sub-row of the included-in-basic-data group, at index 6. Its counts come from the
            // DTO's DeficiteDocumentation properties. Nothing in this method ties them to the list
            // that DocumentationDeficiencyFilterService filters, so the figures here and in that
            // form are not read from the same call. The column layout is the same as in the other
            // counted case rows: six period counts, the empty separator, then six PCO counts
            // starting with the analysis period.
            generalOverview.Add(new GeneralOverviewModel(Constants.SpaceX4 + ResourceGeneralOverview.row_DeficiteDocumentation,
                generalOverviewDTO.DeficiteDocumentation_CurrentYear.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_IndicatorYear.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_OtherYears.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_NonDeterminable.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.DeficiteDocumentation_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.DeficiteDocumentation_Total_PCO.Count().ToString()));

            // Unlike the neighbouring rows, these DTO values are passed as strings rather than
            // counted. The DTO decides their content and format, and this row shows them as they
            // are.
            generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_CaseDataNotEvaluable,
                generalOverviewDTO.CaseDataNotEvaluable_CurrentYear,
                generalOverviewDTO.CaseDataNotEvaluable_IndicatorYear,
                generalOverviewDTO.CaseDataNotEvaluable_PreIndicatorYear,
                generalOverviewDTO.CaseDataNotEvaluable_OtherYears,
                generalOverviewDTO.CaseDataNotEvaluable_NonDeterminable,
                generalOverviewDTO.CaseDataNotEvaluable_Total,
                string.Empty,
                generalOverviewDTO.CaseDataNotEvaluable_AnalysisPeriod_PCO,
                generalOverviewDTO.CaseDataNotEvaluable_CurrentYear_PCO,
                generalOverviewDTO.CaseDataNotEvaluable_IndicatorYear_PCO,
                generalOverviewDTO.CaseDataNotEvaluable_PreIndicatorYear_PCO,
                generalOverviewDTO.CaseDataNotEvaluable_NonDeterminable_PCO,
                generalOverviewDTO.CaseDataNotEvaluable_Total_PCO));

            // Counted like the other case rows. The indented row below it is shown as its sub-row.
            generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_CaseDataEvaluable,
                generalOverviewDTO.CaseDataEvaluable_CurrentYear.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_IndicatorYear.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_OtherYears.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_NonDeterminable.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.CaseDataEvaluable_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.CaseDataEvaluable_Total_PCO.Count().ToString()));

            // Sub-row of the evaluable group and the last row of the case block, at index 9. When
            // no PCO XML is loaded, this is the final row of the returned list. A row added after
            // it but outside the if block below would show in both cases and shift the indices of
            // every questionnaire row by one. Its 13 values come from the Conspicuities DTO
            // sequences, in the same positional order as the rows above.
            generalOverview.Add(new GeneralOverviewModel(Constants.SpaceX4 + ResourceGeneralOverview.row_Conspicuities,
                generalOverviewDTO.Conspicuities_CurrentYear.Count().ToString(),
                generalOverviewDTO.Conspicuities_IndicatorYear.Count().ToString(),
                generalOverviewDTO.Conspicuities_PreIndicatorYear.Count().ToString(),
                generalOverviewDTO.Conspicuities_OtherYears.Count().ToString(),
                generalOverviewDTO.Conspicuities_NonDeterminable.Count().ToString(),
                generalOverviewDTO.Conspicuities_Total.Count().ToString(),
                string.Empty,
                generalOverviewDTO.Conspicuities_AnalysisPeriod_PCO.Count().ToString(),
                generalOverviewDTO.Conspicuities_CurrentYear_PCO.Count().ToString(),
                generalOverviewDTO.Conspicuities_IndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.Conspicuities_PreIndicatorYear_PCO.Count().ToString(),
                generalOverviewDTO.Conspicuities_NonDeterminable_PCO.Count().ToString(),
                generalOverviewDTO.Conspicuities_Total_PCO.Count().ToString()));

            // The questionnaire-related rows are only added when the PCO XML is loaded. Without it
            // the table ends after the conspicuities row, and no blank separator rows are added.
            if (OP.BusinessLayer.Service.Common.CommonService.IsPCOXMLLoaded())
            {
                // An all-empty row used as a visual gap between the case block and the
                // questionnaire block. It carries no data.
                generalOverview.Add(new GeneralOverviewModel(string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty));

                // From here to the participation-rate row, only the six period columns are filled.
                // The separator and all PCO columns stay empty because no PCO split is given for
                // these rows.
                generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_PotentialPCOPatients,
                    generalOverviewDTO.PotentialPCOPatients_CurrentYear.Count().ToString(),
                    generalOverviewDTO.PotentialPCOPatients_IndicatorYear.Count().ToString(),
                    generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear.Count().ToString(),
                    generalOverviewDTO.PotentialPCOPatients_OtherYears.Count().ToString(),
                    generalOverviewDTO.PotentialPCOPatients_NonDeterminable.Count().ToString(),
                    generalOverviewDTO.PotentialPCOPatients_Total.Count().ToString(),
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty));

                // Indented, so it reads as a sub-row of the potential PCO patients row above.
                generalOverview.Add(new GeneralOverviewModel(Constants.SpaceX4 + ResourceGeneralOverview.row_NoInformedConsent,
                    generalOverviewDTO.NoInformedConsent_CurrentYear.Count().ToString(),
                    generalOverviewDTO.NoInformedConsent_IndicatorYear.Count().ToString(),
                    generalOverviewDTO.NoInformedConsent_PreIndicatorYear.Count().ToString(),
                    generalOverviewDTO.NoInformedConsent_OtherYears.Count().ToString(),
                    generalOverviewDTO.NoInformedConsent_NonDeterminable.Count().ToString(),
                    generalOverviewDTO.NoInformedConsent_Total.Count().ToString(),
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty));

                // The DTO property name is spelled differently from the resource key
                // ("Questionnaiere", "Beginn"). Match that spelling when renaming either side.
                generalOverview.Add(new GeneralOverviewModel(Constants.SpaceX4 + ResourceGeneralOverview.row_PretherapeuticQuestionnaireAfterBeginnTreatment,
                   generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_CurrentYear.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_IndicatorYear.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_PreIndicatorYear.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_OtherYears.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_NonDeterminable.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total.Count().ToString(),
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty));

                // Indented, so it is grouped under the nearest unindented row above, the potential
                // PCO patients row at index 11. It sits at index 14, between the
                // after-treatment-start row and the pretherapeutic questionnaire row. Like the
                // other rows in this stretch, it fills only the six period columns. Values 8 to
                // 14, the separator and all six PCO cells, are passed as empty strings, so the
                // grid shows blanks there rather than zeros.
                generalOverview.Add(new GeneralOverviewModel(Constants.SpaceX4 + ResourceGeneralOverview.row_NoPretherapeuticQuestionnaire,
                    generalOverviewDTO.NoPretherapeuticQuestionnaire_CurrentYear.Count().ToString(),
                    generalOverviewDTO.NoPretherapeuticQuestionnaire_IndicatorYear.Count().ToString(),
                    generalOverviewDTO.NoPretherapeuticQuestionnaire_PreIndicatorYear.Count().ToString(),
                    generalOverviewDTO.NoPretherapeuticQuestionnaire_OtherYears.Count().ToString(),
                    generalOverviewDTO.NoPretherapeuticQuestionnaire_NonDeterminable.Count().ToString(),
                    generalOverviewDTO.NoPretherapeuticQuestionnaire_Total.Count().ToString(),
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty));

                // A top-level row again. The two indented rows above belong to the
                // potential-patients group, not to this one.
                generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_PretherapeuticalQuestionnaire,
                   generalOverviewDTO.PretherapeuticQuestionnaire_CurrentYear.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaire_IndicatorYear.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaire_PreIndicatorYear.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaire_OtherYears.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaire_NonDeterminable.Count().ToString(),
                   generalOverviewDTO.PretherapeuticQuestionnaire_Total.Count().ToString(),
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty));

                // The participation rates arrive from the DTO as ready strings and are shown
                // without counting or formatting here.
                generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_PretherapeuticalParticipationRate,
                    generalOverviewDTO.PretherapeuticParticipationRate_CurrentYear,
                    generalOverviewDTO.PretherapeuticParticipationRate_IndicatorYear,
                    generalOverviewDTO.PretherapeuticParticipationRate_PreIndicatorYear,
                    generalOverviewDTO.PretherapeuticParticipationRate_OtherYears,
                    generalOverviewDTO.PretherapeuticParticipationRate_NonDeterminable,
                    generalOverviewDTO.PretherapeuticParticipationRate_Total,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty));

                //Space for better readability
                generalOverview.Add(new GeneralOverviewModel(string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty));

                // Of the PCO columns, only the analysis-period column is filled for the
                // post-therapeutic rows. The other five PCO columns stay empty.
                generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year,
                   generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear.Count().ToString(),
                   generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear.Count().ToString(),
                   generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear.Count().ToString(),
                   generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears.Count().ToString(),
                   generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable.Count().ToString(),
                   generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_Total.Count().ToString(),
                   string.Empty,
                   generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO.Count().ToString(),
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty));

                // Rate values are passed through as strings, including the one in the
                // analysis-period PCO column.
                generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_PosttherapeuticalParticipationRateAfter1Year,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_CurrentYear,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_IndicatorYear,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_PreIndicatorYear,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_OtherYears,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_NonDeterminable,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_Total,
                    string.Empty,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_AnalysisPeriod_PCO,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty));

                // Same column layout as the one-year row: six period columns plus the
                // analysis-period PCO column only.
                generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years,
                  generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_CurrentYear.Count().ToString(),
                  generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_IndicatorYear.Count().ToString(),
                  generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear.Count().ToString(),
                  generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_OtherYears.Count().ToString(),
                  generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_NonDeterminable.Count().ToString(),
                  generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_Total.Count().ToString(),
                  string.Empty,
                  generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_AnalysisPeriod_PCO.Count().ToString(),
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  string.Empty));

                // Mirrors the one-year rate row, using the two-year DTO values.
                generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_PosttherapeuticalParticipationRateAfter2Years,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_CurrentYear,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_IndicatorYear,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_PreIndicatorYear,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_OtherYears,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_NonDeterminable,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_Total,
                    string.Empty,
                    generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_AnalysisPeriod_PCO,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty));

                //Space for better readability
                generalOverview.Add(new GeneralOverviewModel(string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   string.Empty));

                // Records that could not be assigned between the XML files have no period. Their
                // count therefore sits only in the non-determinable column, and every other
                // column, including total, stays empty.
                generalOverview.Add(new GeneralOverviewModel(ResourceGeneralOverview.row_AssignmentXML,
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  generalOverviewDTO.AssignmentXMLEPICAndXMLTumourdocuImpossible_NonDeterminable.Count().ToString(),
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  string.Empty,
                  string.Empty));
            }

            // Rows are added in a fixed order, and a bound grid shows them in that order. The
            // blank rows count as rows, so code that addresses rows by index has to allow for
            // them.
            return generalOverview;
        }

        #endregion Methods
    }
}
