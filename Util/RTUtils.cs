using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Security;
using System.Data.SqlTypes;

namespace OP.Util
{
	/// <summary>
	/// Clasa utilizata pentru actiunile uzuale 
	/// </summary>
    public static class RTUtils
    {
        /// <summary>
        /// Rotungjirea unui valori de tip  decimal cu un nr de zecimale
        /// </summary>
        /// <param name="dValue">valoarea de tip decimal</param>
        /// <param name="zecimale">nr zecimale</param>
        public static decimal Round(decimal dValue, int zecimale)
        {
            SqlDecimal value = (SqlDecimal)dValue;
            SqlDecimal result = SqlDecimal.Round(value, zecimale);
            return (decimal)result;
        }
		/// <summary>
		/// Converteste un obiect la tipul integer avand grija la valori 
		/// NULL si DBNULL si String Empty
		/// </summary>
		/// <param name="pobjValue">Obiectul de convertit</param>
		/// <returns>Valoarea convertita. Daca are loc o eroare sau obiectul
		/// este null sau DBNULL returneaza 0</returns>
		[System.Diagnostics.DebuggerNonUserCode()]
		public static int CInt32Err(this object pobjValue)
		{
			try
			{
				int retVal = 0;

				if ((pobjValue == null) || (pobjValue is DBNull))
				{
					return retVal;
				}

                
				if (pobjValue is string && ((string)pobjValue == string.Empty))
                {
                    return 0;
                }
				
				retVal = Convert.ToInt32(pobjValue);
				
				return retVal;
			}
			catch
			{
				return 0;
			}

		}
		[System.Diagnostics.DebuggerNonUserCode()]
		public static int CInt32ErrIfStrEmptyToMinus999(object pobjValue)
		{
			try
			{
				int retVal = Utils.EmptyInt;

				if ((pobjValue == null) || (pobjValue is DBNull))
				{
					return retVal;
				}

				if (pobjValue is string && ((string)pobjValue == string.Empty))
				{
					return Utils.EmptyInt;
				}

				retVal = Convert.ToInt32(pobjValue);

				return retVal;
			}
			catch
			{
				return Utils.EmptyInt;
			}

		}

