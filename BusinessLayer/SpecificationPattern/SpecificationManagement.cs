/*
 * Builds composite specifications from filter models. Each helper creates the leaf specifications
 * from the model's fields, then joins them with And and Or into one ISpecification that the caller
 * evaluates per row. GetConspicuitiesFilter and GetCommonFilter test CaseRow data,
 * GetGeneralOverviewFilter uses only the indicator-year range, and GetPatientMonitor1YearFilter
 * picks one date test for monitor rows. AllTreatmentsAreFalse and AllAreFalse decide whether any
 * optional group is selected, which changes the shape of the combined expression. The class holds
 * no state, and every call builds new specification objects.
 */
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.PatientMonitor1Year;
using OP.BusinessLayer.SpecificationPattern.ConspicuitiesFilterSpecifications;
using OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications;
using OP.BusinessLayer.SpecificationPattern.PatientMonitor1YearSpecifications;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.SpecificationPattern
{
    public class SpecificationManagement
    {
        /// <summary>
        /// The year test and the quality-of-results test are joined with Or, so a case passing
        /// either is kept. When any treatment flag is selected, the four treatment tests add a
        /// further condition that at least one of them must hold.
        /// </summary>
        public static ISpecification<CaseRow> GetConspicuitiesFilter(ConspicuityDeficiencyFilterModel conspicuitiesFilter)
        {
            ISpecification<CaseRow> conspicIndicatorYearSpecification = new ConspicIndicatorYearSpecification<CaseRow>(
                conspicuitiesFilter.IsIndicatorYearSelected,
                conspicuitiesFilter.IndicatorYearStart,
                conspicuitiesFilter.IndicatorYearEnd);

            ISpecification<CaseRow> qualityOfResultsSpecification = new QualityOfResultsSpecification<CaseRow>(
                conspicuitiesFilter.IsQualityOfResultsSelected,
                conspicuitiesFilter.QualityOfResultsStart,
                conspicuitiesFilter.QualityOfResultsEnd);

            ISpecification<CaseRow> surgicallyTreatedCasesSpecification = new SurgicallyTreatedCasesSpecification<CaseRow>(
               conspicuitiesFilter.SurgicallyTreatedCases);

            ISpecification<CaseRow> casesWithRadioherapySpecification = new CasesWithtRadioherapySpecification<CaseRow>(
               conspicuitiesFilter.CasesWithRadiotherapy);

            ISpecification<CaseRow> casesWithOtherTreatmentSpecification = new CasesWithOtherTreatmentSpecification<CaseRow>(
               conspicuitiesFilter.CasesWithOtherTreatment);

            ISpecification<CaseRow> casesWithASWSSpecification = new CasesWithASWSSpecification<CaseRow>(
              conspicuitiesFilter.CasesWithASWS);

            ISpecification<CaseRow> conspicuitiesFilterSpecification = null;
            // With no treatment flag set, the treatment part is left out entirely instead of being
            // joined in.
            if (AllTreatmentsAreFalse(conspicuitiesFilter))
            {
                conspicuitiesFilterSpecification =
                    conspicIndicatorYearSpecification
                    .Or(qualityOfResultsSpecification);
            }
            else
            {
                // Method chaining fixes the grouping as (year Or quality) And (surgery Or
                // radiotherapy Or other Or ASWS). A case passing the year test and the
                // radiotherapy test is kept even if it fails quality of results.
                conspicuitiesFilterSpecification =
                    conspicIndicatorYearSpecification
                    .Or(qualityOfResultsSpecification)
                    .And(
                    surgicallyTreatedCasesSpecification
                    .Or(casesWithRadioherapySpecification)
                    .Or(casesWithOtherTreatmentSpecification)
                    .Or(casesWithASWSSpecification)
                    );
            }

            return conspicuitiesFilterSpecification;
        }

        /// <summary>
        /// True only when none of the four treatment flags is set.
        /// </summary>
        private static bool AllTreatmentsAreFalse(ConspicuityDeficiencyFilterModel conspicuitiesFilter)
        {
            if (!conspicuitiesFilter.SurgicallyTreatedCases &&
                !conspicuitiesFilter.CasesWithRadiotherapy &&
                !conspicuitiesFilter.CasesWithOtherTreatment &&
                !conspicuitiesFilter.CasesWithASWS) return true;
            else return false;
        }

        /// <summary>
        /// Always requires both the indicator-year range and the age range. Each selected group of
        /// options then adds one more condition joined with And, so a case must satisfy every
        /// selected group. Each group specification receives all of its flags, and in
        /// LocallyTreatmentProstateCategorySpecification any enabled option that matches is enough.
        /// </summary>
        public static ISpecification<CaseRow> GetCommonFilter(FilterModel filter)
        {
            // These two specifications have no switch, so they always take part in the result.
            ISpecification<CaseRow> indicatorYearSpecification = new KMIndicatorYearSpecification<CaseRow>(
                filter.IndicatorYearStart,
                filter.IndicatorYearEnd);

            ISpecification<CaseRow> ageAtDiagnosisSpecification = new AgeAtDiagnosisSpecification<CaseRow>(
                filter.AgeAtDiagnosisStart,
                filter.AgeAtDiagnosisEnd);

            ISpecification<CaseRow> riskCategorySpecification = new RiskCategorySpecification<CaseRow>(
                filter.LocalizedLowRisk,
                filter.LocalizedAverageRisk,
                filter.LocalizedHighRisk,
                filter.LocallyAdvanced,
                filter.AdvancedN1M0,
                filter.AdvancedN0M1,
                filter.NonDeterminable
                );

            ISpecification<CaseRow> patientUnderObservationSpecification = new PatientUnderObservationCategorySpecification<CaseRow>(
                filter.ActiveSurveillance,
                filter.WatchfullWaiting);

            ISpecification<CaseRow> surgeryCategorySpecification = new SurgeryCategorySpecification<CaseRow>(
                filter.RPEdueToPCA,
                filter.RPE_with_Systematic_Treatment,
                filter.IncidentalFindingsRZE,
                filter.RCEdueToPCA);

            ISpecification<CaseRow> locallyTreatmentProstateSpecification = new LocallyTreatmentProstateCategorySpecification<CaseRow>(
                filter.DefinitivePercutaneousRadiotherapy,
                filter.DefinitivePercutaneousWithSystematicTreatment,
                filter.LDRBrachythrapy,
                filter.HDRBrachythrapy,
                filter.OtherLocalTherapy);

            ISpecification<CaseRow> systemicTreatmentSpecification = new SystemicTreatmentSpecification<CaseRow>(
                filter.SystemicTreatment);

            ISpecification<CaseRow> treatmentGroupOtherSpecification = new OtherTreatmentSpecification<CaseRow>(
                filter.OtherTreatment);

            #region Create a list of specifications in order not to overwrite (Or) the same specification
            List<ISpecification<CaseRow>> listOfSpecification = new List<ISpecification<CaseRow>>();
            // The negated conjunction is true when any of the six risk flags is set, and with
            // NonDeterminable the group is added when any of its seven flags is on. For example,
            // LocalizedHighRisk alone makes the inner conjunction false and its negation true, so
            // the risk specification is added.
            if (!(!filter.LocalizedLowRisk && !filter.LocalizedAverageRisk && !filter.LocalizedHighRisk && !filter.LocallyAdvanced && !filter.AdvancedN1M0 && !filter.AdvancedN0M1) || filter.NonDeterminable)
            {
                listOfSpecification.Add(riskCategorySpecification);
            }

            // The observation group is added when either of its two flags is set.
            if (filter.ActiveSurveillance || filter.WatchfullWaiting)
            {
                listOfSpecification.Add(patientUnderObservationSpecification);
            }

            // Same pattern: the surgery group is added when any of its four flags is on.
            if (!(!filter.RPEdueToPCA && !filter.RPE_with_Systematic_Treatment && !filter.IncidentalFindingsRZE) || filter.RCEdueToPCA)
            {
                listOfSpecification.Add(surgeryCategorySpecification);
            }

            // The local treatment group is added when any of its five flags is on.
            if (!(!filter.DefinitivePercutaneousRadiotherapy && !filter.DefinitivePercutaneousWithSystematicTreatment && !filter.LDRBrachythrapy && !filter.HDRBrachythrapy) || filter.OtherLocalTherapy)
            {
                listOfSpecification.Add(locallyTreatmentProstateSpecification);
            }

            if (filter.SystemicTreatment)
            {
                listOfSpecification.Add(systemicTreatmentSpecification);
            }

            if (filter.OtherTreatment)
            {
                listOfSpecification.Add(treatmentGroupOtherSpecification);
            }
            #endregion

            ISpecification<CaseRow> kaplanMeierFilterSpecification = null;
            // When every flag is off, no group was added to the list, so both branches give the
            // year and age test alone.
            if (AllAreFalse(filter))
            {
                kaplanMeierFilterSpecification = indicatorYearSpecification.And(ageAtDiagnosisSpecification);
            }
            else
            {
                kaplanMeierFilterSpecification = indicatorYearSpecification.And(ageAtDiagnosisSpecification);

                // Groups are appended with And in list order. With LocalizedHighRisk and
                // SystemicTreatment set, the result is year And age And risk And systemic, so a
                // case must meet both groups.
                for (int i = 0; i < listOfSpecification.Count(); i++)
                {
                    kaplanMeierFilterSpecification = kaplanMeierFilterSpecification.And(listOfSpecification[i]);
                }
            }
            return kaplanMeierFilterSpecification;
        }

        /// <summary>
        /// Returns the indicator-year test only, and no other field of the model is read.
        /// </summary>
        public static ISpecification<CaseRow> GetGeneralOverviewFilter(GeneralOverviewFilterModel filter)
        {
            ISpecification<CaseRow> indicatorYearSpecification = new KMIndicatorYearSpecification<CaseRow>(
                filter.IndicatorYearStart,
                filter.IndicatorYearEnd);


            #region Create a list of specifications in order not to overwrite (Or) the same specification

            List<ISpecification<CaseRow>> listOfSpecification = new List<ISpecification<CaseRow>>();
      

            #endregion

            ISpecification<CaseRow> kaplanMeierFilterSpecification = null;

            kaplanMeierFilterSpecification = indicatorYearSpecification;
       
            return kaplanMeierFilterSpecification;
        }


        /// <summary>
        /// True only when all twenty option flags that GetCommonFilter reads to pick its groups are
        /// off.
        /// </summary>
        private static bool AllAreFalse(FilterModel filter)
        {
            if (
                    !filter.LocalizedLowRisk
                    && !filter.LocalizedAverageRisk
                    && !filter.LocalizedHighRisk
                    && !filter.LocallyAdvanced
                    && !filter.AdvancedN1M0
                    && !filter.AdvancedN0M1
                    && !filter.NonDeterminable


                    && !filter.ActiveSurveillance
                    && !filter.WatchfullWaiting

                    && !filter.RPEdueToPCA
                    && !filter.RPE_with_Systematic_Treatment
                    && !filter.IncidentalFindingsRZE
                    && !filter.RCEdueToPCA

                    && !filter.DefinitivePercutaneousRadiotherapy
                    && !filter.DefinitivePercutaneousWithSystematicTreatment
                    && !filter.LDRBrachythrapy
                    && !filter.HDRBrachythrapy
                    && !filter.OtherLocalTherapy

                    && !filter.SystemicTreatment

                    && !filter.OtherTreatment
                )
                return true;
            else return false;
        }

        /// <summary>
        /// Both date specifications are built, but at most one is returned. The post-survey range
        /// takes precedence when both are selected, and null is returned when neither is, so
        /// callers get no filter object in that case.
        /// </summary>
        public static ISpecification<PatientMonitor1YearRow> GetPatientMonitor1YearFilter(PatientMonitor1YearFilterModel filter)
        {
            ISpecification<PatientMonitor1YearRow> patientMonitor1YearDatePostSurveySpecification = new PatientMonitor1YearDatePostSurveySpecification<PatientMonitor1YearRow>(
                filter.IsDatePostSurveySelected,
                filter.DatePostSurveyStart,
                filter.DatePostSurveyEnd);

            ISpecification<PatientMonitor1YearRow> patientMonitor1YearDateStichtagSpecification = new PatientMonitor1YearDateStichtagSpecification<PatientMonitor1YearRow>(
                 filter.IsDateStichtagSelected,
                filter.DateStichtagStart,
                filter.DateStichtagEnd);

            ISpecification<PatientMonitor1YearRow> filterSpecification = null;
            if (filter.IsDatePostSurveySelected)
            {
                filterSpecification = patientMonitor1YearDatePostSurveySpecification;
            }
            else if (filter.IsDateStichtagSelected)
            {
                filterSpecification = patientMonitor1YearDateStichtagSpecification;
            }

            return filterSpecification;
        }




    }
}
