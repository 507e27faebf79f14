using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace OP.Util
{
    public static class Utils
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Method converts a xml elemnt string into a date
        /// It has to have the format YYYY-MM-DD
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static DateTime  FormatDateFromXML(this XElement p)
        {
            DateTime date = DateTime.MinValue;
            // p must not be null, because p.Value is read outside the try block and would throw to
            // the caller.
            string stringDate = p.Value;
            try
            {
                if (!string.IsNullOrWhiteSpace(stringDate) )
                {                   
                    date = GetSplitFormattedDate(stringDate);
                }                
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Console.WriteLine(ex);
            }
            return date;
        }
        /// <summary>
        /// Method formats a date from a DB string (yyyy-MM-dd HH:mm)
        /// into a short date:, thus the time is lost.
        /// </summary>
        /// <param name="aDate"></param>
        /// <returns></returns>
        public static string FormatDateFromDBString(string aDate)
        {
            DateTime date = DateTime.MinValue;
            try
            {
                // The pattern is not anchored, so strings longer than 10 characters pass. Only the
                // first 10 characters are taken as the date, and shorter matching input cannot
                // occur because the pattern needs 10.
                if (!string.IsNullOrWhiteSpace(aDate) && IsValidDateFromDBFormatInString(aDate))
                {
                    //eliminate time
                    string splittedString = aDate.Substring(0, 10);
                    date = GetSplitFormattedDate(splittedString);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Console.WriteLine(ex);
            }
            // A date that is missing or cannot be parsed is returned as an empty string, not as a
            // formatted MinValue.
            return FormatDateEvenIfItIsMinValue(date);
        }
        /// <summary>
        /// Converts a XML string (yyyy-MM-dd) into a date
        /// </summary>
        /// <param name="aDate"></param>
        /// <returns></returns>
        public static DateTime GetDateFromXMLString(string aDate)
        {
            DateTime date = DateTime.MinValue;
            try
            {
                if (!string.IsNullOrWhiteSpace(aDate) && IsValidDateFormatInString(aDate)  )
                {                   
                    date = GetSplitFormattedDate(aDate);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Console.WriteLine(ex);
            }


            return date;
        }
        /// <summary>
        /// Device retrieving the date splitted
        /// Splitted, format date is: yyyy-MM-dd
        /// </summary>
        /// <param name="stringDate"></param>
        /// <returns></returns>
        static DateTime GetSplitFormattedDate(string stringDate )
        {
            DateTime date = DateTime.MinValue;
            // Empty entries are removed, so "2016--08-24" still splits into three parts. Any count
            // other than three gives MinValue. An out-of-range month or day makes the DateTime
            // constructor throw, and the callers catch that.
            string[] dateParts = stringDate.Split(new string[] { "-" },StringSplitOptions.RemoveEmptyEntries);
            //format yyyy-MM-dd
            if (dateParts.Length == 3)
            {
                date = new DateTime(RTUtils.CInt32Err(dateParts[0]), RTUtils.CInt32Err(dateParts[1]), RTUtils.CInt32Err(dateParts[2]));                
            }

            return date;
        }
        /// <summary>
        /// Checks if the delivered string is a valid date
        /// Ex.:
        /// <DIAGNOSEDATUM>2016-08-24</DIAGNOSEDATUM>
        /// Format: yyyy-mm-dd, optionally followed by a time
        /// </summary>
        /// <param name="dateString"></param>
        /// <returns></returns>
        public static bool IsValidDateFromDBFormatInString(string dateString)
        {
            //DB Format
            string pattern = @"\d{4}-\d{2}-\d{2}.*";                     
            if (Regex.IsMatch(dateString, pattern)) return true;
            
            return false;
        }
        /// <summary>
        /// Checks if the delivered string is a valid date
        /// </summary>
        /// <param name="dateString"></param>
        /// <returns></returns>
        public static bool IsValidDateFormatInString(string dateString)
        {                   
            //XMLFormat 
            string pattern = @"\d{4}-\d{2}-\d{2}";
            if (Regex.IsMatch(dateString, pattern)) return true;
            
            return false;
        }

        public static bool isDateValid(int year, int month, int day)
        {
            try
            {
                DateTime newDate = new DateTime(year, month, day);
                // Year 1, January 1 equals MinValue and is rejected, even though it can be
                // constructed.
                if (newDate > DateTime.MinValue) return true;
                return false;
            }
            catch
            {
                return false;
            }
        }
        public static bool IsDateMinValue(this DateTime datum)
        {
            if (datum == DateTime.MinValue) return true;
            else return false;
        }
        public static bool IsValidDate(string dateToCheck)
        {
            bool ret = false;
            DateTime diagnoseDateConverted;
            // A failed parse leaves MinValue, so a parsed value equal to MinValue is also treated
            // as invalid. Parsing uses the current culture.
            DateTime.TryParse(dateToCheck, out diagnoseDateConverted);
            if (!IsDateMinValue(diagnoseDateConverted))
            {
                ret = true;
            }
            return ret;
        }
        public static int GetMonthDifference(DateTime lValue, DateTime rValue)
        {
            // This counts only calendar months and ignores days, e.g. Jan 31 to Feb 1 gives 1.
            return Math.Abs((lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year));
        }
        public static int GetYearDifference(DateTime? lValue, DateTime? rValue)
        {
            if (lValue != null && rValue != null)
            {
                return Math.Abs(lValue.Value.Year - rValue.Value.Year);
            }
            return 0;
        }
        /// <summary>
        /// Formats a date as short date string, a min value is returned as the given default output
        /// </summary>
        /// <param name="date"></param>
        /// <param name="DefaultOutput"></param>
        /// <returns></returns>
        public static string FormatDateEvenIfItIsMinValue(DateTime date, string DefaultOutput = "")
        {
            return date == DateTime.MinValue ? DefaultOutput : date.ToShortDateString();
        }

        public static string FormatDateForXMLExport(this DateTime date)
        {
            return (date == DateTime.MinValue) ? string.Empty :  date.ToString("yyyy-MM-dd");
        }
        public static string FormatIntForXMLExport(this int value)
        {
            return (value == EmptyInt) ? string.Empty : value.ToString();
        }
        /// <summary>
        /// This function is used wehenver as string has to be concatenated from a list
        /// into a single string, separated by " | ".
        /// </summary>
        /// <param name="WerteList"></param>
        /// <returns></returns>
        public static string SetMoeglichkeitenFromList(List<string> WerteList)
        {
            StringBuilder strBuilder = new StringBuilder();
            foreach (string Tuple in WerteList)
            {
                if (Tuple != string.Empty)
                {
                    strBuilder.Append(Tuple);
                    // The separator is left out only for an entry equal to the last entry of the
                    // list. A duplicate of the last value earlier in the list also gets no
                    // separator, and if the last entry is empty, a trailing " | " remains.
                    if (WerteList.Count > 0)
                        if (Tuple != WerteList.LastOrDefault())
                            strBuilder.Append(" | ");
                }
            }
            return strBuilder.ToString();

        }
        /// <summary>
        /// This unitity function is meant to be used especially when there are several labels that has to be split apart by a given
        /// separator character
        /// For now I've taken the "|" char separator
        /// 
        /// </summary>
        private static string TagNameSeparator = "|";
        private static string EmptyStringReplacement = "----";
        public static string SetTagNamesFormatted(object str1)
        {
            return string.Format(@"{0}", FormatObjectToString(str1));
        }
        public static string SetTagNamesFormatted( object str1, object str2)
        {
            return string.Format(@"{1} {0} {2}",TagNameSeparator,FormatObjectToString(str1),  FormatObjectToString(str2));
        }
        public static string SetTagNamesFormatted( object str1, object str2, object str3)
        {
            return string.Format(@"{1} {0} {2} {0} {3}",TagNameSeparator,FormatObjectToString(str1), FormatObjectToString(str2), FormatObjectToString(str3));
        }
        public static string SetTagNamesFormatted( object str1, object str2, object str3, object str4)
        {
            // This four-value overload ends with a trailing space, unlike the others.
            return string.Format(@"{1} {0} {2} {0} {3} {0} {4} ",TagNameSeparator, FormatObjectToString(str1), FormatObjectToString(str2), FormatObjectToString(str3),FormatObjectToString(str4));
        }
        public static string SetTagNamesFormatted( object str1, object str2, object str3, object str4, object str5)
        {
            return string.Format(@"{1} {0} {2} {0} {3} {0} {4} {0} {5}",TagNameSeparator, FormatObjectToString(str1), FormatObjectToString(str2), FormatObjectToString(str3), FormatObjectToString(str4), FormatObjectToString(str5));
        }
        public static string SetTagNamesFormatted( object str1, object str2, object str3, object str4, object str5, object str6)
        {
            return string.Format(@"{1} {0} {2} {0} {3} {0} {4} {0} {5} {0} {6}",TagNameSeparator,FormatObjectToString(str1), FormatObjectToString(str2), FormatObjectToString(str3), FormatObjectToString(str4), FormatObjectToString(str5), FormatObjectToString(str6));
        }
        private static string FormatObjectToString( object o)
        {
            string retVal = string.Empty;
            if (o == null) return retVal;
            if (o is string)
            {
                string tmp = (string)o;
                // Empty strings, MinValue dates and the EmptyInt sentinel -999 are all shown as
                // "----", while null becomes an empty string. Types other than string, DateTime,
                // int and decimal produce a fixed message instead of throwing.
                if (string.IsNullOrWhiteSpace(tmp)) retVal = EmptyStringReplacement;
                else retVal = tmp;
            }
            else if (o is DateTime)
            {
                DateTime tmp; tmp = default(DateTime);
                tmp = (DateTime)o;
                if (IsDateMinValue(tmp)) retVal = EmptyStringReplacement;
                else retVal = tmp.ToShortDateString();
            }
            else if (o is int)
            {
                int tmp = (int)o;
                if (isValueEmpty(tmp)) retVal = EmptyStringReplacement;
                else retVal = tmp.ToString();
            }
            else if (o is Decimal)
            {
                Decimal tmp = (Decimal)o;
                // The decimal sentinel uses the same -999 as EmptyInt, so a real value of -999 is
                // shown as empty.
                if (isValueEmpty(tmp)) retVal = EmptyStringReplacement;
                else retVal = tmp.ToString();
            }
            else
            {
                retVal = "Unknown data Type, cannot be formatted";
            }
            return retVal;
        }
        /// <summary>
        /// We dont accept ICD-O-Histology the old data format anymore, which was e.g.. 2211
        /// 
        /// Rule XML-Validierung hält bisher ICDO_Histologie-Format (4-Stellen-ohne-Trenner) und sollte jetzt durch das neue Format (4-Stellen + 1-Prüfziffer) ersetzt werden 
        /// format 4 digits then "/" separator then one more digit, it does not need to be 3/0 (we accept anything)
        /// </summary>
        /// <param name="valToVerif"></param>
        /// <returns></returns>
        public static bool IsBadICDOHistologieTypeWhenValueIsNotEmpty(string valToVerif)
        {
            bool returnValue = false;
            if (!string.IsNullOrWhiteSpace(valToVerif))
            {
                string strRegex = string.Format(@"\d{{4}}/\d{{1}}");
                Regex re = new Regex(strRegex);
                bool is_match_strRegex = re.IsMatch(valToVerif);
                // The regex is not anchored, so the length check of exactly 6 is what limits the
                // value to the form "dddd/d", e.g. "8140/3". Empty or whitespace input counts as
                // not bad.
                if ((valToVerif.Length != 6) || (valToVerif.Length == 6 && (!is_match_strRegex)))
                    returnValue = true;
                else
                    returnValue = false;
            }
            return returnValue;
        }
        public static bool IsBadRegNrType( string aRegNr)
        {
            string strRegex = string.Format(@"\d{{3}}");//only 3 digits
            Regex re = new Regex(strRegex);
            bool is_match_strRegex = re.IsMatch(aRegNr);

            // The length of 3 together with an unanchored "\d{3}" means the value must be exactly
            // three digits. A null value throws on the Contains/IsMatch calls, since there is no
            // empty check here.
            if ((aRegNr.Length != 3) || (aRegNr.Length == 3 && (!is_match_strRegex)))
                return true;
            return false;
        }
        /// <summary>
        /// One digit or two for now is allowed
        /// </summary>
        /// <param name="HauptStandort"></param>
        /// <returns></returns>
        public static bool IsBadHauptStandortType( string HauptStandort)
        {
            string strRegex = string.Format(@"\d");//only 1 digits
            Regex re = new Regex(strRegex);
            bool is_match_strRegex = re.IsMatch(HauptStandort);

            string strRegex2 = string.Format(@"\d{{2}}");//only 2 digits
            Regex re2 = new Regex(strRegex2);
            bool is_match_strRegex2 = re2.IsMatch(HauptStandort);

            // Valid values are one or two digits; an empty string has length 0, passes every
            // condition and is reported as not bad.
            if (HauptStandort.Length > 2 ||
                (HauptStandort.Length == 1 && (!is_match_strRegex)) ||
                (HauptStandort.Length == 2 && (!is_match_strRegex2)))
                return true;

            return false;
        }
        public static bool isFallOutsideMatrixYears(DateTime inspectedDate)
        {
            // The accepted window is the eight years before the current year, e.g. in 2018 the
            // years 2010 to 2017 inclusive. A date in the current year is therefore outside the
            // window.
            int startYear = DateTime.Now.Year - 8;//2018-8=2010
            int prevYear = DateTime.Now.Year - 1;//2018-1=2017 (2010 to 2017 inlc for comparison)

            List<int> myMatrixTwentyTenDates = new List<int>();
            while (startYear <= prevYear)
            {
                myMatrixTwentyTenDates.Add(startYear);
                startYear++;
            }
            if (!myMatrixTwentyTenDates.Contains(inspectedDate.Year))
            {
                return true;
            }
            return false;
        }
        public static bool isBadOPSCodeTypeWhenValueIsNotEmpty(string valToVerify)
        {
            bool returnValue = false;
            if (!string.IsNullOrWhiteSpace(valToVerify))
            {
                string strRegex = string.Format(@"\d{{1}}-\d{{3}}.");//digit, followed by '-', followed by 3 digits
                Regex re = new Regex(strRegex);
                bool is_match_strRegex = re.IsMatch(valToVerify);
                // At least six characters are required, and the unanchored pattern needs a digit,
                // '-', three digits and one more character of any kind, e.g. "5-870.a". A
                // five-character value such as "2-300" is rejected.
                if (valToVerify.Length < 6)//2-300 is new OPS old format without dot
                    returnValue = true;
                else if (valToVerify.Length >= 6 && (!is_match_strRegex))
                    returnValue = true;
                else
                    returnValue = false;
            }
            return returnValue;
        }
        public static bool isNotCorrespondingToOPSCodeFromList( string valToVerify, List<string> correctValueList)
        {
            var returnValue = 0;
            foreach (string item in correctValueList)
            {
                // Each list entry is used as a regex prefix that must be followed by a digit
                // somewhere in the value. Regex metacharacters such as '.' inside an entry keep
                // their regex meaning. An empty list makes the count 0 equal to Count, so it
                // returns true.
                string strRegex = string.Format(@"{0}\d", item);
                Regex re = new Regex(strRegex);
                bool is_match_strRegex = re.IsMatch(valToVerify);
                if (!is_match_strRegex)
                {
                    returnValue++;
                }
            }
            if (returnValue == correctValueList.Count)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// No yearString is a valid one
        /// </summary>
        /// <param name="yearString"></param>
        /// <returns></returns>
        public static bool IsNotJJJJyearFormat(string yearString)
        {
            bool returnValue = false;
            if (!string.IsNullOrWhiteSpace(yearString))
            {
                string strRegex = string.Format(@"\d{{4}}");
                Regex re = new Regex(strRegex);
                bool is_match_strRegex = re.IsMatch(yearString);
                // Exactly four digits are valid. Empty or whitespace input is not reported as
                // invalid.
                if ((yearString.Length == 4) && is_match_strRegex)//OK
                    returnValue = false;
                else
                    returnValue = true; //not valid
            }
            return returnValue;

        }
        /// <summary>
        /// This function checks if a string can be parsed as a decimal number
        /// (2,5) (4.9) because each system wants different representations of the float digit
        /// </summary>
        /// <param name="inspectedValue"></param>
        /// <returns></returns>
        static bool isDecimalNumber(string inspectedValue)
        {
            Decimal val;
            var isDouble = Decimal.TryParse(inspectedValue, out val);
            if (isDouble) return true;
            else return false;
        }

        public static bool IsNumericObject(object Expression)
        {
            // Objects that are not strings are converted with the current culture and then parsed
            // with invariant rules and NumberStyles.Any, so thousands separators and currency
            // symbols count as numeric.
            var isNum = Double.TryParse(Convert.ToString(Expression), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out Double retNum);
            return isNum;
        }

        /// <summary>
        /// Checks if the string consists only of digits, commas and dots
        /// </summary>
        /// <param name="Expression"></param>
        /// <returns></returns>
        public static bool IsNumeric(this string Expression)
        {
            if (isValueEmpty(Expression)) return false;

            bool isNum = true;
            foreach (char c in Expression)
            {
                // Char.IsNumber also accepts non-ASCII digits and numeric symbols. No sign or
                // exponent is allowed, and "1.2.3" still passes, because the check only looks at
                // each character.
                if (!(Char.IsNumber(c) || c == ',' || c == '.'))
                {
                    isNum = false;
                    break;
                }
            }
            return isNum;
        }
        public static bool IsFractional(string expression)
        {
            bool isFraction = false;
            if (IsNumeric(expression))
            {
                isFraction = false;
            }
            else
            {
                // Spaces are removed and commas become dots before splitting on ';'. With more
                // than two parts, every part except the last is concatenated into the first
                // number, so "1;2;3" is checked as "12" against "3".
                var formattedExpression = expression.Trim().Replace(" ", string.Empty).Replace(",", ".");
                var splittedString = formattedExpression.Split(';');
                if (splittedString.Count() > 1) //expected is 2 elements back
                {
                    var trimmedStr1 = string.Join(string.Empty, splittedString.Take(splittedString.Count() - 1).ToArray());
                    var trimmedStr2 = splittedString.Last();
                    if (IsNumeric(trimmedStr1) && IsNumeric(trimmedStr2))
                    {
                        isFraction = true;
                    }
                }
            }
            return isFraction;
        }
        public static (double, double) GetFraction(string expression)
        {
            (double, double) fraction = (0, 0);
            // Input that IsNumeric accepts is never a fraction, so this returns (0, 0). The same
            // (0, 0) comes back when either side fails to parse as numeric.
            if (!IsNumeric(expression))
            {
                var formattedExpression = expression.Trim().Replace(" ", string.Empty).Replace(",", ".");
                var splittedString = formattedExpression.Split(';');
                if (splittedString.Count() > 1) //expected is 2 elements back
                {
                    var trimmedStr1 = string.Join(string.Empty, splittedString.Take(splittedString.Count() - 1).ToArray());
                    var trimmedStr2 = splittedString.Last();
                    if (IsNumeric(trimmedStr1) && IsNumeric(trimmedStr2))
                    {
                        var number1 = double.Parse(trimmedStr1, CultureInfo.InvariantCulture);
                        var number2 = double.Parse(trimmedStr2, CultureInfo.InvariantCulture);
                        fraction = (number1, number2);
                    }
                }
            }
            return fraction;
        }
        public static string GetPercentageComputed(string value)
        {
            string descTextResult = string.Empty;
            // Plain numbers are returned as they are, written with a dot as decimal separator, and
            // are not converted into a percentage.
            if (IsNumeric(value)) { return GetDouble(value).ToString(CultureInfo.InvariantCulture); }
            else if (IsFractional(value))
            {
                var result = GetFraction(value);
                // The second number is taken as a share of the first and rounded to a whole
                // percent, e.g. "8;2" gives 100 * 2 / 8 = 25. A first value of zero or less yields
                // an empty string, which also avoids division by zero.
                return result.Item1 > 0 ? ((int)Math.Round((100 * result.Item2) / result.Item1)).ToString(CultureInfo.InvariantCulture) : string.Empty;
            }
            return descTextResult;
        }
        public static double GetDouble(string value, double defaultValue)
        {
            if (isValueEmpty(value)) return defaultValue;

            double result;

            var numberGroupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
            // The value goes through culture-aware parsing only when the last group separator of
            // the current culture sits exactly three characters before the end, e.g. "5.000" under
            // a culture whose group separator is "." (LastIndexOf 1 + 4 = 5 = length), so it reads
            // as 5000 and not 5.0. Any other shape falls through to the invariant branch below.
            if (value.LastIndexOf(numberGroupSeparator) + 4 ==  value.Count())//number group separator must not be spearated by anything as 5000 means 5000
            {
                result = double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out result) ? result : defaultValue;
            }
            else
            {
                // Spaces are removed and commas become dots, so "1.234,5" turns into "1.234.5"
                // before the split.
                var formattedValue = value.Trim().Replace(" ", string.Empty).Replace(",", ".");
                var splittedValue = formattedValue.Split('.');
                if (splittedValue.Count() > 1) //expected is 2 elements back
                {
                    // Every part but the last is joined without a separator and the last part is
                    // kept as the fraction, so "1.234.5" becomes "1234.5". Only the last separator
                    // is treated as the decimal point.
                    formattedValue = string.Join(string.Empty, splittedValue.Take(splittedValue.Count() - 1).ToArray());
                    formattedValue = $"{formattedValue}.{splittedValue.Last()}";
                }
                // A string that is still not a number after normalising gives the default value
                // here as well.
                result = double.TryParse(formattedValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
            }

            return result;
        }

        public static double GetDouble(string value)
        {
            double defaultValue = 0;
            return GetDouble(value, defaultValue);
        }
        /// <summary>
        /// This function takes any given string and expects to be the decimal number in the format that the current interface is set
        /// expected would be format German  5,5
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        static decimal GetDecimal(string value, decimal defaultValue)
        {
            if (isValueEmpty(value)) return defaultValue;

            decimal result;
            var formattedValue = value.Trim().Replace(" ", string.Empty).Replace(",", ".");

            var splittedValue = formattedValue.Split('.');
            if (splittedValue.Count() > 1) //expected is 2 elements back
            {
                // Same rule as in GetDouble: only the last dot or comma is the decimal point, so
                // "1.234,56" becomes "1234.56".
                formattedValue = string.Join(string.Empty, splittedValue.Take(splittedValue.Count() - 1).ToArray());
                formattedValue = $"{formattedValue}.{splittedValue.Last()}";
            }

            // This overload throws on text that cannot be parsed; the public GetDecimal(string)
            // catches that and logs it.
            result = decimal.Parse(formattedValue, CultureInfo.InvariantCulture);
            return result;
        }
        /// <summary>
        /// Func with default value 0
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal GetDecimal(this string value)
        {
            decimal defaultValue;
            defaultValue = 0;
            // Empty or whitespace input returns 0 without logging, while unparsable text returns 0
            // after logging the error.
            if (isValueEmpty(value)) return defaultValue;
            try
            {
                return GetDecimal(value, defaultValue);
            }
            catch (Exception ex)
            {
                string message = string.Format("Value {0} could not be converted to decimal", value);
                log.Error(message, ex);
                return defaultValue;
            }
        }
        /// <summary>
        /// This function doe return a diff bertween 2 dates
        /// </summary>
        /// <param name="date1"></param>
        /// <param name="date2"></param>
        /// <returns></returns>
        public static double GetTimeDifferenceInDays(DateTime date1, DateTime date2)
        {
            // Duration() makes the result non-negative whatever the argument order. Fractional
            // days are kept.
            double daysMagnitude = date1.Subtract(date2).Duration().TotalDays;            
            return daysMagnitude;
        }
        /// <summary>
        /// This functions returns a Listof filenames wit hall extensions (param filter  = "*.*") given a certain path
        /// </summary>
        /// <param name="path"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static List<string> GetFileNames(string path, string filter)
        {
            // Directory.GetFiles throws if the path does not exist. Only the names without the
            // directory part are returned.
            List<string> fileNamesList = Directory.GetFiles(path, filter).ToList();
            for (var i = 0; i < fileNamesList.Count; i++)
                fileNamesList[i] = Path.GetFileName(fileNamesList[i]);
            

            return fileNamesList;
        }
        /// <summary>
        /// Returns a MinValue or a valid date from numbers given as strings
        /// First checks if the date is valid
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static DateTime GetDate(string year, string month, string day)
        {
            DateTime value = DateTime.MinValue;

            // Each part goes through RTUtils.CInt32Err; invalid combinations such as 2023-02-30
            // return MinValue instead of throwing.
            if (isDateValid(RTUtils.CInt32Err(year), RTUtils.CInt32Err(month), RTUtils.CInt32Err(day)))
                value = new DateTime(RTUtils.CInt32Err(year), RTUtils.CInt32Err(month), RTUtils.CInt32Err(day));            

            return value;
        }
        public static bool isValueEmpty(object obj)
        {
            return obj == null ? true : false;
        }
        public static bool isValueEmpty(this string val)
        {
            return string.IsNullOrWhiteSpace(val) ? true : false;
        }
        public static bool isValueEmpty(DateTime? val)
        {
            return val == null ? true : false;
        }
        public static bool isValueEmpty(this DateTime val)
        {
            return IsDateMinValue(val);
        }
        /// <summary>
        /// -999 marks an int with no value. This field is public and writable, and changing it
        /// affects isValueEmpty, FormatIntForXMLExport and FormatObjectToString.
        /// </summary>
        public static int EmptyInt = -999;
        public static bool isValueEmpty(this int val)
        {
            return val == EmptyInt ? true : false;
        }
        public static bool isValueEmpty(this decimal val)
        {
            // The decimal is compared with the int sentinel -999.
            return val == EmptyInt ? true : false;
        }
        /// <summary>
        /// This function computes the prozent of 2 values
        /// </summary>
        /// <param name="greaterValue"></param>
        /// <param name="smallerValue"></param>
        /// <param name="defaultReturnValue"></param>
        /// <returns></returns>
        public static string ComputeProzentWithProzentZeichen(int greaterValue, int smallerValue, string defaultReturnValue = "-")
        {
            string currentOverallProzent = defaultReturnValue;

            if (greaterValue != 0)
            {
                // The result is formatted with two decimals in the current culture, e.g. 1 of 3
                // gives "33.33%" or "33,33%".
                currentOverallProzent = ((RTUtils.CDecErr(smallerValue) * 100) / RTUtils.CDecErr(greaterValue)).ToString("N2") + "%";
            }
            return currentOverallProzent;
        }

        public static string ComputeProzentWithProzentZeichen(string greaterValue, string smallerValue, string defaultReturnValue)
        {
            string currentOverallPercent = defaultReturnValue;

            if (GetDecimal(greaterValue) != 0)
            {
                currentOverallPercent = ((GetDecimal(smallerValue) * 100) / GetDecimal(greaterValue)).ToString("N2") + "%";
            }
            return currentOverallPercent;
        }

        public static decimal ConvertGermanStringWithDecimalPointToDecimal(string val)
        {
            decimal returnValue = 0;
            if (!isValueEmpty(val))
            {
                try
                {

                    val = val.Replace("%", string.Empty);
                    val = val.Replace(',', '.');
                    if (IsNumeric(val))
                    {
                        // After commas become dots, a German value such as "12,5%" parses as 12.5.
                        // A value with a thousands dot and a decimal comma, such as "1.234,5",
                        // turns into "1.234.5", and Double.Parse throws on it, so the catch
                        // returns 0.
                        Double value = Double.Parse(val, NumberStyles.Any, CultureInfo.InvariantCulture);
                        return Convert.ToDecimal(value);
                    }//ok var converts , (german comma format) to . := US-JAVA too
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    return 0;//0
                }
            }
            return returnValue;

        }

        public static bool isNotEmptyStringOrZero(String str)
        {
            if (!string.IsNullOrWhiteSpace(str) && str != "0") return true;
            else return false;
        }

        /// <summary>
        /// Compares 2 dates is the first one smaller than the second or not
        /// If any date is a min value then simply returns false
        /// </summary>
        /// <param name="firstDate"></param>
        /// <param name="secondDate"></param>
        /// <returns></returns>
        public static bool IsFirstDateSmallerThanSecondDate(DateTime firstDate, DateTime secondDate)
        {
            bool retVal = false;

            if (!IsDateMinValue(firstDate) && !IsDateMinValue(secondDate))
            {
                if (firstDate < secondDate) retVal = true;
                else retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns one single Year or a List of Years from year -  year as a List
        /// </summary>
        /// <param name="startyear"></param>
        /// <param name="endYear"></param>
        /// <returns></returns>
        public static List<int> GetYearList(int startyear, int endYear)
        {
            List<int> Years = new List<int>();
            if (startyear < endYear)
            {
                for (int i = startyear; i <= endYear; i++)
                    Years.Add(i);
            }
            else if (startyear == endYear)
            {
                Years.Add(startyear);
            }
            // Reversed bounds are still accepted; the list always runs in ascending order.
            if (startyear > endYear)//feh-condition
            {
                for (int i = endYear; i <= startyear; i++)
                    Years.Add(i);
            }
            return Years;
        }

        public static string FormatTNMForDisplayingOnInterface(string strTNM)
        {
            var retVal = strTNM;
            if (!isValueEmpty(strTNM) && strTNM.Length > 2)
            {
                if (strTNM.Contains("TIS"))
                {
                    string newSTR = strTNM.Replace("TIS", "Tis");
                    retVal = newSTR;
                }
                else
                {
                    // The first two characters are kept and the rest is lower-cased, e.g. "T1A"
                    // becomes "T1a". Only values containing "TIS" take the other branch, which
                    // changes nothing but that substring.
                    retVal = strTNM.Substring(0, 2) + strTNM.Substring(2).ToLower();
                }

            }
            return retVal;
        }
        public static int GetQuarter(DateTime date)
        {
            // This maps months 1-3 to 1 and 10-12 to 4 by integer division.
            return (date.Month + 2) / 3;
        }
        public static bool GetBool(string value)
        {
            bool result = false;
            // Comparisons are case-sensitive; anything that is not "1" or "TRUE" gives false.
            if (value == "1" || value == "TRUE")
            {
                result = true;
            }
            else if (value == "0" || value == "FALSE")
            {
                result = false;
            }
            return result;
        }
        public static string FormatBoolToBitString(this bool value)
        {
            string result = "999";//default, unknown error
            if (value == true)
            {
                result = "1";
            }

            else if (value == false)
            {
                result = "0";
            }
            return result;
        }
        /// <summary>
        /// Pattern m-testx123testf comes back with 123, take care with that
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static int GetDigitsFromString(string input)
        {
            string regexPatternOnlyDigits = @"\d";
            StringBuilder sb = new StringBuilder();

            // All digits anywhere in the string are concatenated, so "a1b2" gives 12.
            foreach (Match match in Regex.Matches(input, regexPatternOnlyDigits))
            {
                sb.Append(match);
            }
            return RTUtils.CInt32Err(sb.ToString());
        }

        /// <summary>
        /// Prefixes a numeric string starting with a comma or a dot with "0"
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string FormatStringIfItStartsWithAComma(string input)
        {
            //contains a number only
            if (IsNumeric(input))
            {
                if (input.StartsWith(",") || input.StartsWith("."))
                {
                    return "0" + input;
                }
                return input;
            }
            return input;

        }

        /// <summary>
        /// Returns true if string does not contain PCO
        /// </summary>
        /// <param name="regNr"></param>
        /// <returns></returns>
        public static bool IsValidRegNr(string regNr)
        {
            // A null regNr throws here.
            if (!regNr.Contains("PCO")) return true;
            return false;
        }

        /// <summary>
        /// This function takes a decimal value converted to a string and formats it at defined rounded value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="nrOfDecimals"></param>
        /// <returns></returns>
        public static string GetRoundedDecimalFromString(this string value, int nrOfDecimals)
        {
            if (isValueEmpty(value)) return string.Empty;
            // The input goes through GetDecimal, so an unparsable value logs an error and rounds
            // as 0. Math.Round uses banker's rounding (2.5 becomes 2 at 0 decimals).
            string result = Math.Round(GetDecimal(value), nrOfDecimals).ToString(CultureInfo.InvariantCulture);
            return result;
        }

        /// <summary>
        /// This function takes a decimal value and formats it at defined round value
        /// </summary>
        /// <param name="score"></param>
        /// <param name="nrOfDecimals"></param>
        /// <returns></returns>
        public static string GetRoundedDecimal(this decimal score, int nrOfDecimals)
        {
            // decimal.ToString uses the current culture, and GetDecimal accepts either a comma or
            // a dot, so the round trip works in German and invariant cultures.
            return GetRoundedDecimalFromString(score.ToString(), nrOfDecimals);
        }

        public static string GetCurrentCulture()
        {
            return CultureInfo.CurrentCulture.Name;
        }

        /// <summary>
        /// This function checks if the specified index is in the array range.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="arrayLength"></param>
        /// <returns></returns>
        public static bool ArrayIsInBounds(int index, int arrayLength)
        {
            return index >= 0 && index < arrayLength;
        }
    }

}