		/// <summary>
		/// Converteste un obiect la un integer pe 64 de biti avand grija la valori 
		/// NULL si DBNULL si String Empty
		/// </summary>
		/// <param name="pobjValue">Obiectul de convertit</param>
		/// <returns>Valoarea convertita. Daca are loc o eroare sau obiectul
		/// este null sau DBNULL returneaza 0</returns>
		[System.Diagnostics.DebuggerNonUserCode()]
		public static ulong CUInt64Err(object pobjValue)
		{
			try
			{
				ulong retVal = 0;

				if ((pobjValue == null) || (pobjValue is DBNull))
				{
					return retVal;
				}

				if (pobjValue is string && ((string)pobjValue == string.Empty))
				{
					return 0;
				}

				retVal = Convert.ToUInt64(pobjValue);

				return retVal;
			}
			catch
			{
				return 0;
			}

		}
		/// <summary>
		/// Converteste un obiect la tipul byte avand grija la valori 
		/// NULL si DBNULL si String Empty
		/// </summary>
		/// <param name="pobjValue">Obiectul de convertit</param>
		/// <returns>Valoarea convertita. Daca are loc o eroare sau obiectul
		/// este null sau DBNULL returneaza 0</returns>
		[System.Diagnostics.DebuggerNonUserCode()]
		public static byte CByte32Err(object pobjValue)
		{
			try
			{
				byte retVal = 0;

				if ((pobjValue == null) || (pobjValue is DBNull))
				{
					return retVal;
				}

				if (pobjValue is string && ((string)pobjValue == string.Empty))
				{
					return 0;
				}

				retVal = Convert.ToByte(pobjValue);

				return retVal;
			}
			catch
			{
				return 0;
			}

		}
		/// <summary>
		/// Converteste un obiect la tipul Decimal avand grija la valori 
		/// NULL si DBNULL si String Empty
		/// </summary>
		/// <param name="pobjValue">Obiectul de convertit</param>
		/// <returns>Valoarea convertita. Daca are loc o eroare sau obiectul
		/// este null sau DBNULL returneaza Decimal 0</returns>
		public static decimal CDecErr(this object pobjValue)
		{
			try
			{
				decimal retVal = decimal.Zero;

                if ((pobjValue == null) || pobjValue == DBNull.Value) return retVal;
               
                if ((pobjValue is string) && ((pobjValue as string).Equals(string.Empty))) return retVal;
                    
                retVal = Convert.ToDecimal(pobjValue);

				return retVal;
			}
			catch
			{
				return decimal.Zero;
			}

		}
		/// <summary>
		/// Converteste un obiect la tipul Double avand grija la valori 
		/// NULL si DBNULL
		/// </summary>
		/// <param name="pobjValue">Obiectul de convertit</param>
		/// <returns>Valoarea convertita. Daca are loc o eroare sau obiectul
		/// este null sau DBNULL returneaza 0 ca Double</returns>
		public static double CDblErr(object pobjValue)
		{
			try
			{
				double retVal = 0;

				if ((pobjValue == null) || (pobjValue == DBNull.Value))
				{
					return retVal;
				}

				
				retVal = Convert.ToDouble(pobjValue);

				return retVal;
			}
			catch
			{
				return 0;
			}

		}
		/// <summary>
		/// Converteste un obiect la tipul Single avand grija la valori 
		/// NULL si DBNULL
		/// </summary>
		/// <param name="pobjValue">Obiectul de convertit</param>
		/// <returns>Valoarea convertita. Daca are loc o eroare sau obiectul
		/// este null sau DBNULL returneaza 0 ca Single</returns>
		public static float CSglErr(object pobjValue)
		{
			try
			{
				float retVal;

				retVal = 0;

				if ((pobjValue == null) || (pobjValue == DBNull.Value))
				{
					return retVal;
				}

				retVal = Convert.ToSingle(pobjValue);

				return retVal;
			}
			catch
			{
				return 0;
			}

		}
		/// <summary>
		/// Converteste un obiect la tipul Boolean avand grija la valori 
		/// NULL si DBNULL
		/// </summary>
		/// <param name="pobjValue">Obiectul de convertit</param>
		/// <returns>Valoarea convertita. Daca are loc o eroare sau obiectul
		/// este null sau DBNULL returneaza false</returns>
		public static bool CBlnErr(object pobjValue)
		{
			try
			{
				bool retVal;

				retVal = false;

                if ((pobjValue == null) || pobjValue == DBNull.Value)
                {
                    return retVal;
                }

				retVal = Convert.ToBoolean(pobjValue);

				return retVal;
			}
			catch
			{
				try
				{
					bool retVal;

					retVal = false;

					retVal = Convert.ToBoolean(CInt32Err(pobjValue));

					return retVal;
				}
				catch
				{
					return false;
				}
			}

		}
		/// <summary>
		/// Converteste un obiect la tipul String avand grija la valori 
		/// NULL si DBNULL
		/// </summary>
		/// <param name="pobjValue">Obiectul de convertit</param>
		/// <returns>Valoarea convertita. Daca are loc o eroare sau obiectul
		/// este null sau DBNULL returneaza "" ca String</returns>
		[System.Diagnostics.DebuggerNonUserCode()]
		public static string CStrErr(this object pobjValue)
		{
			try
			{
				string retVal;

				retVal = string.Empty;

				if ((pobjValue == null) || (pobjValue == DBNull.Value))
				{
					return retVal;
				}

				retVal = Convert.ToString(pobjValue);

				return retVal;
			}
			catch
			{
				return "";
			}

		}
		public static string CStrWithCultEN(object pobjValue)
		{
			try
			{
				string retVal;

				retVal = string.Empty;

				if ((pobjValue == null) || (pobjValue == DBNull.Value))
				{
					return retVal;
				}
				System.Globalization.CultureInfo culturaEN = new System.Globalization.CultureInfo("en-US");

				retVal = Convert.ToString(pobjValue, culturaEN);

				return retVal;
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
				string retValue;

				retValue = string.Empty;

				if (intValue == 0)
				{
					return retValue;
				}

				retValue = Convert.ToString(intValue);

				return retValue;
			}
			catch
			{
				return "";
			}
		}

        [Obsolete("Folositi RTutils.FormatValForRowFilter")]
		public static string FormatDateTimeForRowFilter(DateTime data)
		{
			return "#" + data.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
		}
        public static string FormatDateForRowFilter(DateTime data)
        {
            return "#" + data.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
        }
        public static string FormatTimeForRowFilter(DateTime data)
        {
            return "#" + data.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture) + "#";
        }

        public static string FormatDateAndTimeForRowFilter(DateTime data)
        {
            return "#" + data.ToString("MM/dd/yyyy HH:mm:ss", new CultureInfo("en-US").DateTimeFormat) + "#";
        }
        public static string FormatDateCurrentThreadCulture(DateTime data)
		{
            return data.ToString("d", System.Globalization.DateTimeFormatInfo.CurrentInfo);
		}

        public static string FormatDateRomanianCulture(DateTime data)
        {
            CultureInfo ci = new CultureInfo("ro-Ro");

            return data.ToString("d", ci.DateTimeFormat);
        }

        

