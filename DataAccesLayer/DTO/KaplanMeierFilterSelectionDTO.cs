/*
 * Carries a Kaplan-Meier filter selection as plain settable properties: a date range for the
 * indicator year, an integer age-at-diagnosis range, and one boolean for each category that can be
 * included.
 */
using System;

namespace OP.DataAccesLayer.DTO
{
    public class KaplanMeierFilterSelectionDTO
    {
        #region public Attribute        
        /// <summary>
        /// Unset dates default to DateTime.MinValue, and nothing here requires the start to come
        /// before the end.
        /// </summary>
        public DateTime IndicatorYearStart { get; set; }
        public DateTime IndicatorYearEnd { get; set; }
        /// <summary>
        /// Both bounds are 0 until assigned, so an untouched selection holds the range 0 to 0.
        /// </summary>
        public int AgeAtDiagnosisStart { get; set; } 
        public int AgeAtDiagnosisEnd { get; set; } 
        /// <summary>
        /// Every flag from here down defaults to false.
        /// </summary>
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


        #endregion public Attribute 
    }
}
