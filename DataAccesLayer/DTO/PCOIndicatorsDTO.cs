/*
 * Holds a numerator and a denominator CaseRow list for each of seven indicators (1, 2, 3, 4_1,
 * 4_2, 5_1 and 5_2), fourteen properties in all. Nothing here computes a ratio, and a list the
 * caller never sets stays null.
 */
using System.Collections.Generic;
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    public class PCOIndicatorsDTO
    {
        /// <summary>
        /// Each numerator and denominator is set on its own, and nothing checks that a numerator's
        /// rows lie within its denominator's.
        /// </summary>
        public List<CaseRow> Indicator1Numerator { get; set; }

        public List<CaseRow> Indicator1Denominator { get; set; }

        public List<CaseRow> Indicator2Numerator { get; set; }

        public List<CaseRow> Indicator2Denominator { get; set; }

        public List<CaseRow> Indicator3Numerator { get; set; }

        public List<CaseRow> Indicator3Denominator { get; set; }

        public List<CaseRow> Indicator4_1Numerator { get; set; }

        public List<CaseRow> Indicator4_1Denominator { get; set; }

        public List<CaseRow> Indicator4_2Numerator { get; set; }

        public List<CaseRow> Indicator4_2Denominator { get; set; }

        public List<CaseRow> Indicator5_1Numerator { get; set; }

        public List<CaseRow> Indicator5_1Denominator { get; set; }

        public List<CaseRow> Indicator5_2Numerator { get; set; }

        public List<CaseRow> Indicator5_2Denominator { get; set; }
    }
}
