/*
 * Holds one filter selection: an indicator-year date range, an integer quality-of-results range, a
 * selected flag for each range and four case-type flags.
 */
using System;

namespace OP.DataAccesLayer.DTO
{
    public class ConspicuityDeficiencyFilterSelectionDTO
    {
        #region public Attribute

        public DateTime SelectedIndicatorYearStart { get; set; }
        public DateTime SelectedIndicatorYearEnd { get; set; }
        
        public int SelectedQualityOfResultsStart { get; set; }
        public int SelectedQualityOfResultsEnd { get; set; }
        
        /// <summary>
        /// Range values keep their defaults, DateTime.MinValue and 0, whether or not these flags
        /// are set.
        /// </summary>
        public bool IsIndicatorYearSelected { get; set; }
        public bool IsQualityOfResultsSelected { get; set; }
        public bool isSurgicallyTreatedCasesChecked { get; set; }
        public bool isCasesWithRadiotherapyChecked { get; set; }
        public bool isCasesWithOtherTreatmentChecked { get; set; }
        public bool isCasesWithASWSChecked { get; set; }

        #endregion public Attribute
    }
}
