/*
 * Groups case rows by reporting indicator in plain settable lists, with no logic of its own. Each
 * indicator has a numerator list and, for most, a denominator list beside it.
 */
using System.Collections.Generic;
using OP.Data;
namespace OP.DataAccesLayer.DTO
{
    /// <summary>
    /// Every property is an auto-property with no initializer, so each list is null until a caller
    /// assigns it, and code reading a count must allow for that.
    /// </summary>
    public class KeyDataDTO
    {
        /// <summary>
        /// Indicators 1a, 1b1, 1b2 and 1b3 have only a numerator list and no matching denominator
        /// property.
        /// </summary>
        public List<DSPatients.CaseRow> Indicator1aNumerator { get; set; }
        public List<DSPatients.CaseRow> Indicator1b1Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator1b2Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator1b3Numerator { get; set; }
        /// <summary>
        /// From 2a on, indicators come in Numerator/Denominator pairs. The class does not check
        /// that a numerator's rows also appear in its denominator, or that the numerator is the
        /// shorter list.
        /// </summary>
        public List<DSPatients.CaseRow> Indicator2aNumerator { get; set; }
        public List<DSPatients.CaseRow> Indicator2aDenominator { get; set; }
        public List<DSPatients.CaseRow> Indicator2bNumerator { get; set; }
        public List<DSPatients.CaseRow> Indicator2bDenominator { get; set; }
        public List<DSPatients.CaseRow> Indicator3aNumerator { get; set; }
        public List<DSPatients.CaseRow> Indicator3aDenominator { get; set; }
        public List<DSPatients.CaseRow> Indicator3bNumerator { get; set; }
        public List<DSPatients.CaseRow> Indicator3bDenominator { get; set; }
        public List<DSPatients.CaseRow> Indicator3cNumerator { get; set; }
        public List<DSPatients.CaseRow> Indicator3cDenominator { get; set; }
        public List<DSPatients.CaseRow> Indicator4Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator4Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator5Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator5Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator6Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator6Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator7Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator7Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator8Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator8Denominator { get; set; }
        /// <summary>
        /// Indicator 9, like the indicator 1 group, has only a numerator. Pairs resume with
        /// indicator 10 and run through 22.
        /// </summary>
        public List<DSPatients.CaseRow> Indicator9Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator10Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator10Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator11Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator11Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator12Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator12Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator13Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator13Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator14Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator14Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator15Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator15Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator16Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator16Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator17Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator17Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator18Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator18Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator19Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator19Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator20Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator20Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator21Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator21Denominator { get; set; }
        public List<DSPatients.CaseRow> Indicator22Numerator { get; set; }
        public List<DSPatients.CaseRow> Indicator22Denominator { get; set; }

    }
}
