/*
 * Holds filter settings as plain settable properties: a date range and an integer range, each
 * beside its own selection flag, plus four separate case flags; nothing in the class validates or
 * applies them.
 */
using System;

namespace OP.BusinessLayer.Model.Filter
{
    public class ConspicuitiesFilterModel
    {
        /// <summary>
        /// Nothing here keeps the start at or before the end; unset dates stay DateTime.MinValue.
        /// </summary>
        public DateTime IndicatorYearStart { get; set; }
        public DateTime IndicatorYearEnd { get; set; }
        /// <summary>
        /// Unset bounds default to zero, and no range limits are enforced.
        /// </summary>
        public int QualityOfResultsStart { get; set; }
        public int QualityOfResultsEnd { get; set; }
        public bool IsIndicatorYearSelected { get; set; }
        public bool IsQualityOfResultsSelected { get; set; }
        public bool SurgicallyTreatedCases { get; set; }
        public bool CasesWithRadiotherapy { get; set; }
        public bool CasesWithOtherTreatment { get; set; }
        public bool CasesWithASWS { get; set; }
    }
}
