/*
 * Carries the filter choices a user makes for KD as a plain data object: a date range, an
 * age-at-diagnosis range and on/off flags, with no checks or logic.
 */
using System;

namespace OP.DataAccesLayer.DTO
{
    /// <summary>
    /// Used for KD, to give users options to select the data KD is based on
    /// </summary>
    public class KeyDataFilterSelectionDTO
    {
        /// <summary>
        /// Nothing here checks that the start comes before the end.
        /// </summary>
        public DateTime IndicatorYearStart { get; set; }
        public DateTime IndicatorYearEnd { get; set; }
        /// <summary>
        /// Ages default to zero when unset, with no range check.
        /// </summary>
        public int AgeAtDiagnosisStart { get; set; }
        public int AgeAtDiagnosisEnd { get; set; }

        /// <summary>
        /// Each flag is independent and defaults to false, so a new instance selects none.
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
        public bool IncidentalFindingsRZE { get; set; }
        public bool RCEdueToPCA { get; set; }
        public bool DefinitivePercutaneousRadiotherapy { get; set; }
        public bool LDRBrachythrapy { get; set; }
        public bool HDRBrachythrapy { get; set; }
        public bool OtherLocalTherapy { get; set; }
        public bool SystemicTreatment { get; set; }
        public bool OtherTreatment { get; set; }
    }
}
