using System;
using System.Globalization;

namespace OP.Util
{
    /// <summary>
    /// Static helpers for numbers passed as object. Most conversions turn null, empty or unparsable
    /// input into a fixed value instead of throwing.
    /// </summary>
    public class NumberUtils
    {
        private static Random random = new Random();

        private NumberUtils()
        {
            ;
        }

        /// <summary>
        /// Checks only the runtime type of the boxed value, so numeric text or a char is neither an
        /// integer nor a decimal here.
        /// </summary>
        public static bool IsInteger(object aNumber)
        {
            return ((aNumber is short) || (aNumber is int) || (aNumber is long)
                || (aNumber is ushort) || (aNumber is uint) || (aNumber is ulong)
                || (aNumber is byte) || (aNumber is sbyte));
        }

        public static bool IsDecimal(object number)
        {
            return ((number is float) || (number is double) || (number is decimal));
        }

        public static bool IsNumber(object number)
        {
            return (IsInteger(number) || IsDecimal(number));
        }

        /// <summary>
        /// Both operands are first brought to the higher-ranked of their two types, so int plus
        /// double gives a double. Sums of byte, sbyte, short or ushort come back as int, following
        /// C# promotion.
        /// </summary>
        public static object Add(object m, object n)
        {
            ConvertTypes(ref m, ref n);

            if (n is int) return ((int)m + (int)n);
            if (n is short) return ((short)m + (short)n);
            if (n is long) return ((long)m + (long)n);
            if (n is ushort) return ((ushort)m + (ushort)n);
            if (n is uint) return ((uint)m + (uint)n);
            if (n is ulong) return ((ulong)m + (ulong)n);
            if (n is byte) return ((byte)m + (byte)n);
            if (n is sbyte) return ((sbyte)m + (sbyte)n);
            if (n is float) return ((float)m + (float)n);
            if (n is double) return ((double)m + (double)n);
            if (n is decimal) return ((decimal)m + (decimal)n);

            // Reached when the common type is not numeric, for example when one operand is a
            // string.
            throw new ArgumentException(string.Format("'{0}' and/or '{1}' are not one of the supported numeric types.", m, n));
        }

