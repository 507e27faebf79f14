/*
 * Carries filter settings: a date range and an integer range, each paired with a selection flag,
 * plus four treatment toggles. The class only stores values and never checks that a start precedes
 * its end.
 */
using System;

namespace OP.BusinessLayer.Model.Filter
{
    public class ConspicuityDeficiencyFilterModel
    {
        //Indicator Year Filter
        public DateTime IndicatorYearStart { get; set; }
        public DateTime IndicatorYearEnd { get; set; }

        //Quality of results
        public int QualityOfResultsStart { get; set; }
        public int QualityOfResultsEnd { get; set; }


        public bool IsIndicatorYearSelected { get; set; } 
        public bool IsQualityOfResultsSelected { get; set; } 

        //Treatment for Therapy (irrelevant columns)
        public bool SurgicallyTreatedCases { get; set; }
        public bool CasesWithRadiotherapy { get; set; }
        public bool CasesWithOtherTreatment { get; set; }
        public bool CasesWithASWS { get; set; }
    }
}
