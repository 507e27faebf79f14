/*
 * Groups CaseRow lists from the DSPatients data set with decimal summary values. Every list starts
 * null and every decimal starts at zero until a caller assigns it.
 */
using System.Collections.Generic;
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    public class ICIQIIEFIndicatorYearDTO
    {
        public List<CaseRow> NumberOfQuestionnaires { get; set; }

        public List<CaseRow> NumberOfPrimaryCases { get; set; }

        public List<CaseRow> NumberOfResponsesContinence { get; set; }
        public List<CaseRow> PatientsWithICIQ0 { get; set; }
        public List<CaseRow> PatientsWithICIQ15 { get; set; }

        public List<CaseRow> PatientsWithICIQ610 { get; set; }

        public List<CaseRow> ICIQGreater11 { get; set; }

        /// <summary>
        /// Nothing here derives this decimal from the lists, so it is only as current as the value
        /// the caller stores.
        /// </summary>
        public decimal MeanOfAllICIQScores { get; set; }

        public List<CaseRow> NumberOfResponsesPotentz { get; set; }

        public List<CaseRow> PatientsWithIIEFGreater22 { get; set; }

        public List<CaseRow> PatientsWithIIEFLower22 { get; set; }

        public decimal MeanOfAllIIEFScores { get; set; }

        public List<CaseRow> NumberOfResponsesQualityOfLife { get; set; }

        public decimal QualityOfLife { get; set; }

        public decimal StateOfHealth { get; set; }
    }



}
