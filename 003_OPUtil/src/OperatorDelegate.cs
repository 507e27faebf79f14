/*
 * Evaluates a numeric comparison that is chosen at run time. The Operator enum names five
 * relations and tags each with its symbol as a Description. compareValues switches on the operator
 * and calls one of five static decimal delegates. Through the symbols, callers can show or parse
 * operators with EnumUtils.
 */
using System.ComponentModel;

namespace OP.Util
{
    public class OperatorDelegate
    {
        public delegate bool OperatorDlg<T>(T x, T y);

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
            Greater
        }

        /// <summary>
        /// The delegates are public static fields that are not read-only, so reassigning one
        /// changes what compareValues returns for that operator.
        /// </summary>
        public static OperatorDlg<decimal> EqualComparison = (value1, value2) => value1 == value2;
        public static OperatorDlg<decimal> GreaterComparison = (value1, value2) => value1 > value2;
        public static OperatorDlg<decimal> LowerComparison = (value1, value2) => value1 < value2;
        public static OperatorDlg<decimal> GreaterOrEqualComparison = (value1, value2) => value1 >= value2;
        public static OperatorDlg<decimal> LowerOrEqualComparison = (value1, value2) => value1 <= value2;

        public static bool compareValues(decimal value1, Operator anOperator, decimal value2)
        {
            // Returns true without comparing when the operator's description text is empty.
            if (anOperator.ToDescription() == string.Empty)
                return true;

            var result = false;

            switch (anOperator)
            {
                case Operator.Equal:
                    result = EqualComparison(value1, value2);
                    break;
                case Operator.GreaterOrEqual:
                    result = GreaterOrEqualComparison(value1, value2);
                    break;
                case Operator.LowerOrEqual:
                    result = LowerOrEqualComparison(value1, value2);
                    break;
                case Operator.Lower:
                    result = LowerComparison(value1, value2);
                    break;
                case Operator.Greater:
                    result = GreaterComparison(value1, value2);
                    break;
                // A value outside the five members, such as (Operator)7, lands here, and the
                // result stays false.
                default:
                    break;
            }

            return result;
        }
    }        
}
