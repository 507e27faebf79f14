using log4net;
using OP.Edc.Logic;
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace OP.Util
{
    public class Utils
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static string TagNameSeparator = "|";

        private static string EmptyStringReplacement = "----";

        /// <summary>
        /// Marks an int as empty for isValueEmpty and for the display text. A real value of -100
        /// therefore cannot be told apart from empty.
        /// </summary>
        public static int EmptyInt = -100;

        /// <summary>
        /// Format from XML
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
     
        public static DateTime FormatDateFromXML(XElement p)
        {
            DateTime retDate = DateTime.MinValue;
            try
            {
                // Whitespace or text without dashes is not "" and gets past this check, but then
                // fails the three-part test.
                if (p.Value != "")
                {
                    // Year, month and day are read as "yyyy-mm-dd". Any other part count leaves
                    // MinValue. Errors from CInt32Err or the DateTime constructor are logged and
                    // also give MinValue.
                    string[] temp = p.Value.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                    if (temp.Length == 3)
                    {
                        retDate = new DateTime(p.Value.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)[0].CInt32Err(),
                            p.Value.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)[1].CInt32Err(),
                            p.Value.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)[2].CInt32Err());
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Console.WriteLine(ex);
            }
            return retDate;
        }

        /// <summary>
        /// Formats the given string "yyyy-mm-dd" into DateTime
        /// </summary>
        /// <param name="aDate"></param>
        /// <returns></returns>
        public static DateTime FormatDateFromString(string aDate)
        {
            DateTime retDate = DateTime.MinValue;
            try
            {
                // Null is not "" and reaches Split. The NullReferenceException that follows is
                // caught, and MinValue is returned.
                if (aDate != "")
                {
                    bool bTempSuccess = false;
                    string[] temp = aDate.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                    if (temp.Length == 3)
                    {
                        retDate = new DateTime(
                            aDate.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)[0].CInt32Err(),
                            aDate.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)[1].CInt32Err(),
                            aDate.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)[2].CInt32Err());
                        bTempSuccess = true;
                    }

                    if (!bTempSuccess)
                    {
                        // The fallback uses the current culture. Text it cannot parse throws and
                        // is caught, so the result stays MinValue.
                        retDate = DateTime.Parse(aDate);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Console.WriteLine(ex);
            }
            return retDate;
        }

        /// <summary>
        /// Checks whether the given date is valid or not
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static bool isDateValid(int year, int month, int day)
        {
            try
            {
                DateTime dt = new DateTime(year, month, day);

                // DateTime.MinValue itself, 0001-01-01, is treated as invalid because MinValue
                // stands for "no date" throughout this class.
                if (dt > DateTime.MinValue)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            { return false; }
        }


        public static bool IsDateMinValue(DateTime datum)
        {
            if (datum == DateTime.MinValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Computes the month difference for the given DateTime dates
        /// </summary>
        /// <param name="lValue"></param>
        /// <param name="rValue"></param>
        /// <returns></returns>
        public static int GetMonthDifference(DateTime lValue, DateTime rValue)
        {
            // Counts only calendar months and ignores days. For example 31 Jan and 1 Feb give 1,
            // while 1 Jan and 31 Jan give 0. The result is never negative, whatever the argument
            // order.
            return Math.Abs((lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year));
        }

        /// <summary>
        /// Checks whether the given DateTime is MinValue and returns then empty string or the shortdate string
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string FormatDateEvenIfItIsMinValue(DateTime date)
        {
            if (date == DateTime.MinValue)
            {
                return string.Empty;
            }
            else
            {
                return date.ToShortDateString();
            }

        }

        /// <summary>
        /// Sets the Moeglichkeiten text from given List value.
        /// </summary>
        /// <param name="WerteList"></param>
        /// <returns></returns>
        public static string SetMoeglichkeitenFromList(List<string> WerteList)
        {
            StringBuilder builder = new StringBuilder();
            foreach (string value in WerteList)
            {
                if (value != string.Empty)
                {
                    builder.Append(value);
                    // Compares by value and not by position. If a duplicate of the last element
                    // appears earlier, no separator follows it, and the list's empty strings are
                    // skipped without fixing a trailing separator. For example ["a","b","a"] gives
                    // "ab | a" instead of "a | b | a".
                    if (WerteList.Count > 0 && value != WerteList.LastOrDefault())
                    {
                        builder.Append(" | ");
                    }
                }

            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns a string with the given Tag Names, separated by the "|" sign
        /// </summary>
        /// <param name="str1"></param>
        /// <returns></returns>
        public static string SetTagNamesFormatted(object str1)
        {
            return string.Format("{0}", FormatObjectToString(str1));
        }

        /// <summary>
        /// Returns a string with the given Tag Names, separated by the "|" sign
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <returns></returns>
        public static string SetTagNamesFormatted(object str1, object str2)
        {
            return string.Format("{1} {0} {2}", TagNameSeparator, FormatObjectToString(str1), FormatObjectToString(str2));
        }

        /// <summary>
        /// Returns a string with the given Tag Names, separated by the "|" sign
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="str3"></param>
        /// <returns></returns>
        public static string SetTagNamesFormatted(object str1, object str2, object str3)
        {
            return string.Format("{1} {0} {2} {0} {3}", TagNameSeparator, FormatObjectToString(str1), FormatObjectToString(str2), FormatObjectToString(str3));
        }

        /// <summary>
        /// Returns a string with the given Tag Names, separated by the "|" sign
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="str3"></param>
        /// <param name="str4"></param>
        /// <returns></returns>
        public static string SetTagNamesFormatted(object str1, object str2, object str3, object str4)
        {
            // Unlike the other overloads, this format ends with a trailing space.
            return string.Format("{1} {0} {2} {0} {3} {0} {4} ", TagNameSeparator, FormatObjectToString(str1), FormatObjectToString(str2), FormatObjectToString(str3), FormatObjectToString(str4));
        }

        /// <summary>
        /// Returns a string with the given Tag Names, separated by the "|" sign
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="str3"></param>
        /// <param name="str4"></param>
        /// <param name="str5"></param>
        /// <returns></returns>
        public static string SetTagNamesFormatted(object str1, object str2, object str3, object str4, object str5)
        {
            return string.Format("{1} {0} {2} {0} {3} {0} {4} {0} {5}", TagNameSeparator, FormatObjectToString(str1), FormatObjectToString(str2), FormatObjectToString(str3), FormatObjectToString(str4), FormatObjectToString(str5));
        }


        /// <summary>
        /// Formats the given object to a string
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private static string FormatObjectToString(object o)
        {
            // Null gives the empty string. Blank strings, MinValue dates and EmptyInt all give
            // EmptyStringReplacement, so "empty" shows differently from null.
            string retVal = string.Empty;
            if (o == null)
            {
                return retVal;
            }
            else
            {
                if (o is string)
                {
                    string testVal = (string)o;
                    if (string.IsNullOrWhiteSpace(testVal))
                    {
                        retVal = EmptyStringReplacement;
                    }
                    else
                    {
                        retVal = testVal;
                    }
                }
                else if (o is DateTime)
                {
                    DateTime testDateVal = new DateTime();
                    testDateVal = (DateTime)o;
                    if (IsDateMinValue(testDateVal))
                    {
                        retVal = EmptyStringReplacement;
                    }
                    else
                    {
                        retVal = testDateVal.ToShortDateString();
                    }
                }
                else if (o is Int32)
                {
                    Int32 testIndetVal = (Int32)o;
                    if (isValueEmpty(testIndetVal))
                    {
                        retVal = EmptyStringReplacement;
                    }
                    else
                    {
                        retVal = testIndetVal.ToString();
                    }
                }
                else if (o is int)
                {
                    int testIndetVal = (int)o;
                    if (isValueEmpty(testIndetVal))
                    {
                        retVal = EmptyStringReplacement;
                    }
                    else
                    {
                        retVal = testIndetVal.ToString();
                    }
                }
                else
                {
                    // Types other than string, DateTime and int are shown as this fixed text, not
                    // through ToString.
                    retVal = "Unknown data Type, cannot be formatted";
                }
            }
            return retVal;
        }
        /// <summary>
        /// Checks if the given value is bad icdo histologie type when value is not empty.
        /// </summary>
        /// <param name="valToVerif"></param>
        /// <returns></returns>
        public static bool IsBadICDOHistologieTypeWhenValueIsNotEmpty(string valToVerif)
        {
            bool retVal = false;

            if (!string.IsNullOrWhiteSpace(valToVerif))
            {
                // IsMatch is not anchored, so the Length == 6 check is what limits the value to
                // exactly "dddd/d".
                System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(string.Format(@"\d{{4}}/\d{{1}}"));
                bool res = regEx.IsMatch(valToVerif);
                // Whitespace-only input never reaches this check, so it counts as not bad.
                if (valToVerif.Length != 6 || (valToVerif.Length == 6 && !res))
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Checks wether the given value is a good tumordiagnose icd10 type or not when the value is not empty.
        /// </summary>
        /// <param name="valToVerif"></param>
        /// <returns></returns>
        public static bool IsGoodTumordiagnoseICD10TypeWhenValueIsNotEmpty(string valToVerif)
        {
            bool retVal = false;

            if (!string.IsNullOrWhiteSpace(valToVerif))
            {
                List<string> listGoodTumordiagnoses = new List<string>() { "D05.1", "D05.7", "D05.9" };

                if (valToVerif.Contains("C50.") || listGoodTumordiagnoses.Contains(valToVerif))
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }

            return retVal;
        }


        /// <summary>
        /// Check if the given RegNr is bad TNM type or not.
        /// </summary>
        /// <param name="aRegNr"></param>
        /// <returns></returns>
        public static bool IsBadRegNrType(string aRegNr)
        {
            // Like the other checks, the match is unanchored, and the length check of 3 makes it
            // exact. Unlike them, null input throws here.
            System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(string.Format(@"\d{{3}}"));
            bool res = regEx.IsMatch(aRegNr);
            if (aRegNr.Length != 3 || (aRegNr.Length == 3 && !res))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the given string is a HauptStandort bad type or not
        /// </summary>
        /// <param name="HauptStandort"></param>
        /// <returns></returns>
        public static bool IsBadHauptStandortType(string HauptStandort)
        {
            System.Text.RegularExpressions.Regex regExSingleDigit = new System.Text.RegularExpressions.Regex(string.Format(@"\d"));
            bool resSingleDigit = regExSingleDigit.IsMatch(HauptStandort);

            System.Text.RegularExpressions.Regex regExDoubleDigit = new System.Text.RegularExpressions.Regex(string.Format(@"\d{{2}}"));
            bool resDoubleDigit = regExDoubleDigit.IsMatch(HauptStandort);

            // Accepts only the empty string, one digit or two digits. Anything longer than two
            // characters is always bad, and null throws.
            if (HauptStandort.Length > 2 || (HauptStandort.Length == 1 && !resSingleDigit) || (HauptStandort.Length == 2 && !resDoubleDigit))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Is used to check wether the inspected value is outside the matrix list or not. True is returned when it is outside.
        /// </summary>
        /// <param name="inspectedDate"></param>
        /// <returns></returns>
        public static bool isFallOutsideMatrixYears(DateTime inspectedDate)
        {
            // The window is the eight years from Now.Year - 8 to Now.Year - 1, inclusive. It moves
            // with the clock, and the current year always falls outside it.
            int minYear = DateTime.Now.Year - 8;
            int maxYear = DateTime.Now.Year - 1;

            List<int> listOfMatrixYears = new List<int>();

            for (int i = minYear; i <= maxYear; i++)
            {
                listOfMatrixYears.Add(i);
            }
            if (!listOfMatrixYears.Contains(inspectedDate.Year))
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// Checks if the given Value has the correct (1-307) format or not.
        /// </summary>
        /// <param name="valToVerify"></param>
        /// <returns></returns>
        public static bool isBadOPSCodeTypeWhenValueIsNotEmpty(string valToVerify)
        {
            bool retVal = false;

            if (!string.IsNullOrWhiteSpace(valToVerify))
            {
                // The trailing "." matches any character, so the code needs at least one character
                // after the three digits. Together with the length check, "5-870" is bad and
                // "5-870a" passes.
                System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(string.Format(@"\d{{1}}-\d{{3}}."));
                bool res = regEx.IsMatch(valToVerify);
                if (valToVerify.Length < 6)
                {
                    retVal = true;
                }
                else if (valToVerify.Length >= 6 && !res)
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }

            }

            return retVal;
        }

        /// <summary>
        /// Checks if the value to verify is not beeing part of the given List
        /// </summary>
        /// <param name="valToVerify"></param>
        /// <param name="correctValueList"></param>
        /// <returns></returns>
        public static bool isNotCorrespondingToOPSCodeFromList(string valToVerify, List<string> correctValueList)
        {
            int noMatchCounter = 0;
            foreach (var aCorrectVal in correctValueList)
            {
                // Each list entry is inserted into the pattern as a regex, so "." or other
                // metacharacters in an entry keep their regex meaning. A value is reported as not
                // corresponding only when no entry followed by a digit matches anywhere in it. An
                // empty list returns true, because 0 equals Count.
                System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(string.Format(@"{0}\d", aCorrectVal));
                if (!regEx.IsMatch(valToVerify))
                {
                    noMatchCounter++;
                }
            }

            if (noMatchCounter == correctValueList.Count)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the given value has format YYYY (this means 4 digits) or not.
        /// </summary>
        /// <param name="yearString"></param>
        /// <returns></returns>
        public static bool IsNotJJJJyearFormat(string yearString)
        {
            bool retVal = false;

            if (!string.IsNullOrWhiteSpace(yearString))
            {
                System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(string.Format(@"\d{{4}}"));
                bool res = regEx.IsMatch(yearString);
                // Uses the non-short-circuit "&". Both operands are already computed bools, so the
                // result is the same as with "&&".
                if (yearString.Length == 4 & res)
                {
                    retVal = false;
                }
                else
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Checks wether the given value is a decimal number or not.
        /// </summary>
        /// <param name="inspectedValue"></param>
        /// <returns></returns>
        private static bool isDecimalNumber(string inspectedValue)
        {
            decimal test;
            if (decimal.TryParse(inspectedValue, out test))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check wether the object to verify is a numeric or not.
        /// </summary>
        /// <param name="Expression"></param>
        /// <returns></returns>
        public static bool IsNumericObject(object Expression)
        {
            double retNum;

            // Parses with NumberStyles.Any in the invariant culture. A null object turns into the
            // empty string, which gives false.
            bool isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        /// <summary>
        /// Checks wheter the given string is a number or not.
        /// </summary>
        /// <param name="Expression"></param>
        /// <returns></returns>
        public static bool IsNumeric(string Expression)
        {
            if (isValueEmpty(Expression))
            {
                return false;
            }

            bool isNum = true;
            foreach (char number in Expression)
            {
                // Accepts any mix of Unicode digits, commas and points. So "1,2.3" or "," alone
                // counts as numeric, even though it may not parse later.
                if (!Char.IsNumber(number) & number != ',' & number != '.')
                {
                    isNum = false;
                    break;
                }
            }
            return isNum;
        }

        /// <summary>
        /// Tries to convert the given value to Double. If value is not a double, then the defaultValue is returned.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static double GetDouble(string value, double defaultValue)
        {
            if (isValueEmpty(value))
            {
                return defaultValue;
            }

            double result;
            string tempString;
            // Try parsing in the current culture
            string doubleSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
            // Takes the current-culture path only when the last group separator is followed by
            // exactly three characters. With a "." group separator, "1.234" has its last separator
            // at index 1, and 1 + 4 = 5, which equals the length. If no separator is present,
            // LastIndexOf gives -1, so a three-character value such as "123" also takes this path.
            if (((value.LastIndexOf(doubleSeparator) + 4) == value.Count()))
            {
                // If TryParse fails, defaultValue is returned.
                result = double.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out result) ? result : defaultValue;
            }
            else
            {
                // Then try in US english
                tempString = value.Trim().Replace(" ", string.Empty).Replace(",", ".");
                // The input now uses "." for both comma and point. Every dot except the last is
                // dropped, so the last one becomes the decimal point. For example "1.234,5"
                // becomes "1.234.5", then "1234.5".
                string[] values = tempString.Split('.');
                if (values.Count() > 1)
                {
                    tempString = String.Join(string.Empty, values.Take(values.Count() - 1).ToArray());
                    tempString = String.Format("{0}.{1}", tempString, values.Last());
                }
                // Text that is not a number gives defaultValue on this path as well.
                result = double.TryParse(tempString, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : defaultValue;
            }
            return result;
        }

        /// <summary>
        /// Tries to convert the given value to Double and return it. If conversion is not successfull , then it returns 0d.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double GetDouble(string value)
        {
            double noVal = 0d;
            return GetDouble(value, noVal);
        }

        /// <summary>
        /// Tries to convert the given value to Decimal and return it. If conversion is not successfull , then the defaultValue is returned.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static decimal GetDecimal(string value, decimal defaultValue)
        {
            if (isValueEmpty(value))
            {
                return defaultValue;
            }

            decimal result;
            string tempString;
            // Try parsing in the current culture
            string doubleSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
            // Uses the same three-characters-after-the-last-group-separator test as GetDouble. See
            // the worked example there.
            if (((value.LastIndexOf(doubleSeparator) + 4) == value.Count()))
            {
                result = decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out result) ? result : defaultValue;
            }
            else
            {
                // Then try in US english.
                tempString = value.Trim().Replace(" ", string.Empty).Replace(",", ".");
                string[] values = tempString.Split('.');
                if (values.Count() > 1)
                {
                    tempString = String.Join(String.Empty, values.Take(values.Count() - 1).ToArray());
                    tempString = String.Format("{0}.{1}", tempString, values.Last());
                }
                // Throws on text that is not a number. The one-argument GetDecimal catches this
                // and returns zero, but this overload does not.
                result = decimal.Parse(tempString, System.Globalization.CultureInfo.InvariantCulture);
            }
            return result;
        }

        /// <summary>
        /// Tries to convert the given value to Decimal and return it. If conversion is not successfull , then it returns 0m.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal GetDecimal(string value)
        {
            decimal noVal = new decimal();
            if (isValueEmpty(value))
            {
                return noVal;
            }

            try
            {
                // Keeps the overload's exception from reaching the caller. A value that cannot be
                // parsed is logged and gives 0m.
                return GetDecimal(value, noVal);
            }
            catch (Exception ex)
            {
                string message = string.Format("Value {0} could not be converted to decimal", value);
                log.Error(message, ex);
                return noVal;
            }
        }

        /// <summary>
        /// Returns the number of days between the begin and end date.
        /// </summary>
        /// <param name="date1"></param>
        /// <param name="date2"></param>
        /// <returns></returns>

        public static double GetTimeDifferenceInDays(DateTime date1, DateTime date2)
        {
            // get the difference between the two dates
            TimeSpan diff = date1.Subtract(date2);
            // Duration makes the result independent of argument order. It includes the fraction of
            // a day from the time parts.
            return diff.Duration().TotalDays;
        }

        /// <summary>
        /// Used to get list of file names into a List of strings.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static List<string> GetFileNames(string path, string filter)
        {
            // Throws if the directory does not exist. Only bare file names are returned, without
            // the directory.
            var fileEntries = Directory.GetFiles(path, filter).ToList();
            for (int i = 0; i < fileEntries.Count; i++)
            {
                fileEntries[i] = Path.GetFileName(fileEntries[i]);
            }
            return fileEntries;
        }

        /// <summary>
        /// Used to convert the given year month day into DateTime. If a Converting error occures DateTime.MinValue is returned.
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static DateTime GetDate(string year, string month, string day)
        {
            DateTime retVal = DateTime.MinValue;


            // The same conversions are done again here. isDateValid has already rejected any
            // combination the constructor would refuse.
            if (Utils.isDateValid(year.CInt32Err(), month.CInt32Err(), day.CInt32Err()))
            {
                retVal = new DateTime(year.CInt32Err(), month.CInt32Err(), day.CInt32Err());
            }
            return retVal;
        }

        /// <summary>
        /// Used to check if the inspected string value is empty or not.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static bool isValueEmpty(string val)
        {
            return string.IsNullOrWhiteSpace(val);
        }

        public static bool isValueEmpty(DateTime val)
        {
            return IsDateMinValue(val);
        }

        public static bool isValueEmpty(int val)
        {
            return val == EmptyInt;
        }


        /// <summary>
        /// Computes The Prozent value between the 2 given integer values, and concats the % sign at the end of the value. The defaultReturn indicates
        /// the value to be returned if a calc error occurs.
        /// </summary>
        /// <param name="greaterValue"></param>
        /// <param name="smallerValue"></param>
        /// <param name="defaultReturnValue"></param>
        /// <returns></returns>
        public static string ComputeProzentWithProzentZeichen(int greaterValue, int smallerValue, string defaultReturnValue)
        {
            string retVal = defaultReturnValue;
            if (greaterValue != 0)
            {
                // The ratio is smaller over greater, times 100, formatted to two decimals with the
                // current culture. For example 3 and 12 give 25.00% in en-US. A zero greater value
                // returns the default unchanged.
                retVal = (((smallerValue.CDecErr() * 100) / greaterValue.CDecErr())).ToString("N2") + "%";
            }

            return retVal;
        }

        /// <summary>
        /// Computes The Prozent value between the 2 given string values, and concats the % sign at the end of the value. The defaultReturn indicates
        /// the value to be returned if a calc error occurs.
        /// </summary>
        /// <param name="greaterValue"></param>
        /// <param name="smallerValue"></param>
        /// <param name="defaultReturnValue"></param>
        /// <returns></returns>
        public static string ComputeProzentWithProzentZeichen(string greaterValue, string smallerValue, string defaultReturnValue)
        {
            string retVal = defaultReturnValue;
            // Unparseable text becomes 0 through GetDecimal, so it also leads to the default
            // instead of an exception.
            if (GetDecimal(greaterValue) != Convert.ToDecimal(0))
            {
                retVal = (((GetDecimal(smallerValue) * 100) / GetDecimal(greaterValue))).ToString("N2") + "%";
            }

            return retVal;
        }

        /// <summary>
        /// Converts the given value into decimal type by replacing the "," with the "." sign.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static decimal ConvertGermanStringWithDecimalPointToDecimal(string val)
        {
            decimal retVal = new decimal();
            if (!isValueEmpty(val))
            {
                try
                {
                    val = val.Replace("%", string.Empty);
                    val = val.Replace(',', '.');
                    // After "%" is removed and comma becomes point, "12,5%" becomes 12.5. With
                    // NumberStyles.Any the value "1.234,5" becomes "1.234.5" and fails to parse,
                    // so it is logged and gives 0. Going through double can lose decimal
                    // precision.
                    retVal = Convert.ToDecimal(double.Parse(val, NumberStyles.Any, CultureInfo.InvariantCulture));
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    retVal = System.Convert.ToDecimal(0);
                }
            }
            else
            {
                return retVal;
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the given value is not empty and not zero.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool isNotEmptyStringOrZero(string str)
        {
            // Only the exact text "0" counts as zero. "0.0" or " 0" counts as not zero.
            if (!string.IsNullOrWhiteSpace(str) && str != "0")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks if first given DateTime is smaller thant the second given DateTime object.
        /// </summary>
        /// <param name="firstDate"></param>
        /// <param name="secondDate"></param>
        /// <returns></returns>
        public static bool IsFirstDateSmallerThanSecondDate(DateTime firstDate, DateTime secondDate)
        {
            bool retVal = false;

            // If either date is MinValue the result is false, whatever their order.
            if (!Utils.IsDateMinValue(firstDate) && !Utils.IsDateMinValue(secondDate))
            {
                if (firstDate < secondDate)
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets a List of Years between the two given int values.
        /// </summary>
        /// <param name="startyear"></param>
        /// <param name="endYear"></param>
        /// <returns></returns>
        public static List<int> GetYearList(int startyear, int endYear)
        {
            var retVal = new List<int>();
            // The result is always ascending and includes both ends, whatever the argument order.
            // For example (2020, 2018) gives 2018, 2019, 2020.
            if (startyear < endYear)
            {
                for (int i = startyear; i <= endYear; i++)
                {
                    retVal.Add(i);
                }
            }
            else if (startyear == endYear)
            {
                retVal.Add(startyear);
            }


            if (startyear > endYear)
            {
                for (int i = endYear; i <= startyear; i++)
                {
                    retVal.Add(i);
                }
            }

            return retVal;
        }

        /// <summary>
        /// This function is used to format the given TNM value into the TNM format display in the OP's interface.
        /// </summary>
        /// <param name="strTNM"></param>
        /// <returns></returns>
        public static string FormatTNMForDisplayingOnInterface(string strTNM)
        {
            string retVal = strTNM;
            if (!isValueEmpty(strTNM) && strTNM.Length > 2)
            {
                // An upper-case "TIS" anywhere is turned into "Tis", and the rest of the string is
                // left unchanged. Otherwise the first two characters are kept and the rest is
                // lower-cased. Strings of two characters or fewer are returned as they are.
                if (strTNM.Contains("TIS"))
                {
                    retVal = strTNM.Replace("TIS", "Tis");
                }
                else
                {
                    retVal = strTNM.Substring(0, 2) + strTNM.Substring(2).ToLower();
                }
            }

            return retVal;
        }
    }
}
