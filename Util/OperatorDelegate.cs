/*
 * Compares two decimals with one of five operators chosen by enum value, and compareValues sends
 * each operator to its own static delegate. Each alias member has the same number as the member it
 * names, so the switch treats both spellings alike.
 */
using System.ComponentModel;

namespace OP.Util
{
    public class OperatorDelegate
    {
        /// <summary>
        /// Description holds the operator symbol, read through ToDescription.
        /// </summary>
        public enum Operator
        {
            [Description("=")]
            Equal,
            [Description(">=")]
            GreaterOrEqual,
            [Description("<=")]
            LowerOrEqual,
            [Description("<")]
            Lower,
            [Description(">")]
            Greater,
            // The names the key-data plausibility checks use.
            LessThan = Lower,
            LessThanOrEqual = LowerOrEqual,
            GreaterThan = Greater,
            GreaterThanOrEqual = GreaterOrEqual
        };

        public delegate bool OperatorDlg<T>(T x, T y);  // Comparison operator delegate type

        public static bool compareValues(decimal value1, Operator anOperator, decimal value2)
        {
            // An empty description returns true at once. Each shown member yields a non-empty
            // text, either its symbol or its name when it has no Description, so this branch does
            // not fire for them.
            if (anOperator.ToDescription() == string.Empty)
            {
                return true;
            }

            bool retVal = false;

            switch (anOperator)
            {
                case Operator.Equal: retVal = EqualComparison(value1, value2);
                    break;

                case Operator.GreaterOrEqual: retVal = GreaterOrEqualComparison(value1, value2);
                    break;

                case Operator.LowerOrEqual: retVal = LowerOrEqualComparison(value1, value2);
                    break;

                case Operator.Lower: retVal = LowerComparison(value1, value2);
                    break;

                case Operator.Greater: retVal = GreaterComparison(value1, value2);
                    break;

                // Numbers outside the five defined values fall through here and give false.
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Each field holds a lambda for one comparison. The fields are public and not readonly, so
        /// one can be replaced, which also changes what compareValues returns.
        /// </summary>
        public static OperatorDlg<decimal> EqualComparison =
                (value1, value2) =>
                {
                    return value1 == value2;
                };

        public static OperatorDlg<decimal> GreaterComparison =
                (value1, value2) =>
                {
                    return value1 > value2;
                };

        public static OperatorDlg<decimal> LowerComparison =
               (value1, value2) =>
               {
                   return value1 < value2;
               };

        public static OperatorDlg<decimal> GreaterOrEqualComparison =
                (value1, value2) =>
                {
                    return value1 >= value2;
                };

        public static OperatorDlg<decimal> LowerOrEqualComparison =
                (value1, value2) =>
                {
                    return value1 <= value2;
                };
    }
}
