using System;
using System.Collections.Generic;
namespace ZENTATOR.DataAccesLayer.DTO
{
    /// <summary>
    /// Carries one flagged case for display: the patient and case it belongs to, the indicator
    /// year, the data fields involved, their values as XML text, and the message explaining the
    /// flag.
    /// </summary>
    public class ConspicuitiesDTO
    {
        public string PatientID { get; set; }
        public string CaseID { get; set; }
        public string IndicatorYear { get; set; }
        public string DataFields { get; set; }
        /// <summary>
        /// Holds XML as a plain string, so nothing here checks that it is well formed; consumers
        /// must parse it themselves.
        /// </summary>
        public string ValuesInXML { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Holds the user's filter choices. Each range only matters when its matching Is...Selected
    /// flag is true, so callers should check the flag before reading the bounds.
    /// </summary>
    public class ConspicuitiesFilterSelectionDTO 
    {
        /// <summary>
        /// Start and end are independent properties and nothing here enforces that start is not
        /// after end.
        /// </summary>
        public DateTime SelectedIndicatorYearStart { get; set; }
        public DateTime SelectedIndicatorYearEnd { get; set;}
        /// <summary>
        /// Result quality is an integer range. An unset instance leaves both bounds at zero, which
        /// cannot be told apart from a real zero-to-zero choice unless IsQualityOfResultsSelected
        /// is read too.
        /// </summary>
        public int SelectedQualityOfResultsStart { get; set; }
        public int SelectedQualityOfResultsEnd { get; set; }
        public bool IsIndicatorYearSelected { get; set; }
        public bool IsQualityOfResultsSelected { get; set; }
        /// <summary>
        /// The four treatment-type checkboxes are separate flags, so any combination, including
        /// none, can be set at once.
        /// </summary>
        public bool isSurgicallyTreatedCasesChecked { get; set; }
        public bool isCasesWithRadiotherapyChecked { get; set; }
        public bool isCasesWithOtherTreatmentChecked { get; set; }
        public bool isCasesWithASWSChecked { get; set; }

    }

    /// <summary>
    /// For each quality indicator, pairs the case rows counted in its numerator with those counted
    /// in its denominator. A ratio such as 3 of 12 cases comes from the two list counts, 3 and 12.
    /// Every list starts as null until assigned, so callers must allow for null as well as empty
    /// before taking a count or dividing.
    /// </summary>
    public class KeyDataTrueNthDTO
    {
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator23Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator23Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator24Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator24Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator25Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator25Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator26Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator26Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator27Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator27Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator28Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator28Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator29Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator29Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator30Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator30Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator31Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator31Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator32Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator32Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator33Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator33Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator34Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator34Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator35Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator35Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator36Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator36Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator37Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator37Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator38Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator38Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator39Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator39Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator40Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator40Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator41Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator41Denominator { get; set; }

        /// <summary>
        /// The 411 to 4111 series continues after 41 with its own numbering. The digits are run
        /// together, so 4110 and 4111 follow 419 and are not the numbers 4110 and 4111 in sequence.
        /// </summary>
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator411Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator411Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator412Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator412Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator413Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator413Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator414Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator414Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator415Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator415Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator416Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator416Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator417Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator417Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator418Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator418Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator419Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator419Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator4110Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator4110Denominator { get; set; }

        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator4111Numerator { get; set; }
        public List<ZENTATOR.Data.DSPatients.CaseRow> Indicator4111Denominator { get; set; }
    }  
}
