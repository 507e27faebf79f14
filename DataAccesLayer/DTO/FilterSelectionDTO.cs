/*
 * Carries a filter selection as plain settable values: a date range, an age range and a set of
 * boolean flags. No member checks that a start comes before its end. A new instance has
 * DateTime.MinValue dates, zero ages and every flag false.
 */
using System;
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    public class FilterSelectionDTO
    {
        public DateTime IndicatorYearStart { get; set; }

        public DateTime IndicatorYearEnd { get; set; }

        public int AgeAtDiagnosisStart { get; set; }

        public int AgeAtDiagnosisEnd { get; set; }

        /// <summary>
        /// Each flag is a separate bool, so any combination can be set, including several at once
        /// or none at all.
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
    }

}
