using System;

namespace OP.Util
{
    /// <summary>
    /// Utility class used to format anything in EB.
    /// </summary>
    public class ZALNOVEXFormatingUtil
    {
        private const int DECIMALS = 2;

        /// <summary>
        /// Gets a number truncated to two decimals.
        /// </summary>
        public static decimal Trim(object nr)
        {
            return NumberUtils.TrimNumber(nr, DECIMALS);
        }

        /// <summary>
        /// Truncates a number with decimals to 2 decimals and keeps both decimal places.
        /// For example: 99.55345353 gives 99.55 and 5.1 gives 5.10.
        /// Whole numbers are returned unchanged, so 100 gives 100.
        /// </summary>
        public static decimal TrimOrAddZeros(object nr)
        {
            // Whole numbers skip the padding and keep the scale ToDecimal gives them, so 100 stays
            // 100 rather than 100.00.
            if (!NumberUtils.IsWholeNumber(nr))
            {
                decimal decimalNr = NumberUtils.TrimNumber(nr, DECIMALS);
                // The format forces two decimal places, so 5.1 turns into "005.10". Parsing that
                // back keeps the trailing zero because decimal stores its scale.
                string nrAsString = decimalNr.ToString("#000.00");
                return NumberUtils.ToDecimal(nrAsString);
            }
            else
            {
                return NumberUtils.ToDecimal(nr);
            }
        }

        /// <summary>
        /// Rounds a number like a percentage to 2 decimals and keeps both decimal places.
        /// For example: 99.556 gives 99.56 and 5 gives 5.00.
        /// </summary>
        public static decimal RoundAndAddZeros(object nr)
        {
            decimal decimalNr = NumberUtils.RoundPercentage(nr, DECIMALS);
            // Same round trip, so the 100 and 0 that RoundPercentage returns without decimals come
            // back as 100.00 and 0.00.
            string nrAsString = decimalNr.ToString("#000.00");
            return NumberUtils.ToDecimal(nrAsString);
        }

        /// <summary>
        /// Returns the formated kennzahlenjahr for fields that require a string and not a number
        /// Returns strings like 2014_2015
        /// </summary>
        public static string GetFormatedKennzahlenjahr(int kennzahlenJahr)
        {
            return (kennzahlenJahr).ToString() + "_" + (kennzahlenJahr + 1).ToString();
        }

        /// <summary>
        /// Gets a date formate like this: 2012-3-5
        /// </summary>
        public static string GetFormatedDate()
        {
            return string.Format("{0}-{1}-{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
    }
}