        /// <summary>
		/// Functia seteaza formatul pentru o valoare Double in asa fel incat zecimalele
		/// sa fie separate prin "."
		/// </summary>
		public static NumberFormatInfo GetNrProvider()
		{
			NumberFormatInfo format = new NumberFormatInfo();
			format.NumberDecimalSeparator = ".";
			return format;
		}
		/// <summary>
		/// Funcita calculeaza HashCode folosind libraria criptografica MD5 pentru o
		/// parola data
		/// </summary>
		/// <param name="pstrPassword">Parola</param>
		/// <returns>Valoarea hash a parolei specificate</returns>
		public static string EncryptPass(string pstrPassword)
		{
			MD5CryptoServiceProvider cryptObj = new MD5CryptoServiceProvider();

			return BitConverter.ToString(cryptObj.ComputeHash(Encoding.ASCII.GetBytes(pstrPassword)));
		}
        /// <summary>
        /// Functia verifica daca un string este numeric
        /// </summary>
        public static bool IsNumeric(object Expression)
        {
            bool bIsNum;
            double dNum;

            bIsNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, 
                System.Globalization.NumberFormatInfo.InvariantInfo, out dNum);
            return bIsNum;
        }

        /// <summary>
        /// Problema la Parse aparuta la postul 58 nu s-a stiut care caracter nu respecta
        /// si la intoarcerea din Exception da "V" la 0. Am implementat functia IsNumeric mai sus
        /// </summary>
		public static bool IsNumericOlder(string s)
		{
			try
			{
				double.Parse(s, System.Globalization.NumberStyles.AllowDecimalPoint,
				System.Globalization.NumberFormatInfo.InvariantInfo );
			}
			catch
			{
				return false;
			}

			return true;
		}

		public static bool OnlyLetters(string s) 
        {
				System.Text.RegularExpressions.Regex regex=new System.Text.RegularExpressions.Regex(@"^[a-zA-Z -]+$");
				return regex.IsMatch(s);
		}


        public static DateTime GetFirstDay(int pYear, int pMonth)
        {
            return new DateTime(pYear, pMonth, 1, 0, 0, 0);
        }

        public static DateTime GetLastDay(int pYear, int pMonth)
        {
            DateTime lastDay = DateTime.Now;
            DateTime firstDay = GetFirstDay(pYear, pMonth);

            //the last day of the month is the day before the 1st of the next month 
            firstDay = firstDay.AddMonths(1);
            lastDay = firstDay.AddDays(-1);
            lastDay = lastDay.AddHours(23);
            lastDay = lastDay.AddMinutes(59);
            lastDay = lastDay.AddSeconds(59);
            return lastDay.AddMilliseconds(998);
        }

        /// <summary>
        /// Capitalizerea literelor funtilor dintr-un sir
        /// </summary>
        public static string CapitalizeWords(string value)

        {
            if (value == null)

                throw new ArgumentNullException("value");

            if (value.Length == 0)

                return value;


            StringBuilder result = new StringBuilder(value);

            result[0] = char.ToUpper(result[0]);

            for (int i = 1; i < result.Length; ++i)

            {

                if (char.IsWhiteSpace(result[i - 1]) == true || result[i-1] =='-')

                    result[i] = char.ToUpper(result[i]);
                else

                    result[i] = char.ToLower(result[i]);

            }return result.ToString();

        }

        /// <summary>
        /// Returneaza true daca linia poate fi accesata in DataTable
        /// </summary>
        public static bool IsRowAccesible(DataRow pRow)
        {
                return (pRow != null &&
                    (pRow.RowState == DataRowState.Added || pRow.RowState == DataRowState.Modified 
                    || pRow.RowState == DataRowState.Unchanged));
        }

        public static void TraceMsg(string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " : " + message);
        }

        public static void TraceError(Exception exception)
        {
            //Build the message

            const int skipFrames = 1;

            StackFrame frame = new StackFrame(skipFrames);

            MethodBase method = frame.GetMethod();
            string methodName = "[" + method.Name + "]";

            string stackTrace = " (" + method.DeclaringType.ToString() + ")";

            Trace.WriteLine(String.Format("{0}: {1} {2}",DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), exception.ToString(), methodName + stackTrace));
        }

        /// <summary>
        /// Sterge inclusiv fisierelele Read Only
        /// </summary>
        /// <param name="fileName"></param>
        public static bool ForceDelete(string fileName)
        {

            try
            {
                if (File.Exists(fileName))
                {
                    File.SetAttributes(fileName, FileAttributes.Normal);
                    File.Delete(fileName);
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
