/*
 * Carries one filter selection: a form name, an indicator-year date range, an age range and
 * independent boolean toggles for categories and treatments. Nothing here validates the ranges or
 * makes the toggles exclusive, so any combination, including none set, can be stored. Unset
 * DateTime values are DateTime.MinValue and unset booleans are false.
 */
using System;

namespace OP.BusinessLayer.Model.Filter
{
    public class FilterModel
    {
        public string FilteredFormName { get; set; }

        public DateTime IndicatorYearStart { get; set; }
        public DateTime IndicatorYearEnd { get; set; }

        /// <summary>
        /// Age bounds are plain integers with no range check, and both are 0 when unset.
        /// </summary>
        public int AgeAtDiagnosisStart { get; set; }
        public int AgeAtDiagnosisEnd { get; set; }

        public bool LocalizedHighRisk { get; set; }
        public bool LocalizedAverageRisk { get; set; }
        public bool LocalizedLowRisk { get; set; }
        public bool LocallyAdvanced { get; set; }
        public bool AdvancedN0M1 { get; set; }
        public bool AdvancedN1M0 { get; set; }
        public bool NonDeterminable { get; set; }

        public bool ActiveSurveillance { get; set; }
        public bool WatchfullWaiting { get; set; }

        public bool RPEdueToPCA { get; set; }
        public bool RPE_with_Systematic_Treatment { get; set; }
        public bool IncidentalFindingsRZE { get; set; }
        public bool RCEdueToPCA { get; set; }
        public bool DefinitivePercutaneousRadiotherapy { get; set; }
        public bool DefinitivePercutaneousWithSystematicTreatment { get; set; }
        public bool LDRBrachythrapy { get; set; }
        public bool HDRBrachythrapy { get; set; }
        public bool OtherLocalTherapy { get; set; }
        public bool SystemicTreatment { get; set; }
        public bool OtherTreatment { get; set; }
    }
}
