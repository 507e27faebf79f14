/*
 * Two plain data holders with no behavior. One carries a patient case's identifiers, indicator
 * year, raw XML values and an error message as strings. The other carries filter choices: a date
 * range, an integer range and independent on/off flags.
 */
using System;
using System.Collections.Generic;
namespace OP.DataAccesLayer.DTO
{
    public class ConspicuitiesDTO
    {
        public string PatientID { get; set; }
        public string CaseID { get; set; }
        public string IndicatorYear { get; set; }
        public string DataFields { get; set; }
        /// <summary>
        /// Kept as an unparsed XML string; nothing here reads or validates it.
        /// </summary>
        public string ValuesInXML { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class ConspicuitiesFilterSelectionDTO 
    {
        /// <summary>
        /// No check keeps the start at or before the end.
        /// </summary>
        public DateTime SelectedIndicatorYearStart { get; set; }
        public DateTime SelectedIndicatorYearEnd { get; set;}
        public int SelectedQualityOfResultsStart { get; set; }
        public int SelectedQualityOfResultsEnd { get; set; }
        /// <summary>
        /// Set separately from the date range; the class does not link them.
        /// </summary>
        public bool IsIndicatorYearSelected { get; set; }
        public bool IsQualityOfResultsSelected { get; set; }
        public bool isSurgicallyTreatedCasesChecked { get; set; }
        public bool isCasesWithRadiotherapyChecked { get; set; }
        public bool isCasesWithOtherTreatmentChecked { get; set; }
        public bool isCasesWithASWSChecked { get; set; }

    }
}
