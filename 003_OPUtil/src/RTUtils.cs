/*
 * Collects helpers for data-access code. The C...Err methods turn loosely typed values, such as
 * DataRow fields that may be null or DBNull, into typed values and return a default instead of
 * throwing. Formatters build DataView RowFilter literals and culture-specific strings. Further
 * helpers test input, bound a month, capitalize words, check row state, write Trace output and
 * delete files. Only Round needs an instance.
 */
using System;
using System.Data;
using System.Globalization;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Text;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace OP.Util
{
    public class RTUtils
    {
        /// <summary>
        /// SqlDecimal.Round rounds to the given number of decimal places, e.g. Round(2.346m, 2)
        /// gives 2.35.
        /// </summary>
        public decimal Round(decimal dValue, int zecimale)
        {
            return (decimal)SqlDecimal.Round(dValue, zecimale);
        }

        [DebuggerNonUserCode]
        public static int CInt32Err(object pobjValue)
        {
            try
            {
                int intResut = 0;

                // Null, DBNull and the empty string all become 0, so a caller cannot tell them
                // apart from a stored zero.
                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return intResut;
                if (pobjValue is string && (pobjValue as string) == string.Empty)
                    return 0;

                // Convert.ToInt32 parses strings with the current culture and rounds fractions to
                // even, so 2.5 gives 2 and 3.5 gives 4; unparsable text or a value outside the int
                // range throws and the catch returns 0.
                intResut = System.Convert.ToInt32(pobjValue);

                return intResut;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Used for Q17 in tumor case.
        /// </summary>
        /// <param name="pobjValue"></param>
        /// <returns></returns>
        [DebuggerNonUserCode]
        public static int CInt32ErrIfStrEmptyToMinusOneHundred(object pobjValue)
        {
            try
            {
                // Same rules as CInt32Err, but every default path returns Utils.EmptyInt instead
                // of 0.
                int intResut = Utils.EmptyInt;

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return intResut;
                if (pobjValue is string && (pobjValue as string) == string.Empty)
                    return Utils.EmptyInt;

                intResut = System.Convert.ToInt32(pobjValue);

                return intResut;
            }
            catch
            {
                return Utils.EmptyInt;
            }
        }

        [DebuggerNonUserCode]
        public static ulong CUInt64Err(object pobjValue)
        {
            try
            {
                ulong intResut = 0;

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return intResut;
                if (pobjValue is string && (pobjValue as string) == string.Empty)
                    return 0;

                // A negative input such as -1 overflows ulong and ends in the catch, returning 0;
                // likewise 300 in CByte32Err.
                intResut = System.Convert.ToUInt64(pobjValue);

                return intResut;
            }
            catch
            {
                return 0;
            }
        }

        [DebuggerNonUserCode]
        public static byte CByte32Err(object pobjValue)
        {
            try
            {
                byte intResut = 0;

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return intResut;
                if (pobjValue is string && (pobjValue as string) == string.Empty)
                    return 0;

                intResut = System.Convert.ToByte(pobjValue);

                return intResut;
            }
            catch
            {
                return 0;
            }
        }

        public static decimal CDecErr(object pobjValue)
        {
            try
            {
                // new decimal() is zero, so every early exit and the catch return the same 0m.
                decimal decResult = new decimal();

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return decResult;
                if (pobjValue is string && (pobjValue as string).Equals(string.Empty))
                    return decResult;

                decResult = System.Convert.ToDecimal(pobjValue);

                return decResult;
            }
            catch
            {
                return decimal.Zero;
            }
        }

        public static double CDblErr(object pobjValue)
        {
            try
            {
                double dblResult = 0.0d;

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return dblResult;

                dblResult = System.Convert.ToDouble(pobjValue);

                return dblResult;
            }
            catch
            {
                return 0.0d;
            }
        }

        public static float CSglErr(object pobjValue)
        {
            try
            {
                float sglResult = 0.0f;

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return sglResult;
                sglResult = System.Convert.ToSingle(pobjValue);

                return sglResult;
            }
            catch
            {
                return 0.0f;
            }
        }

        public static bool CBlnErr(object pobjValue)
        {
            try
            {
                bool blnResult = false;

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return blnResult;

                // Convert.ToBoolean accepts "true" or "false" in any case, and non-zero numbers as
                // true, but the string "1" throws, so the catch retries through CInt32Err.
                blnResult = System.Convert.ToBoolean(pobjValue);

                return blnResult;
            }
            catch
            {
                try
                {
                    // Example: "1" becomes 1 and so true, "0" becomes false, and text CInt32Err
                    // cannot parse becomes 0 and so false.
                    return System.Convert.ToBoolean(CInt32Err(pobjValue));
                }
                catch
                {
                    return false;
                }
            }
        }

        [DebuggerNonUserCode]
        public static string CStrErr(object pobjValue)
        {
            try
            {
                string strResult = string.Empty;

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return strResult;

                // Convert.ToString uses the current culture, so numbers and dates come out in the
                // machine's format; CStrWithCultEN gives fixed en-US output.
                strResult = System.Convert.ToString(pobjValue);

                return strResult;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Used for DateTime as string in export XML
        /// </summary>
        /// <param name="pobjValue"></param>
        /// <returns></returns>
        public static string CStrWithCultEN(object pobjValue)
        {
            try
            {
                string strResult = string.Empty;

                if (pobjValue == null || pobjValue == System.DBNull.Value)
                    return strResult;
                // With en-US a decimal prints as 1.5 and a DateTime as month/day/year with AM/PM,
                // whatever the machine culture.
                CultureInfo c = new CultureInfo("en-US");

                strResult = System.Convert.ToString(pobjValue, c);

                return strResult;
            }
            catch
            {
                return "";
            }
        }

        public static string CStrIfIntEqZeroThanReturnEmptyString(int intValue)
        {
            try
            {
                string strResult = string.Empty;
                // Zero maps to an empty string, e.g. 0 gives "" and 5 gives "5".
                if (intValue == 0)
                    return strResult;

                strResult = System.Convert.ToString(intValue);

                return strResult;
            }
            catch
            {
                return "";
            }
        }

        [Obsolete("Folositi RTutils.FormatValForRowFilter")]
        public static string FormatDateTimeForRowFilter(DateTime data)
        {
            // DataColumn expressions read a date between # signs in month/day/year order;
            // InvariantCulture keeps "/" as the separator instead of a culture's date separator.
            return "#" + data.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
        }

        public static string FormatDateForRowFilter(DateTime data)
        {
            return "#" + data.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

        }

        public static string FormatTimeForRowFilter(DateTime data)
        {
            // hh is the 12-hour clock, so the tt designator is needed to keep morning and
            // afternoon times apart.
            return "#" + data.ToString("hh:mm:ss tt", new CultureInfo("en-US").DateTimeFormat) + "#";
        }

        public static string FormatDateAndTimeForRowFilter(DateTime data)
        {
            return "#" + data.ToString("MM/dd/yyyy hh:mm:ss tt", new CultureInfo("en-US").DateTimeFormat) + "#";
        }

        public static string FormatDateCurrentThreadCulture(DateTime data)
        {
            // The "d" pattern is the short date of the calling thread's culture, so output varies
            // by machine and thread.
            return data.ToString("d", DateTimeFormatInfo.CurrentInfo);
        }

        public static string FormatDateRomanianCulture(DateTime data)
        {
            CultureInfo culture = new CultureInfo("ro-Ro");
            return data.ToString("d", culture.DateTimeFormat);
        }

        public static NumberFormatInfo GetNrProvider()
        {
            NumberFormatInfo nfi = new NumberFormatInfo();
            // A new NumberFormatInfo starts with invariant settings, and each call returns a fresh
            // instance that the caller can change without affecting others.
            nfi.NumberDecimalSeparator = ".";

            return nfi;
        }

        public static string EncryptPass(string pstrPassword)
        {
            MD5CryptoServiceProvider MD5Util = new MD5CryptoServiceProvider();
            // Hashes the ASCII bytes of the text with MD5 and returns the 16 bytes as uppercase
            // hex pairs joined by hyphens, 47 characters; characters outside ASCII are encoded as
            // "?" before hashing.
            return BitConverter.ToString(MD5Util.ComputeHash(Encoding.ASCII.GetBytes(pstrPassword)));
        }

        public static bool IsNumeric(System.Object Expression)
        {
            double retNum;

            // Convert.ToString turns null into "", which fails to parse; NumberStyles.Any with
            // invariant info accepts signs, exponents, thousands commas and parentheses, so
            // "1,234.5" and "(5)" count as numeric.
            bool isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        public static bool IsNumericOlder(string s)
        {
            try
            {
                // Only a decimal point is allowed: "12.5" passes, while "-1", " 1" and "1e3" fail;
                // null throws and also returns false.
                Double.Parse(s, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static bool OnlyLetters(string s)
        {
            // Needs at least one character, all ASCII letters, spaces or hyphens; digits or
            // accented letters make it false.
            return Regex.IsMatch(s, @"^[a-zA-Z -]+$");
        }

        public static DateTime GetFirstDay(int pYear, int pMonth)
        {
            return new DateTime(pYear, pMonth, 1, 0, 0, 0);
        }

        public static DateTime GetLastDay(int pYear, int pMonth)
        {
            DateTime retD;
            // Steps to the first of the next month and back one day, so month lengths and leap
            // years come from DateTime; e.g. month 2 of a leap year ends on day 29, and month 12
            // rolls into the next year before stepping back.
            retD = GetFirstDay(pYear, pMonth);
            retD = retD.AddMonths(1);
            retD = retD.AddDays(-1);
            retD = retD.AddHours(23);
            retD = retD.AddMinutes(59);
            retD = retD.AddSeconds(59);
            // The result is 23:59:59.998 on the last day.
            retD = retD.AddMilliseconds(998);
            return retD;
        }

        public static string CapitalizeWords(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            if (value.Length == 0)
                return value;

            StringBuilder result = new StringBuilder(value);
            // Capitalizes the first character and any character after whitespace or a hyphen,
            // lowercasing the rest, e.g. "hELLO wORLD-wide" gives "Hello World-Wide".
            result[0] = char.ToUpper(result[0]);

            for (int i = 1; i < result.Length; ++i)
            {
                if (char.IsWhiteSpace(result[i - 1]) || result[i-1] == '-')
                    result[i] = char.ToUpper(result[i]);
                else
                    result[i] = char.ToLower(result[i]);
            }

            return result.ToString();
        }

        public static bool IsRowAccesible(DataRow pRow)
        {
            // Rows in the Deleted or Detached state are excluded; reading field values of a
            // Deleted row throws.
            return pRow != null && (pRow.RowState == DataRowState.Added || pRow.RowState == DataRowState.Modified || pRow.RowState == DataRowState.Unchanged);
        }

        /// <summary>
        /// Goes to every listener registered with Trace, stamped with local time; the "/" in the
        /// format becomes the current culture's date separator.
        /// </summary>
        public static void TraceMsg(string message)
        {
            //Instructiune care asigura posibilitatea scrierii de logduri
            Trace.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " : " + message);
        }

        public static void TraceError(Exception exception)
        {
            // Frame 1 is the method that called TraceError, so its name and declaring type end the
            // message.
            var methodName = new StackFrame(1).GetMethod();
            var nameString = "[" + methodName.Name + "]";
            var declaringTypeString = " (" + methodName.DeclaringType.ToString() + ")";

            Trace.WriteLine(string.Format("{0}: {1} {2}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), exception.ToString(), nameString+declaringTypeString));
        }

        public static bool ForceDelete(string fileName)
        {
            try
            {
                if (System.IO.File.Exists(fileName))
                {
                    // Setting attributes to Normal clears ReadOnly, which would make File.Delete
                    // throw; a missing file counts as success, and any exception returns false.
                    System.IO.File.SetAttributes(fileName, System.IO.FileAttributes.Normal);
                    System.IO.File.Delete(fileName);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
