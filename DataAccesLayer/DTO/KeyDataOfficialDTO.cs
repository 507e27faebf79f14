/*
 * Carries the case lists behind the official key indicators, one CaseRow list for each numerator
 * or denominator, with indicators 2a through 21 each given a matched pair. The class only holds
 * the lists and computes no rates. Every property is set on its own, so a numerator can be filled
 * while its denominator stays unset.
 */
using System.Collections.Generic;
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    /// <summary>
    /// Numerator and denominator lists for each official indicator, where the rate is the numerator
    /// count over the denominator count. For example, 18 of 24 cases gives 75%.
    /// </summary>
    public class KeyDataOfficialDTO
    {
        /// <summary>
        /// Indicators 1a to 1c and 9 have numerators only, so they are reported as plain counts
        /// rather than rates.
        /// </summary>
        public List<CaseRow> Indicator1aNumerator { get; set; }

        /// <summary>
        /// Indicator 1b is split into three separate numerator lists, 1b1 to 1b3, and no combined
        /// 1b list is kept here, so any total for 1b has to be summed from the three.
        /// </summary>
        public List<CaseRow> Indicator1b1Numerator { get; set; }

        public List<CaseRow> Indicator1b2Numerator { get; set; }

        public List<CaseRow> Indicator1b3Numerator { get; set; }

        public List<CaseRow> Indicator1cNumerator { get; set; }

        /// <summary>
        /// Nothing ties a numerator to its denominator, and the class doesn't check that numerator
        /// cases also appear in the denominator, so 26 numerator cases against 24 denominator cases
        /// would give a rate above 100%.
        /// </summary>
        public List<CaseRow> Indicator2aNumerator { get; set; }

        public List<CaseRow> Indicator2aDenominator { get; set; }

        public List<CaseRow> Indicator2bNumerator { get; set; }

        public List<CaseRow> Indicator2bDenominator { get; set; }

        public List<CaseRow> Indicator3aNumerator { get; set; }

        public List<CaseRow> Indicator3aDenominator { get; set; }

        public List<CaseRow> Indicator3bNumerator { get; set; }

        public List<CaseRow> Indicator3bDenominator { get; set; }

        public List<CaseRow> Indicator3cNumerator { get; set; }

        public List<CaseRow> Indicator3cDenominator { get; set; }

        public List<CaseRow> Indicator4Numerator { get; set; }

        public List<CaseRow> Indicator4Denominator { get; set; }

        public List<CaseRow> Indicator5Numerator { get; set; }

        public List<CaseRow> Indicator5Denominator { get; set; }

        public List<CaseRow> Indicator6Numerator { get; set; }

        public List<CaseRow> Indicator6Denominator { get; set; }

        public List<CaseRow> Indicator7Numerator { get; set; }

        public List<CaseRow> Indicator7Denominator { get; set; }

        public List<CaseRow> Indicator8Numerator { get; set; }

        public List<CaseRow> Indicator8Denominator { get; set; }

        /// <summary>
        /// Indicator 9 breaks the run of pairs between 8 and 10, so code that walks the indicators
        /// in order can't assume every number has a denominator.
        /// </summary>
        public List<CaseRow> Indicator9Numerator { get; set; }

        public List<CaseRow> Indicator10Numerator { get; set; }

        public List<CaseRow> Indicator10Denominator { get; set; }

        public List<CaseRow> Indicator11Numerator { get; set; }

        public List<CaseRow> Indicator11Denominator { get; set; }

        public List<CaseRow> Indicator12Numerator { get; set; }

        public List<CaseRow> Indicator12Denominator { get; set; }

        public List<CaseRow> Indicator13Numerator { get; set; }

        public List<CaseRow> Indicator13Denominator { get; set; }

        public List<CaseRow> Indicator14Numerator { get; set; }

        public List<CaseRow> Indicator14Denominator { get; set; }

        public List<CaseRow> Indicator15Numerator { get; set; }

        public List<CaseRow> Indicator15Denominator { get; set; }

        public List<CaseRow> Indicator16Numerator { get; set; }

        public List<CaseRow> Indicator16Denominator { get; set; }

        public List<CaseRow> Indicator17Numerator { get; set; }

        public List<CaseRow> Indicator17Denominator { get; set; }
        
        public List<CaseRow> Indicator18Numerator { get; set; }

        public List<CaseRow> Indicator18Denominator { get; set; }

        public List<CaseRow> Indicator19Numerator { get; set; }

        public List<CaseRow> Indicator19Denominator { get; set; }

        public List<CaseRow> Indicator20Numerator { get; set; }

        public List<CaseRow> Indicator20Denominator { get; set; }

        /// <summary>
        /// Lists default to null until they are assigned, so calling Count on an indicator that was
        /// never filled throws instead of giving zero.
        /// </summary>
        public List<CaseRow> Indicator21Numerator { get; set; }

        public List<CaseRow> Indicator21Denominator { get; set; }

    }



}