        /// <summary>
        /// Null converts to 0 and counts as zero. Anything Convert.ToDecimal rejects, such as
        /// non-numeric text, counts as not zero.
        /// </summary>
        public static bool IsNumberZero(object m)
        {
            try
            {
                decimal number = Convert.ToDecimal(m);
                if (number == 0)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static object Subtract(object m, object n)
        {
            ConvertTypes(ref m, ref n);

            if (n is int) return ((int)m - (int)n);
            if (n is short) return ((short)m - (short)n);
            if (n is long) return ((long)m - (long)n);
            if (n is ushort) return ((ushort)m - (ushort)n);
            if (n is uint) return ((uint)m - (uint)n);
            if (n is ulong) return ((ulong)m - (ulong)n);
            if (n is byte) return ((byte)m - (byte)n);
            if (n is sbyte) return ((sbyte)m - (sbyte)n);
            if (n is float) return ((float)m - (float)n);
            if (n is double) return ((double)m - (double)n);
            if (n is decimal) return ((decimal)m - (decimal)n);

            throw new ArgumentException(string.Format("'{0}' and/or '{1}' are not one of the supported numeric types.", m, n));
        }

        public static object Multiply(object m, object n)
        {
            ConvertTypes(ref m, ref n);

            if (n is int) return ((int)m * (int)n);
            if (n is short) return ((short)m * (short)n);
            if (n is long) return ((long)m * (long)n);
            if (n is ushort) return ((ushort)m * (ushort)n);
            if (n is uint) return ((uint)m * (uint)n);
            if (n is ulong) return ((ulong)m * (ulong)n);
            if (n is byte) return ((byte)m * (byte)n);
            if (n is sbyte) return ((sbyte)m * (sbyte)n);
            if (n is float) return ((float)m * (float)n);
            if (n is double) return ((double)m * (double)n);
            if (n is decimal) return ((decimal)m * (decimal)n);

            throw new ArgumentException(string.Format("'{0}' and/or '{1}' are not one of the supported numeric types.", m, n));
        }

        /// <summary>
        /// Integer operands use integer division, so 7 / 2 gives 3. A zero divisor throws for
        /// integer and decimal types but gives infinity or NaN for float and double.
        /// </summary>
        public static object Divide(object m, object n)
        {
            ConvertTypes(ref m, ref n);

            if (n is int) return ((int)m / (int)n);
            if (n is short) return ((short)m / (short)n);
            if (n is long) return ((long)m / (long)n);
            if (n is ushort) return ((ushort)m / (ushort)n);
            if (n is uint) return ((uint)m / (uint)n);
            if (n is ulong) return ((ulong)m / (ulong)n);
            if (n is byte) return ((byte)m / (byte)n);
            if (n is sbyte) return ((sbyte)m / (sbyte)n);
            if (n is float) return ((float)m / (float)n);
            if (n is double) return ((double)m / (double)n);
            if (n is decimal) return ((decimal)m / (decimal)n);

            throw new ArgumentException(string.Format("'{0}' and/or '{1}' are not one of the supported numeric types.", m, n));
        }

        /// <summary>
        /// An arithmetic function that performs the rounding of a number.
        /// </summary>
        /// <param name="value">A decimal to be rounded</param>
        /// <param name="decimalplaces">Number of digits after the decimal point to use</param>
        public static decimal Round(decimal value, int decimalplaces)
        {
            // Uses the default banker's rounding: 2.345 to two places gives 2.34, while the object
            // overload gives 2.35. Calls with a decimal argument bind here.
            return Math.Round(value, decimalplaces);
        }

        /// <summary>
        /// An arithmetic function that performs the rounding of a number.
        /// </summary>
        /// <param name="value">A double to be rounded</param>
        /// <param name="decimalplaces">Number of digits after the decimal point to use</param>
        public static decimal Round(object value, int decimalplaces)
        {
            decimal d = ToDecimal(value);
            return Math.Round(d, decimalplaces, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// When rounding yields a whole value, the unrounded input is rounded again to zero places,
        /// so the result carries no scale: 2.999 at two places gives 3, not 3.00.
        /// </summary>
        public static decimal RoundAndTrimIfWholeNumber(object value, int decimalplaces)
        {
            decimal d = ToDecimal(value);
            decimal roundedDecimalValue = Math.Round(d, decimalplaces, MidpointRounding.AwayFromZero);

            if (!IsWholeNumber(roundedDecimalValue))
            {
                return roundedDecimalValue;
            }
            else
            {
                return Math.Round(d, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Use this method only for calculating percentage values! It will round a decimal value but it will remove the 
        /// decimals if it is equal to 100 or 0.00
        /// Example: 
        /// value = 99.999; roundPercentage(value, 2) returns: 100 => 100
        /// value = 99.452; roundPercentage(value, 2) returns: 99.45 => 99.45
        /// value = 98.996; roundPercentage(value, 2) returns: 99.00 => 99.00
        /// value = 25.324; roundPercentage(value, 2) returns: 25.32 => 25.32
        /// value = 0.00; roundPercentage(value, 2) returns: 0.00 => 0
        /// </summary>
        public static decimal RoundPercentage(object value, int decimalplaces)
        {
            decimal d = ToDecimal(value);
            decimal roundedDecimalValue = Math.Round(d, decimalplaces, MidpointRounding.AwayFromZero);

            // Decimal equality ignores scale, so 100.00 matches here, and Math.Round then drops
            // its trailing zeros.
            if (roundedDecimalValue == 100 || roundedDecimalValue == 0)
                return Math.Round(roundedDecimalValue);
            else
                return roundedDecimalValue;
        }

        /// <summary>
        /// Use this method only for calculating percentage values! It will round a decimal value but it will remove the 
        /// decimals if it is equal to 100 or 0.00 and return a string value
        /// Example: 
        /// value = 99.999; roundPercentageAsStringGerman(value, 2) returns: 100 => "100"
        /// value = 99.452; roundPercentageAsStringGerman(value, 2) returns: 99.45 => "99.45"
        /// value = 98.996; roundPercentageAsStringGerman(value, 2) returns: 99.00 => "99.00"
        /// value = 25.324; roundPercentageAsStringGerman(value, 2) returns: 25.32 => "25.32"
        /// value = 0.00; roundPercentageAsStringGerman(value, 2) returns: 0.00 => "0"
        /// </summary>
        public static string RoundPercentageAsStringGerman(object value, int decimalplaces)
        {
            // Only the parsing uses German culture. Both ToString calls format with the current
            // culture, and "N" adds group separators.
            string formatter = decimalplaces != 0 ? "N" + decimalplaces : string.Empty;
            decimal d = ToDecimalGermanCulture(value);
            decimal roundedDecimalValue = Math.Round(d, decimalplaces, MidpointRounding.AwayFromZero);

            if (roundedDecimalValue == 100 || roundedDecimalValue == 0)
                return Math.Round(roundedDecimalValue).ToString();
            else
                return roundedDecimalValue.ToString(formatter);
        }

        /// <summary>
        /// Performs calculation(firstNumber/SecondNumber) in percent *100.
        /// </summary>
        /// <param name="firstNumber">One number.</param>
        /// <param name="secondNumber">Second number</param>
        /// <returns>returns a number</returns>
        public static object evalPercent(object firstNumber, object secondNumber)
        {
            // The result is always a boxed double, produced by roundNumber, whatever the operand
            // types.
            object result = (IsInteger(firstNumber) && IsInteger(secondNumber))
                ? Divide(Convert.ToDecimal(firstNumber), secondNumber)
                : Divide(firstNumber, secondNumber);
            result = Multiply(result, 100);
            result = roundNumber(result, 2);
            return result;
        }

        /// <summary>
        /// Performs rounding for a number.
        /// </summary>
        /// <param name="num">Number to comute.</param>
        /// <param name="precision">Precision.(Number decimal places).</param>
        public static object roundNumber(object num, int precision)
        {
            // Scales by 10^precision, rounds with banker's rounding and scales back, so 0.125 at
            // two places gives 0.12. The second Math.Round removes floating-point residue left by
            // the division.
            double rounding = Math.Round((Convert.ToDouble(num) * Math.Pow(10, precision))) / (Math.Pow(10, precision));
            return Math.Round(rounding, precision, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Truncates a number to the given decimal places.
        /// </summary>
        /// <param name="num">a number to comute.</param>
        /// <param name="precision">Precision.(Number decimal places)</param>
        public static decimal TrimNumber(object num, int precision)
        {
            decimal decimalValue = ToDecimal(num);
            // precision must be between 0 and 9. 10^10 overflows int and Convert.ToInt32 throws,
            // and a negative precision converts to 0 so the division throws.
            int rounding = Convert.ToInt32(Math.Pow(10, precision));
            // Truncate cuts toward zero, so 99.559 gives 99.55 and -1.239 gives -1.23.
            return Math.Truncate(decimalValue * rounding) / rounding;
        }

        /// <summary>
        /// Converts the operand whose TypeCode ranks lower to the other's type (Int32 &lt; UInt32
        /// &lt; Int64 &lt; Double &lt; Decimal). A negative value meeting an unsigned type, such as
        /// -1 with a uint, throws OverflowException.
        /// </summary>
        public static void ConvertTypes(ref object first, ref object second)
        {
            TypeCode firstType = Convert.GetTypeCode(first);
            TypeCode secondType = Convert.GetTypeCode(second);

            if (firstType > secondType)
            {
                second = Convert.ChangeType(second, firstType);
            }
            else
            {
                first = Convert.ChangeType(first, secondType);
            }
        }

        /// <summary>
        /// Casts an object to a decimal nmbr.
        /// </summary>
        public static decimal ToDecimal(object aValue)
        {
            try
            {
                decimal decNmbr = default(decimal);

                // Null, DBNull and empty text give 0, the same as text that fails to parse.
                if (aValue == null || aValue == DBNull.Value) return decNmbr;

                if (aValue is string && ((string)aValue).Equals(string.Empty))
                {
                    return decNmbr;
                }

                // Parses the ToString text with the current culture. Under de-DE, "4.5" reads '.'
                // as a group separator and gives 45.
                if (decimal.TryParse(aValue.ToString(), out decNmbr))
                {
                    return decNmbr;
                }
                else
                {
                    // if it doesn't parse then this method needs to ensure a correct return of a decimal
                    return Decimal.Zero;
                }
            }
            catch
            {
                // if it doesn't parse then this method needs to ensure a correct return of a decimal
                return Decimal.Zero;
            }
        }

        /// <summary>
        /// Casts an object to a decimal nmbr but uses the german culture to parse the string values.
        /// Example: 
        /// NumberUtils.ToDecimalGermenCulture("4,5") will return 4.5; 
        /// ToDecimalGermenCulture(4,5) will return 4.5; whereas
        /// ToDecimal(4,5) it will 45!
        /// 
        /// NumberUtils.ToDecimalGermenCulture("0,0000") will return 0.0000; 
        /// </summary>
        public static decimal ToDecimalGermanCulture(object aValue)
        {
            // Any also accepts currency symbols, exponents and parentheses for negatives.
            NumberStyles style = System.Globalization.NumberStyles.Any;
            CultureInfo provider = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");

            try
            {
                decimal decNmbr = default(decimal);

                if (aValue == null || aValue == DBNull.Value) return decNmbr;

                if (aValue is string && ((string)aValue).Equals(string.Empty))
                {
                    return decNmbr;
                }

                if (decimal.TryParse(aValue.ToString(), style, provider, out decNmbr))
                {
                    return decNmbr;
                }
                else
                {
                    // if it doesn't parse then this method needs to ensure a correct return of a decimal
                    return decNmbr;
                }
            }
            catch
            {
                // if it doesn't parse then this method needs to ensure a correct return of a decimal
                return Decimal.Zero;
            }
        }

        /// <summary>
        /// Converts an object to a decimal, or returns the minimum decimal value possible if it is empty or invalid.
        /// </summary>
        public static decimal ToMinDecimal(object aValue)
        {
            try
            {
                // All 96 mantissa bits set with the sign flag is decimal.MinValue.
                decimal decNmbr = new Decimal(-1, -1, -1, true, 0);
                if (aValue == null || aValue == DBNull.Value) return decNmbr;

                if (aValue is string && ((string)aValue).Equals(string.Empty))
                {
                    return decNmbr;
                }

                // Unlike ToDecimal, text that fails to convert throws here and yields the
                // sentinel, not 0.
                decNmbr = Convert.ToDecimal(aValue);
                return decNmbr;
            }
            catch
            {
                return new Decimal(-1, -1, -1, true, 0);
            }
        }

        /// <summary>
        /// Converts an object to a decimal, or returns the maximum decimal value possible if it is empty or invalid.
        /// </summary>
        public static decimal ToMaxDecimal(object aValue)
        {
            try
            {
                // The same bits without the sign flag are decimal.MaxValue.
                decimal decNmbr = new Decimal(-1, -1, -1, false, 0);
                if (aValue == null || aValue == DBNull.Value) return decNmbr;

                if (aValue is string && ((string)aValue).Equals(string.Empty))
                {
                    return decNmbr;
                }

                decNmbr = Convert.ToDecimal(aValue);
                return decNmbr;
            }
            catch
            {
                return new Decimal(-1, -1, -1, false, 0);
            }
        }

        /// <summary>
        /// max is exclusive, so RandomNumber(1, 6) returns 1 to 5. A min greater than max throws.
        /// </summary>
        public static int RandomNumber(int min, int max)
        {
            return random.Next(min, max);
        }

        /// <summary>
        /// Returns true if the number has no decimals like 20.000 or 20,00 or 20,
        /// False for example fro 20.1 or 20.2235
        /// </summary>
        public static bool IsWholeNumber(object aValue)
        {
            decimal d = ToDecimal(aValue);

            // Unparsable input becomes 0 and therefore counts as whole.
            if (d == Math.Round(d))
                return true;
            else return false;
        }

        /// <summary>
        /// Returns the fractional digits as an int, truncated: 12.345 with 2 gives 34, and -12.345
        /// gives -34.
        /// </summary>
        public static int GetDecimals(object aValue, int nmbOfDecimals)
        {
            int value1 = (int)Math.Pow(10, nmbOfDecimals);
            decimal d = ToDecimal(aValue);

            return (int)((d) * value1 - ((int)d * value1));
        }

        /// <summary>
        /// This function returns a string number 4 like '4%'.
        /// The parameters can be numbers or strings like 4 or '4'.
        /// Values up to 1 are multiplied by 100, so '0.04' returns '4.00%' while 4 returns '4%'.
        /// </summary>
        public static string GetNumberAsPercentage(object value)
        {
            if (value is string || IsNumber(value))
            {
                // Text is parsed with the current culture. Values up to and including 1, zero and
                // negatives too, are scaled: 0.5 gives "50.0%" and 1 gives "100%".
                decimal d = ToDecimal(value);

                // this is the case when the % italic field has a defult value
                if (d <= 1)
                    return (d * 100).ToString() + "%";
                else
                    return d.ToString() + "%";
            }
            else
            {
                // Null and non-numeric objects such as a bool land here.
                return "0" + "%";
            }
        }
    }
}
