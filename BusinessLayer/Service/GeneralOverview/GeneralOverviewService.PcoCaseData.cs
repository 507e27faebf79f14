/*
 * Builds the PCO figures of the general overview by sorting all cases into reporting buckets and
 * passing them through a chain of filters, then writes the result back to storage. The stored
 * overview DTO is loaded once and acts as the shared state: each step reads lists that earlier
 * steps assigned to it and writes new lists and rates back into it. The funnel runs base cases,
 * then unusable cases removed to get basic data, then documentation deficiencies removed to get
 * evaluable cases, then questionnaire stages, each narrowed from the one before. Because of this
 * chaining the assignments must keep their order, and both DTO variants are saved only at the end.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using OP.Data;
using OP.Util;
using OP.DataAccesLayer;
using OP.BusinessLayer.Service.Common;
using OP.DataAccesLayer.DTO;
using OP.DataAccesLayer.ApplicationData;
using OP.CustomResources;

#endregion

namespace OP.BusinessLayer.Service.GeneralOverview
{
  public partial class GeneralOverviewService
  {
    #region Public methods

    /// <summary>
    /// Does nothing unless the PCO XML is reported as loaded, so stored overview values stay as
    /// they were when it is not. Every later step reads lists assigned earlier in this method, for
    /// example the 2-year questionnaire lists are derived from the 1-year lists, which are derived
    /// from the pretherapeutic lists, so moving a block above the one it reads from would feed it
    /// stale stored values.
    /// </summary>
    public void ComputePCOCasesDataInGeneralOverview()
    {
      // This guard wraps the whole computation and the save calls, so a run without PCO XML
      // neither recalculates nor persists anything.
      if (CommonService.IsPCOXMLLoaded())
      {
        CommonPCOService commonPCOService = new CommonPCOService();
        // The same DataManager instance supplies the stored DTO, the general information, the case
        // list and the TUDOK lookups, and it also saves the results, so reads and writes go
        // through one object.
        DataManager dataManager = new DataManager();
        // The DTO is changed in place and saved at the end. Any field not assigned in this method
        // keeps the value it was loaded with; that matters for the non-PCO
        // CaseDataIncludedInBasicData lists read in the potential-patients step, which this method
        // never sets.
        GeneralOverviewDTO generalOverviewDTO = dataManager.GetGeneralOverviewStandardDTO();
        GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();
        // These basic-data cases are used only as a membership test when selecting potential PCO
        // patients; no other step reads them.
        List<DSPatients.CaseRow> basicData_cases = this.GetBasicDataCases();
        // This list is the source of all five base PCO lists below. Each base list keeps only
        // cases with consent whose patient status is in
        // PossibleValuesList.PatientStatusListWithEmpty. The analysis-period list uses
        // DateIntroduce between studyStartDate and analysisEndDate, both ends inclusive, while the
        // other four use year predicates, and the non-determinable bucket uses
        // IsCaseBeforePreIndicatorYear.
        List<DSPatients.CaseRow> caseList = dataManager.GetAllCases();
        // The study start date is used four times: as the lower bound of the analysis period, as a
        // lower bound for potential patients, to pick the study-start patients and as the stored
        // PCOStudyStartDate.
        DateTime studyStartDate = GetStudyStartDate(caseList);
        // The analysis end date is only used as the inclusive upper bound of the analysis-period
        // base list.
        DateTime analysisEndDate = GetAnalysisEndDate();

        //All PCO cases in analysis period.
        generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO = caseList.Where(c => c.DateIntroduce >= studyStartDate && c.DateIntroduce <= analysisEndDate && CommonService.IsCaseWithConsent(c) && PossibleValuesList.PatientStatusListWithEmpty.Contains(c.PatientRow.StatusPatient)).ToList();

        //All PCO cases in current year.
        generalOverviewDTO.CaseDataTotal_CurrentYear_PCO = caseList.Where(c => CommonService.IsCaseInAuditYear(c) && CommonService.IsCaseWithConsent(c) && PossibleValuesList.PatientStatusListWithEmpty.Contains(c.PatientRow.StatusPatient)).ToList();

        //All PCO cases in indicator year.
        generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO = caseList.Where(c => CommonService.IsCaseInIndicatorYear(c) && CommonService.IsCaseWithConsent(c) && PossibleValuesList.PatientStatusListWithEmpty.Contains(c.PatientRow.StatusPatient)).ToList();

        //All PCO cases in other years than reporting and indicator years.
        generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO = caseList.Where(c => CommonService.IsCaseInPreIndicatorYear(c) && CommonService.IsCaseWithConsent(c) && PossibleValuesList.PatientStatusListWithEmpty.Contains(c.PatientRow.StatusPatient)).ToList();

        //All PCO cases that are not determinable (diagnose date does not lie in any of the financial years)
        generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO = caseList.Where(c => IsCaseBeforePreIndicatorYear(c) && CommonService.IsCaseWithConsent(c) && PossibleValuesList.PatientStatusListWithEmpty.Contains(c.PatientRow.StatusPatient)).ToList();

        //Total
        generalOverviewDTO.CaseDataTotal_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.CaseDataTotal_CurrentYear_PCO, generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO, generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO, generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO);

        //Incomplete cases.
        generalOverviewDTO.Incomplete_AnalysisPeriod_PCO = generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO.Where(c => CommonService.IsCaseIncompleteError(c)).ToList();
        // Each incomplete list is filtered from the base list of its own bucket, so it can only
        // hold cases of that bucket. The total that follows sums only the four year buckets; the
        // analysis-period list is a date range and is never part of any _Total_PCO value.
        generalOverviewDTO.Incomplete_CurrentYear_PCO = generalOverviewDTO.CaseDataTotal_CurrentYear_PCO.Where(c => CommonService.IsCaseIncompleteError(c)).ToList();
        generalOverviewDTO.Incomplete_IndicatorYear_PCO = generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO.Where(c => CommonService.IsCaseIncompleteError(c)).ToList();
        generalOverviewDTO.Incomplete_PreIndicatorYear_PCO = generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO.Where(c => CommonService.IsCaseIncompleteError(c)).ToList();
        generalOverviewDTO.Incomplete_NonDeterminable_PCO = generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO.Where(c => CommonService.IsCaseIncompleteError(c)).ToList();

        //Total.
        generalOverviewDTO.Incomplete_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.Incomplete_CurrentYear_PCO, generalOverviewDTO.Incomplete_IndicatorYear_PCO, generalOverviewDTO.Incomplete_PreIndicatorYear_PCO, generalOverviewDTO.Incomplete_NonDeterminable_PCO);

        //Calculation category is impossible to determine.
        generalOverviewDTO.CalculationCategoryImpossible_AnalysisPeriod_PCO = generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO.Where(c => CommonService.IsNoCategoryCaseError(c)).ToList();
        // Same pattern as the incomplete lists, applied to the base lists again rather than to
        // what is left after removing incomplete cases, so one case can appear in the incomplete,
        // no-category and no-center lists at the same time.
        generalOverviewDTO.CalculationCategoryImpossible_CurrentYear_PCO = generalOverviewDTO.CaseDataTotal_CurrentYear_PCO.Where(c => CommonService.IsNoCategoryCaseError(c)).ToList();
        generalOverviewDTO.CalculationCategoryImpossible_IndicatorYear_PCO = generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO.Where(c => CommonService.IsNoCategoryCaseError(c)).ToList();
        generalOverviewDTO.CalculationCategoryImpossible_PreIndicatorYear_PCO = generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO.Where(c => CommonService.IsNoCategoryCaseError(c)).ToList();
        generalOverviewDTO.CalculationCategoryImpossible_NonDeterminable_PCO = generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO.Where(c => CommonService.IsNoCategoryCaseError(c)).ToList();

        //Total.
        generalOverviewDTO.CalculationCategoryImpossible_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.CalculationCategoryImpossible_CurrentYear_PCO, generalOverviewDTO.CalculationCategoryImpossible_IndicatorYear_PCO, generalOverviewDTO.CalculationCategoryImpossible_PreIndicatorYear_PCO, generalOverviewDTO.CalculationCategoryImpossible_NonDeterminable_PCO);

        //No center case at all.
        generalOverviewDTO.NoCenterCase_AnalysisPeriod_PCO = generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO.Where(c => CommonService.IsNoCenterCaseError(c)).ToList();
        // Third independent error check on the same base lists; together with the two above it
        // forms the input of the unusable union.
        generalOverviewDTO.NoCenterCase_CurrentYear_PCO = generalOverviewDTO.CaseDataTotal_CurrentYear_PCO.Where(c => CommonService.IsNoCenterCaseError(c)).ToList();
        generalOverviewDTO.NoCenterCase_IndicatorYear_PCO = generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO.Where(c => CommonService.IsNoCenterCaseError(c)).ToList();
        generalOverviewDTO.NoCenterCase_PreIndicatorYear_PCO = generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO.Where(c => CommonService.IsNoCenterCaseError(c)).ToList();
        generalOverviewDTO.NoCenterCase_NonDeterminable_PCO = generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO.Where(c => CommonService.IsNoCenterCaseError(c)).ToList();

        //Total.
        generalOverviewDTO.NoCenterCase_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.NoCenterCase_CurrentYear_PCO, generalOverviewDTO.NoCenterCase_IndicatorYear_PCO, generalOverviewDTO.NoCenterCase_PreIndicatorYear_PCO, generalOverviewDTO.NoCenterCase_NonDeterminable_PCO);

        //Unusable case data.
        generalOverviewDTO.CaseDataUnusable_AnalysisPeriod_PCO = generalOverviewDTO.Incomplete_AnalysisPeriod_PCO.Union(generalOverviewDTO.CalculationCategoryImpossible_AnalysisPeriod_PCO).Union(generalOverviewDTO.NoCenterCase_AnalysisPeriod_PCO).ToList();
        // Union merges the three error lists and yields each case once, compared by the row type's
        // default equality. Example: incomplete {A, B}, no category {B}, no center {C} gives
        // unusable {A, B, C}, three cases rather than four.
        generalOverviewDTO.CaseDataUnusable_CurrentYear_PCO = generalOverviewDTO.Incomplete_CurrentYear_PCO.Union(generalOverviewDTO.CalculationCategoryImpossible_CurrentYear_PCO).Union(generalOverviewDTO.NoCenterCase_CurrentYear_PCO).ToList();
        generalOverviewDTO.CaseDataUnusable_IndicatorYear_PCO = generalOverviewDTO.Incomplete_IndicatorYear_PCO.Union(generalOverviewDTO.CalculationCategoryImpossible_IndicatorYear_PCO).Union(generalOverviewDTO.NoCenterCase_IndicatorYear_PCO).ToList();
        generalOverviewDTO.CaseDataUnusable_PreIndicatorYear_PCO = generalOverviewDTO.Incomplete_PreIndicatorYear_PCO.Union(generalOverviewDTO.CalculationCategoryImpossible_PreIndicatorYear_PCO).Union(generalOverviewDTO.NoCenterCase_PreIndicatorYear_PCO).ToList();
        generalOverviewDTO.CaseDataUnusable_NonDeterminable_PCO = generalOverviewDTO.Incomplete_NonDeterminable_PCO.Union(generalOverviewDTO.CalculationCategoryImpossible_NonDeterminable_PCO).Union(generalOverviewDTO.NoCenterCase_NonDeterminable_PCO).ToList();

        //Total.
        generalOverviewDTO.CaseDataUnusable_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.CaseDataUnusable_CurrentYear_PCO, generalOverviewDTO.CaseDataUnusable_IndicatorYear_PCO, generalOverviewDTO.CaseDataUnusable_PreIndicatorYear_PCO, generalOverviewDTO.CaseDataUnusable_NonDeterminable_PCO);

        //Case data that is included in basic data for analysis
        generalOverviewDTO.CaseDataIncludedInBasicData_AnalysisPeriod_PCO = generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO.Except(generalOverviewDTO.CaseDataUnusable_AnalysisPeriod_PCO).ToList();
        // Included cases are the base list minus the unusable ones. Except also returns each
        // remaining row only once. Example: base {A, B, C, D, E, F, G, H, I, J} with unusable {A,
        // B, C} leaves seven included cases.
        generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear_PCO = generalOverviewDTO.CaseDataTotal_CurrentYear_PCO.Except(generalOverviewDTO.CaseDataUnusable_CurrentYear_PCO).ToList();
        generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear_PCO = generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO.Except(generalOverviewDTO.CaseDataUnusable_IndicatorYear_PCO).ToList();
        generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear_PCO = generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO.Except(generalOverviewDTO.CaseDataUnusable_PreIndicatorYear_PCO).ToList();
        generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable_PCO = generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO.Except(generalOverviewDTO.CaseDataUnusable_NonDeterminable_PCO).ToList();

        //Total.
        generalOverviewDTO.CaseDataIncludedInBasicData_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear_PCO, generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear_PCO, generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear_PCO, generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable_PCO);

        //Cases with documentation deficiency PCO.
        generalOverviewDTO.DeficiteDocumentation_AnalysisPeriod_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_AnalysisPeriod_PCO.Where(c => CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
        // The deficiency check runs only on included cases, so a case already counted as unusable
        // is never also counted as documentation-deficient.
        generalOverviewDTO.DeficiteDocumentation_CurrentYear_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear_PCO.Where(c => CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
        generalOverviewDTO.DeficiteDocumentation_IndicatorYear_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear_PCO.Where(c => CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
        generalOverviewDTO.DeficiteDocumentation_PreIndicatorYear_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear_PCO.Where(c => CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();
        generalOverviewDTO.DeficiteDocumentation_NonDeterminable_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable_PCO.Where(c => CommonService.IsCaseWithDocumentationDeficiency(c)).ToList();

        //Total.
        generalOverviewDTO.DeficiteDocumentation_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.DeficiteDocumentation_CurrentYear_PCO, generalOverviewDTO.DeficiteDocumentation_IndicatorYear_PCO, generalOverviewDTO.DeficiteDocumentation_PreIndicatorYear_PCO, generalOverviewDTO.DeficiteDocumentation_NonDeterminable_PCO);

        //Case data that can be evaluated for analysis
        generalOverviewDTO.CaseDataEvaluable_AnalysisPeriod_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_AnalysisPeriod_PCO.Except(generalOverviewDTO.DeficiteDocumentation_AnalysisPeriod_PCO).ToList();
        // Evaluable cases are included cases minus deficient ones. Example: seven included with
        // two deficient leaves five evaluable. These evaluable lists feed the conspicuities step
        // and, through the total, the analysis-period follow-up figures.
        generalOverviewDTO.CaseDataEvaluable_CurrentYear_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear_PCO.Except(generalOverviewDTO.DeficiteDocumentation_CurrentYear_PCO).ToList();
        generalOverviewDTO.CaseDataEvaluable_IndicatorYear_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear_PCO.Except(generalOverviewDTO.DeficiteDocumentation_IndicatorYear_PCO).ToList();
        generalOverviewDTO.CaseDataEvaluable_PreIndicatorYear_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear_PCO.Except(generalOverviewDTO.DeficiteDocumentation_PreIndicatorYear_PCO).ToList();
        generalOverviewDTO.CaseDataEvaluable_NonDeterminable_PCO = generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable_PCO.Except(generalOverviewDTO.DeficiteDocumentation_NonDeterminable_PCO).ToList();

        //Total.
        generalOverviewDTO.CaseDataEvaluable_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.CaseDataEvaluable_CurrentYear_PCO, generalOverviewDTO.CaseDataEvaluable_IndicatorYear_PCO, generalOverviewDTO.CaseDataEvaluable_PreIndicatorYear_PCO, generalOverviewDTO.CaseDataEvaluable_NonDeterminable_PCO);

        //Case data not evaluable
        generalOverviewDTO.CaseDataNotEvaluable_AnalysisPeriod_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO.Count(), generalOverviewDTO.CaseDataTotal_AnalysisPeriod_PCO.Except(generalOverviewDTO.CaseDataEvaluable_AnalysisPeriod_PCO).Count(), "-");
        // The first argument is the size of the base list and the second the number of base cases
        // not in the evaluable list, found with Except instead of subtracting counts. Example:
        // base 10, evaluable 5 gives the rate from 10 and 5. The total line below uses the same
        // pair built from the _Total_PCO lists.
        generalOverviewDTO.CaseDataNotEvaluable_CurrentYear_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.CaseDataTotal_CurrentYear_PCO.Count(), generalOverviewDTO.CaseDataTotal_CurrentYear_PCO.Except(generalOverviewDTO.CaseDataEvaluable_CurrentYear_PCO).Count(), "-");
        generalOverviewDTO.CaseDataNotEvaluable_IndicatorYear_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO.Count(), generalOverviewDTO.CaseDataTotal_IndicatorYear_PCO.Except(generalOverviewDTO.CaseDataEvaluable_IndicatorYear_PCO).Count(), "-");
        generalOverviewDTO.CaseDataNotEvaluable_PreIndicatorYear_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO.Count(), generalOverviewDTO.CaseDataTotal_PreIndicatorYear_PCO.Except(generalOverviewDTO.CaseDataEvaluable_PreIndicatorYear_PCO).Count(), "-");
        generalOverviewDTO.CaseDataNotEvaluable_NonDeterminable_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO.Count(), generalOverviewDTO.CaseDataTotal_NonDeterminable_PCO.Except(generalOverviewDTO.CaseDataEvaluable_NonDeterminable_PCO).Count(), "-");

        //Total.
        generalOverviewDTO.CaseDataNotEvaluable_Total_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.CaseDataTotal_Total_PCO.Count(), generalOverviewDTO.CaseDataTotal_Total_PCO.Except(generalOverviewDTO.CaseDataEvaluable_Total_PCO).Count(), "-");

        //Cases with conspicuities PCO.
        generalOverviewDTO.Conspicuities_AnalysisPeriod_PCO = generalOverviewDTO.CaseDataEvaluable_AnalysisPeriod_PCO.Where(c => CommonService.IsCaseWithConspicuities(c)).ToList();
        // Conspicuities are searched only among evaluable cases, so unusable or deficient cases
        // never reach this count.
        generalOverviewDTO.Conspicuities_CurrentYear_PCO = generalOverviewDTO.CaseDataEvaluable_CurrentYear_PCO.Where(c => CommonService.IsCaseWithConspicuities(c)).ToList();
        generalOverviewDTO.Conspicuities_IndicatorYear_PCO = generalOverviewDTO.CaseDataEvaluable_IndicatorYear_PCO.Where(c => CommonService.IsCaseWithConspicuities(c)).ToList();
        generalOverviewDTO.Conspicuities_PreIndicatorYear_PCO = generalOverviewDTO.CaseDataEvaluable_PreIndicatorYear_PCO.Where(c => CommonService.IsCaseWithConspicuities(c)).ToList();
        generalOverviewDTO.Conspicuities_NonDeterminable_PCO = generalOverviewDTO.CaseDataEvaluable_NonDeterminable_PCO.Where(c => CommonService.IsCaseWithConspicuities(c)).ToList();

        //Total.
        generalOverviewDTO.Conspicuities_Total_PCO = CommonService.GetSumOfCases(generalOverviewDTO.Conspicuities_CurrentYear_PCO, generalOverviewDTO.Conspicuities_IndicatorYear_PCO, generalOverviewDTO.Conspicuities_PreIndicatorYear_PCO, generalOverviewDTO.Conspicuities_NonDeterminable_PCO);

        //Get potential patients
        generalOverviewDTO.PotentialPCOPatients_CurrentYear = generalOverviewDTO.CaseDataIncludedInBasicData_CurrentYear.FindAll(c => basicData_cases.Contains(c) && c.DateIntroduce >= studyStartDate && CommonService.IsCaseInAuditYear(c));
        // Potential patients come from the non-PCO included lists already in the loaded DTO, not
        // from the PCO lists above. A case must also be among the basic-data cases, have
        // DateIntroduce on or after the study start and pass the bucket's year test; List.Contains
        // scans basicData_cases once for every candidate. This step uses five buckets, adding
        // OtherYears to the four used above.
        generalOverviewDTO.PotentialPCOPatients_IndicatorYear = generalOverviewDTO.CaseDataIncludedInBasicData_IndicatorYear.FindAll(c => basicData_cases.Contains(c) && c.DateIntroduce >= studyStartDate && CommonService.IsCaseInIndicatorYear(c));
        generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear = generalOverviewDTO.CaseDataIncludedInBasicData_PreIndicatorYear.FindAll(c => basicData_cases.Contains(c) && c.DateIntroduce >= studyStartDate && CommonService.IsCaseInPreIndicatorYear(c));
        generalOverviewDTO.PotentialPCOPatients_OtherYears = generalOverviewDTO.CaseDataIncludedInBasicData_OtherYears.FindAll(c => basicData_cases.Contains(c) && c.DateIntroduce >= studyStartDate && CommonService.IsCaseInOtherYears(c));
        // The non-determinable bucket here is tested with IsCaseInNonDeterminableYears, while the
        // PCO base list for the same bucket above is built with IsCaseBeforePreIndicatorYear.
        generalOverviewDTO.PotentialPCOPatients_NonDeterminable = generalOverviewDTO.CaseDataIncludedInBasicData_NonDeterminable.FindAll(c => basicData_cases.Contains(c) && c.DateIntroduce >= studyStartDate && IsCaseInNonDeterminableYears(c));
        // This total and the ones that follow in the questionnaire section sum five buckets,
        // including OtherYears, unlike the four-bucket totals above.
        generalOverviewDTO.PotentialPCOPatients_Total = CommonService.GetSumOfCases(generalOverviewDTO.PotentialPCOPatients_CurrentYear, generalOverviewDTO.PotentialPCOPatients_IndicatorYear, generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear, generalOverviewDTO.PotentialPCOPatients_OtherYears, generalOverviewDTO.PotentialPCOPatients_NonDeterminable);

        //Patients without active informed consent ("FALSCH")
        generalOverviewDTO.NoInformedConsent_CurrentYear = generalOverviewDTO.PotentialPCOPatients_CurrentYear.FindAll(c => c.Consent == "N" || CommonService.IsPatientPCOStatusDeactivated(c));
        generalOverviewDTO.NoInformedConsent_IndicatorYear = generalOverviewDTO.PotentialPCOPatients_IndicatorYear.FindAll(c => c.Consent == "N" || CommonService.IsPatientPCOStatusDeactivated(c));
        generalOverviewDTO.NoInformedConsent_PreIndicatorYear = generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear.FindAll(c => c.Consent == "N" || CommonService.IsPatientPCOStatusDeactivated(c));
        generalOverviewDTO.NoInformedConsent_OtherYears = generalOverviewDTO.PotentialPCOPatients_OtherYears.FindAll(c => c.Consent == "N" || CommonService.IsPatientPCOStatusDeactivated(c));
        generalOverviewDTO.NoInformedConsent_NonDeterminable = generalOverviewDTO.PotentialPCOPatients_NonDeterminable.FindAll(c => c.Consent == "N" || CommonService.IsPatientPCOStatusDeactivated(c));

        //Total.
        generalOverviewDTO.NoInformedConsent_Total = CommonService.GetSumOfCases(generalOverviewDTO.NoInformedConsent_CurrentYear, generalOverviewDTO.NoInformedConsent_IndicatorYear, generalOverviewDTO.NoInformedConsent_PreIndicatorYear, generalOverviewDTO.NoInformedConsent_OtherYears, generalOverviewDTO.NoInformedConsent_NonDeterminable);

        //Cases with  pretherapeutic questionnaire after diag. date
        generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_CurrentYear = this.GetPretherapeuticQuestionnaiereAfterBeginnTreatmentCases(generalOverviewDTO.PotentialPCOPatients_CurrentYear);
        generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_IndicatorYear = this.GetPretherapeuticQuestionnaiereAfterBeginnTreatmentCases(generalOverviewDTO.PotentialPCOPatients_IndicatorYear);
        generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_PreIndicatorYear = this.GetPretherapeuticQuestionnaiereAfterBeginnTreatmentCases(generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear);
        generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_OtherYears = this.GetPretherapeuticQuestionnaiereAfterBeginnTreatmentCases(generalOverviewDTO.PotentialPCOPatients_OtherYears);
        generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_NonDeterminable = this.GetPretherapeuticQuestionnaiereAfterBeginnTreatmentCases(generalOverviewDTO.PotentialPCOPatients_NonDeterminable);
        // The total over all five buckets mirrors the structure of the other questionnaire totals.
        generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total = CommonService.GetSumOfCases(generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_CurrentYear, generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_IndicatorYear, generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_PreIndicatorYear, generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_OtherYears, generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_NonDeterminable);

        //Cases with active pretherapeutic questionnaire
        generalOverviewDTO.PretherapeuticQuestionnaire_CurrentYear = this.GetPretherapeuticQuestionnaireCases(generalOverviewDTO.PotentialPCOPatients_CurrentYear);
        generalOverviewDTO.PretherapeuticQuestionnaire_IndicatorYear = this.GetPretherapeuticQuestionnaireCases(generalOverviewDTO.PotentialPCOPatients_IndicatorYear);
        generalOverviewDTO.PretherapeuticQuestionnaire_PreIndicatorYear = this.GetPretherapeuticQuestionnaireCases(generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear);
        generalOverviewDTO.PretherapeuticQuestionnaire_OtherYears = this.GetPretherapeuticQuestionnaireCases(generalOverviewDTO.PotentialPCOPatients_OtherYears);
        // The non-determinable bucket goes through the same helper as the others, so its list also
        // feeds the 1-year step.
        generalOverviewDTO.PretherapeuticQuestionnaire_NonDeterminable = this.GetPretherapeuticQuestionnaireCases(generalOverviewDTO.PotentialPCOPatients_NonDeterminable);

        //Total.
        generalOverviewDTO.PretherapeuticQuestionnaire_Total = CommonService.GetSumOfCases(generalOverviewDTO.PretherapeuticQuestionnaire_CurrentYear, generalOverviewDTO.PretherapeuticQuestionnaire_IndicatorYear, generalOverviewDTO.PretherapeuticQuestionnaire_PreIndicatorYear, generalOverviewDTO.PretherapeuticQuestionnaire_OtherYears, generalOverviewDTO.PretherapeuticQuestionnaire_NonDeterminable);

        //Cases without pretherapeutic questionnaire among potential patients
        generalOverviewDTO.NoPretherapeuticQuestionnaire_CurrentYear = generalOverviewDTO.PotentialPCOPatients_CurrentYear.Except(generalOverviewDTO.NoInformedConsent_CurrentYear).Except(generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_CurrentYear).Except(generalOverviewDTO.PretherapeuticQuestionnaire_CurrentYear).ToList();
        generalOverviewDTO.NoPretherapeuticQuestionnaire_IndicatorYear = generalOverviewDTO.PotentialPCOPatients_IndicatorYear.Except(generalOverviewDTO.NoInformedConsent_IndicatorYear).Except(generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_IndicatorYear).Except(generalOverviewDTO.PretherapeuticQuestionnaire_IndicatorYear).ToList();
        generalOverviewDTO.NoPretherapeuticQuestionnaire_PreIndicatorYear = generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear.Except(generalOverviewDTO.NoInformedConsent_PreIndicatorYear).Except(generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_PreIndicatorYear).Except(generalOverviewDTO.PretherapeuticQuestionnaire_PreIndicatorYear).ToList();
        generalOverviewDTO.NoPretherapeuticQuestionnaire_OtherYears = generalOverviewDTO.PotentialPCOPatients_OtherYears.Except(generalOverviewDTO.NoInformedConsent_OtherYears).Except(generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_OtherYears).Except(generalOverviewDTO.PretherapeuticQuestionnaire_OtherYears).ToList();
        // Same chain for the non-determinable bucket; the total below sums all five remaining
        // lists.
        generalOverviewDTO.NoPretherapeuticQuestionnaire_NonDeterminable = generalOverviewDTO.PotentialPCOPatients_NonDeterminable.Except(generalOverviewDTO.NoInformedConsent_NonDeterminable).Except(generalOverviewDTO.PretherapeuticQuestionnaiereAfterBeginnTreatment_NonDeterminable).Except(generalOverviewDTO.PretherapeuticQuestionnaire_NonDeterminable).ToList();

        //Total.
        generalOverviewDTO.NoPretherapeuticQuestionnaire_Total = CommonService.GetSumOfCases(generalOverviewDTO.NoPretherapeuticQuestionnaire_CurrentYear, generalOverviewDTO.NoPretherapeuticQuestionnaire_IndicatorYear, generalOverviewDTO.NoPretherapeuticQuestionnaire_PreIndicatorYear, generalOverviewDTO.NoPretherapeuticQuestionnaire_OtherYears, generalOverviewDTO.NoPretherapeuticQuestionnaire_NonDeterminable);

        //Pretherapeutic participation rate.
        generalOverviewDTO.PretherapeuticParticipationRate_CurrentYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PotentialPCOPatients_CurrentYear.Count, generalOverviewDTO.PretherapeuticQuestionnaire_CurrentYear.Count, "-");
        generalOverviewDTO.PretherapeuticParticipationRate_IndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PotentialPCOPatients_IndicatorYear.Count, generalOverviewDTO.PretherapeuticQuestionnaire_IndicatorYear.Count, "-");
        generalOverviewDTO.PretherapeuticParticipationRate_PreIndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PotentialPCOPatients_PreIndicatorYear.Count, generalOverviewDTO.PretherapeuticQuestionnaire_PreIndicatorYear.Count, "-");
        generalOverviewDTO.PretherapeuticParticipationRate_OtherYears = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PotentialPCOPatients_OtherYears.Count, generalOverviewDTO.PretherapeuticQuestionnaire_OtherYears.Count, "-");
        // The total rate below takes its two counts from the summed total lists, not from the
        // bucket rates, so it is not an average of the five bucket percentages.
        generalOverviewDTO.PretherapeuticParticipationRate_NonDeterminable = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PotentialPCOPatients_NonDeterminable.Count, generalOverviewDTO.PretherapeuticQuestionnaire_NonDeterminable.Count, "-");

        //Total.
        generalOverviewDTO.PretherapeuticParticipationRate_Total = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PotentialPCOPatients_Total.Count, generalOverviewDTO.PretherapeuticQuestionnaire_Total.Count, "-");

        //Post threapeutic form1 received after 1 year
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear = this.GetPosttherapeuticQuestionnaireCasesAfter1Year(generalOverviewDTO.PretherapeuticQuestionnaire_CurrentYear);
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear = this.GetPosttherapeuticQuestionnaireCasesAfter1Year(generalOverviewDTO.PretherapeuticQuestionnaire_IndicatorYear);
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear = this.GetPosttherapeuticQuestionnaireCasesAfter1Year(generalOverviewDTO.PretherapeuticQuestionnaire_PreIndicatorYear);
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears = this.GetPosttherapeuticQuestionnaireCasesAfter1Year(generalOverviewDTO.PretherapeuticQuestionnaire_OtherYears);
        // The analysis-period 1-year list after the total is built from
        // CaseDataEvaluable_Total_PCO instead of from a pretherapeutic questionnaire list, so its
        // base is the evaluable PCO cases of all four year buckets.
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable = this.GetPosttherapeuticQuestionnaireCasesAfter1Year(generalOverviewDTO.PretherapeuticQuestionnaire_NonDeterminable);

        //Total.
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_Total = CommonService.GetSumOfCases(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable);

        //During analysis period.
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO = this.GetPosttherapeuticQuestionnaireCasesAfter1Year(generalOverviewDTO.CaseDataEvaluable_Total_PCO);

        //Post therapeutic participation rate.
        generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_CurrentYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PretherapeuticQuestionnaire_CurrentYear.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear.Count, "-");
        generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_IndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PretherapeuticQuestionnaire_IndicatorYear.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear.Count, "-");
        generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_PreIndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PretherapeuticQuestionnaire_PreIndicatorYear.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear.Count, "-");
        generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_OtherYears = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PretherapeuticQuestionnaire_OtherYears.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears.Count, "-");
        // The non-determinable rate follows the same rule; when a bucket has no pretherapeutic
        // questionnaires its base count passed here is zero.
        generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_NonDeterminable = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PretherapeuticQuestionnaire_NonDeterminable.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable.Count, "-");

        //Total. 
        generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_Total = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PretherapeuticQuestionnaire_Total.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_Total.Count, "-");

        //During analysis period.
        generalOverviewDTO.PosttherapeuticParticipationRateAfter1Year_AnalysisPeriod_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.CaseDataEvaluable_Total_PCO.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO.Count, "-");

        //Post threapeutic form1 received after 2 years.
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_CurrentYear = this.GetPosttherapeuticQuestionnaireCasesAfter2Years(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear);
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_IndicatorYear = this.GetPosttherapeuticQuestionnaireCasesAfter2Years(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear);
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear = this.GetPosttherapeuticQuestionnaireCasesAfter2Years(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear);
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_OtherYears = this.GetPosttherapeuticQuestionnaireCasesAfter2Years(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears);
        // Same chaining for the non-determinable bucket, whose 1-year list must already have been
        // assigned above.
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_NonDeterminable = this.GetPosttherapeuticQuestionnaireCasesAfter2Years(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable);

        //Total. 
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_Total = CommonService.GetSumOfCases(generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_CurrentYear, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_IndicatorYear, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_OtherYears, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_NonDeterminable);

        //During analysis period.
        generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_AnalysisPeriod_PCO = this.GetPosttherapeuticQuestionnaireCasesAfter2Years(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO);

        //Post therapeutic participation rate.
        generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_CurrentYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_CurrentYear.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_CurrentYear.Count, "-");
        generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_IndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_IndicatorYear.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_IndicatorYear.Count, "-");
        generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_PreIndicatorYear = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear.Count, "-");
        generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_OtherYears = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_OtherYears.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_OtherYears.Count, "-");
        // The remaining bucket and the total and analysis-period rates below use the same 1-year
        // base and 2-year part.
        generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_NonDeterminable = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_NonDeterminable.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_NonDeterminable.Count, "-");

        //Total.
        generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_Total = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_Total.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_Total.Count, "-");

        //During analysis period.
        generalOverviewDTO.PosttherapeuticParticipationRateAfter2Years_AnalysisPeriod_PCO = Utils.ComputeProzentWithProzentZeichen(generalOverviewDTO.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO.Count, generalOverviewDTO.PosttherapeuticQuestionnaireAfter2Years_AnalysisPeriod_PCO.Count, "-");

        //Impossible to assign XML and KREBS-TUDOK files.
        //Take the PCO cases which are not in TUMODOK. An assignment is not possible, because no EPIC and TUMODOK data exists.
        generalOverviewDTO.AssignmentXMLEPICAndXMLTumourdocuImpossible_NonDeterminable = dataManager.GetPCOPatientsNotInTudok();

        //Total. 
        generalOverviewDTO.AssignmentXMLEPICAndXMLTumourdocuImpossible_Total = dataManager.GetPCOPatientsNotInTudok();

        //PCO study start patients.
        generalOverviewDTO.PCOStudyStartPatient = this.GetPCOStudyStartPatient(caseList, studyStartDate);
        // The stored date is the same value used for every study-start filter in this method, so
        // the saved figures and the saved date match.
        generalOverviewDTO.PCOStudyStartDate = studyStartDate;

        //Update database
        dataManager.SaveGeneralOverviewStandardDTO(generalOverviewDTO);
        // The filtered variant is saved from the same DTO object, so both stored overviews receive
        // identical PCO figures.
        dataManager.SaveGeneralOverviewFilteredDTO(generalOverviewDTO);
      }
    }
    #endregion
  }
}
