/*
 * Turns one selected cell of the general overview, given as a row label and a column field name,
 * into a BindingList of PatientIDCaseIDModel entries. The method fetches one filtered
 * GeneralOverviewDTO and picks a branch by comparing the column name with names built from
 * GeneralOverviewModel properties. Each branch builds a table from row labels to deferred service
 * calls and runs at most one of them. The chosen call gets the shared result list and one DTO
 * property, and that same list object is returned whether or not anything reached it.
 */
using OP.BusinessLayer.Model.GeneralOverview;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.PatientNames;
using OP.CustomResources.ResourceFiles.GeneralOverview;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OP.BusinessLayer.Service.GeneralOverview
{
    public partial class GeneralOverviewService
    {
        /// <summary>
        /// Returns the list for one grid cell. The column name is matched against twelve
        /// GeneralOverviewModel property names, six in the first region and six in the PCO region.
        /// The row label is then looked up among ResourceGeneralOverview row strings using the
        /// dictionary's default comparer, which is ordinal and case-sensitive. An unmatched column
        /// or an unmatched row gives an empty list. A null row label throws ArgumentNullException
        /// from ContainsKey, but only after some column branch has matched.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetPatientAndCaseIDList(string selectedRowName, string selectedColumnFieldName)
        {
            // A fresh DataManager is created on every call. Nothing from it is kept in a field
            // between calls, so each cell selection triggers a new fetch.
            DataManager dataManager = new DataManager();
            // The DTO is fetched once, before any branch is chosen, so a column that matches no
            // branch still pays for this call. Every lambda below reads from this one object. If
            // it were null, the failure would only surface when a matched lambda runs and
            // dereferences it, not here.
            GeneralOverviewDTO generalOverviewDTO = dataManager.GetGeneralOverviewFilteredDTO();            

            // This list is captured by every lambda and is the method's only result. The service
            // calls' own return values are discarded below, so only entries those calls place into
            // this instance reach the caller. BindingList raises ListChanged on additions, which
            // is what lets a bound grid react to it.
            BindingList<PatientIDCaseIDModel> listNV = new BindingList<PatientIDCaseIDModel>();
            #region Nicht verlegt

            // The conditions are tested top to bottom with ordinal string equality, and the first
            // match wins. Each test calls PropertyUtils.GetPropertyName again, so a column near
            // the end of the chain first evaluates every earlier name. Example: a Total_PCO column
            // runs eleven non-matching comparisons before its own. Renaming a GeneralOverviewModel
            // property changes the name compared here along with it, because the lambda refers to
            // the property rather than a literal.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.CurrentYear_Total))
            {
                // The values are lambdas rather than results, so building this table calls no
                // service method and reads no DTO property. Only the single entry chosen below
                // touches the DTO. The collection initializer uses Add, so if two
                // ResourceGeneralOverview row strings ever resolve to the same text, construction
                // throws ArgumentException for every row of this column. The table has 16 rows,
                // each passing the matching property ending in _CurrentYear.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_CurrentYear) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_CurrentYear) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_CurrentYear) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_CurrentYear) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_CurrentYear) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_CurrentYear) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_CurrentYear) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_CurrentYear) },
                    { ResourceGeneralOverview.row_PotentialPCOPatients, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV, generalOverviewDTO.PotentialPCOPatients_CurrentYear)},
                    { ResourceGeneralOverview.row_NoInformedConsent, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoInformedConsent_CurrentYear) },
                    { ResourceGeneralOverview.row_PretherapeuticQuestionnaireAfterBeginnTreatment, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_CurrentYear) },
                    { ResourceGeneralOverview.row_NoPretherapeuticQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoPretherapeuticQuestionnaire_CurrentYear) },
                    { ResourceGeneralOverview.row_PretherapeuticalQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaire_CurrentYear) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_CurrentYear) },
                };

                // The ContainsKey guard keeps an unknown row label from raising
                // KeyNotFoundException, and instead leaves listNV empty. Example: a label equal to
                // ResourceGeneralOverview.row_Incomplete selects the entry that passes
                // Incomplete_CurrentYear together with listNV. A label not in this table, such as
                // one meant for row_AssignmentXML, runs nothing.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.IndicatorYear_Total))
            {
                // This is the IndicatorYear_Total column. It has the same 16 row labels as the
                // previous table, but each one passes the DTO property with the _IndicatorYear
                // suffix. The dictionary and its closures are rebuilt on every call, then dropped
                // when the method returns.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_IndicatorYear) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_IndicatorYear) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_IndicatorYear) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_IndicatorYear) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_IndicatorYear) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_IndicatorYear) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_IndicatorYear) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_IndicatorYear) },
                    { ResourceGeneralOverview.row_PotentialPCOPatients, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV, generalOverviewDTO.PotentialPCOPatients_IndicatorYear)},
                    { ResourceGeneralOverview.row_NoInformedConsent, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoInformedConsent_IndicatorYear) },
                    { ResourceGeneralOverview.row_PretherapeuticQuestionnaireAfterBeginnTreatment, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_IndicatorYear) },
                    { ResourceGeneralOverview.row_NoPretherapeuticQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoPretherapeuticQuestionnaire_IndicatorYear) },
                    { ResourceGeneralOverview.row_PretherapeuticalQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaire_IndicatorYear) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_IndicatorYear) },
                };

                // This lookup is exact. Example: a label equal to row_Conspicuities passes
                // Conspicuities_IndicatorYear. The same text with different casing or a trailing
                // space is not found, and the method returns the empty list.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.PreIndicatorYear_Total))
            {
                // This is the PreIndicatorYear_Total column. It has the same 16 row labels, mapped
                // to the DTO properties ending in _PreIndicatorYear. The pairing of label and
                // property is kept by position in the name only, so a new row has to be added to
                // each column table separately.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_PotentialPCOPatients, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV, generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear)},
                    { ResourceGeneralOverview.row_NoInformedConsent, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoInformedConsent_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_PretherapeuticQuestionnaireAfterBeginnTreatment, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_NoPretherapeuticQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoPretherapeuticQuestionnaire_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_PretherapeuticalQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaire_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear) },
                };

                // An unknown label leaves listNV untouched. A found label invokes its lambda, and
                // the returned list is ignored because listNV is returned directly at the end.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.OtherYears_Total))
            {
                // This is the OtherYears_Total column. It has the same 16 row labels, mapped to
                // the properties ending in _OtherYears. This column has no counterpart in the PCO
                // region, so an OtherYears PCO column name would match no branch at all.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_OtherYears) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_OtherYears) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_OtherYears) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_OtherYears) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_OtherYears) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_OtherYears) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_OtherYears) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_OtherYears) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_OtherYears) },
                    { ResourceGeneralOverview.row_PotentialPCOPatients, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV, generalOverviewDTO.PotentialPCOPatients_OtherYears)},
                    { ResourceGeneralOverview.row_NoInformedConsent, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoInformedConsent_OtherYears) },
                    { ResourceGeneralOverview.row_PretherapeuticQuestionnaireAfterBeginnTreatment, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_OtherYears) },
                    { ResourceGeneralOverview.row_NoPretherapeuticQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoPretherapeuticQuestionnaire_OtherYears) },
                    { ResourceGeneralOverview.row_PretherapeuticalQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaire_OtherYears) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_OtherYears) },
                };

                // This is the same guarded, single invocation as in the other branches. At most
                // one service call runs per method call.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.NonDeterminable_Total))
            {
                // This is the NonDeterminable_Total column. It is the only table with 17 entries:
                // the usual 16 plus row_AssignmentXML. That extra row calls a different service
                // method, AddEpicPatientIDAndUsernameToBindingList, with
                // AssignmentXMLEPICAndXMLTumourdocuImpossible_NonDeterminable. Selecting
                // row_AssignmentXML in any other column finds no key and returns an empty list.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_NonDeterminable) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_NonDeterminable) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_NonDeterminable) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_NonDeterminable) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_NonDeterminable) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_NonDeterminable) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_NonDeterminable) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_NonDeterminable) },
                    { ResourceGeneralOverview.row_PotentialPCOPatients, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV, generalOverviewDTO.PotentialPCOPatients_NonDeterminable)},
                    { ResourceGeneralOverview.row_NoInformedConsent, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoInformedConsent_NonDeterminable) },
                    { ResourceGeneralOverview.row_PretherapeuticQuestionnaireAfterBeginnTreatment, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_NonDeterminable) },
                    { ResourceGeneralOverview.row_NoPretherapeuticQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoPretherapeuticQuestionnaire_NonDeterminable) },
                    { ResourceGeneralOverview.row_PretherapeuticalQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaire_NonDeterminable) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_NonDeterminable) },
                    { ResourceGeneralOverview.row_AssignmentXML, () => PatientNamesService.AddEpicPatientIDAndUsernameToBindingList(listNV,generalOverviewDTO.AssignmentXMLEPICAndXMLTumourdocuImpossible_NonDeterminable) },
                };

                // A match here may run either of the two service methods, depending on the row.
                // Both receive the same listNV, so the caller gets one list type regardless of
                // which one ran.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.NumberTotal_Total))
            {
                // This is the NumberTotal_Total column. It has the same 16 row labels, and here
                // the DTO properties carry the _Total suffix. For example, row_CaseDataEvaluable
                // passes CaseDataEvaluable_Total.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_Total) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_Total) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_Total) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_Total) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_Total) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_Total) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_Total) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_Total) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_Total) },
                    { ResourceGeneralOverview.row_PotentialPCOPatients, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV, generalOverviewDTO.PotentialPCOPatients_Total)},
                    { ResourceGeneralOverview.row_NoInformedConsent, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoInformedConsent_Total) },
                    { ResourceGeneralOverview.row_PretherapeuticQuestionnaireAfterBeginnTreatment, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total) },
                    { ResourceGeneralOverview.row_NoPretherapeuticQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoPretherapeuticQuestionnaire_Total) },
                    { ResourceGeneralOverview.row_PretherapeuticalQuestionnaire, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PretherapeuticQuestionnaire_Total) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_Total) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_Total) },
                };

                // This closes the first region's six columns, each offering 16 row labels and 17
                // in the NonDeterminable case. The PCO branches that follow continue the same
                // else-if chain, so they are only tested when none of these matched.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            #endregion Nicht verlegt
            #region PCO
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.AnalysisPeriod_PCO))
            {
                // This is the AnalysisPeriod_PCO column, with 11 entries: the nine base rows plus
                // the two posttherapeutic questionnaire rows. It leaves out PotentialPCOPatients,
                // NoInformedConsent and the three pretherapeutic rows. Example:
                // row_NoInformedConsent in this column finds no key, so listNV comes back empty.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO) },
                    { ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_AnalysisPeriod_PCO) },
                };

                // The guard means rows absent from this shorter table are silently skipped rather
                // than raising an error.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.CurrentYear_PCO))
            {
                // This is the CurrentYear_PCO column, with only the nine base rows, mapped to
                // properties ending in _CurrentYear_PCO. Unlike AnalysisPeriod_PCO, it offers
                // neither posttherapeutic questionnaire row, so selecting one of those here
                // returns an empty list.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_CurrentYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_CurrentYear_PCO) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_CurrentYear_PCO) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_CurrentYear_PCO) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_CurrentYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear_PCO) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_CurrentYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_CurrentYear_PCO) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_CurrentYear_PCO) },
                };

                // A match invokes exactly one lambda, which passes listNV and the chosen
                // _CurrentYear_PCO property.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.IndicatorYear_PCO))
            {
                // This is the IndicatorYear_PCO column, with the same nine base rows, mapped to
                // properties ending in _IndicatorYear_PCO. Example: row_CaseDataTotal passes
                // CaseDataTotal_IndicatorYear_PCO.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_IndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_IndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_IndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_IndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_IndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_IndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_IndicatorYear_PCO) },
                };

                // This is the same guarded invocation. A label outside these nine rows leaves
                // listNV empty.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.PreIndicatorYear_PCO))
            {
                // This is the PreIndicatorYear_PCO column, with the nine base rows, mapped to
                // properties ending in _PreIndicatorYear_PCO.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_PreIndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_PreIndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_PreIndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_PreIndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_PreIndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_PreIndicatorYear_PCO) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_PreIndicatorYear_PCO) },
                };

                // A found label runs its single lambda against the shared listNV, and the lambda's
                // returned list is discarded.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.NonDeterminable_PCO))
            {
                // This is the NonDeterminable_PCO column, with the nine base rows ending in
                // _NonDeterminable_PCO. Unlike NonDeterminable_Total, it has no row_AssignmentXML
                // entry, so that row yields an empty list in the PCO group.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_NonDeterminable_PCO) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_NonDeterminable_PCO) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_NonDeterminable_PCO) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_NonDeterminable_PCO) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable_PCO) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_NonDeterminable_PCO) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_NonDeterminable_PCO) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_NonDeterminable_PCO) },
                };

                // This is the same guarded, single invocation. Rows not in the table fall through
                // without effect.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName((GeneralOverviewModel generalOverview) => generalOverview.Total_PCO))
            {
                // This is the last condition in the chain: the Total_PCO column, with nine base
                // rows mapped to properties ending in _Total_PCO. If the column name matches none
                // of the twelve conditions, no table is built, no service call runs, and the
                // method goes straight to the return.
                var actions = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
                {
                    { ResourceGeneralOverview.row_CaseDataTotal, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataTotal_Total_PCO) },
                    { ResourceGeneralOverview.row_CaseDataUnusable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataUnusable_Total_PCO) },
                    { ResourceGeneralOverview.row_Incomplete, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Incomplete_Total_PCO) },
                    { ResourceGeneralOverview.row_CalculationCategoryImpossible, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CalculationCategoryImpossible_Total_PCO) },
                    { ResourceGeneralOverview.row_NoCenterCase, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.NoCenterCase_Total_PCO) },
                    { ResourceGeneralOverview.row_CaseDataIncludedInBasicData, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataIncludedInBasicData_Total_PCO) },
                    { ResourceGeneralOverview.row_DeficiteDocumentation, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.DeficiteDocumentation_Total_PCO) },
                    { ResourceGeneralOverview.row_CaseDataEvaluable, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.CaseDataEvaluable_Total_PCO) },
                    { ResourceGeneralOverview.row_Conspicuities, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(listNV,generalOverviewDTO.Conspicuities_Total_PCO) },
                };

                // This is the final guarded lookup. Like every branch, it runs at most one service
                // call, so each method call reads at most one DTO property.
                if (actions.ContainsKey(selectedRowName))
                    actions[selectedRowName]();
            }

            #endregion PCO
            // The method returns the list instance created at the start. An empty result can mean
            // the column matched no branch, the row label had no entry in that column's table, or
            // the chosen service call added nothing. The caller cannot tell these cases apart from
            // the list alone.
            return listNV;
        }
    }
}
