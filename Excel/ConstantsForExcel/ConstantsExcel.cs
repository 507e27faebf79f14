/*
 * Holds the shared constants for the Excel exports: enums naming each export kind and quarter,
 * 1-based column numbers for columns A through BB, and fixed cell strings and a date format. Each
 * enum member carries a Description attribute, which System.ComponentModel supplies, so a readable
 * label can be read from the member at run time. The class has no state or methods; other code
 * only reads these values.
 */
using System.ComponentModel;

namespace OP.Excel.ConstantsForExcel
{
    public class ConstantsExcel
    {
        /// <summary>
        /// Values are set explicitly to 0 and 1, so the numbers stay the same if members are
        /// reordered.
        /// </summary>
        public enum MatrixExportType
        {
            [Description("Official")]
            Official = 0,
            [Description("Filtered")]
            Filtered = 1,
        }

        /// <summary>
        /// No values are given, so members get 0 to 4 in declaration order; reordering or inserting
        /// a member changes the number of every member after it.
        /// </summary>
        public enum BasicDataExportType
        {
            [Description("Official KB")]
            OfficialKB,
            [Description("Case Standard")]
            CaseStandard,
            [Description("Case Filtered")]
            CaseFiltered,
            [Description("KB Filtered")]
            KBFiltered,
            [Description("ICIQIIEF")]
            ICIQIIEF
        }

        /// <summary>
        /// Values run 0 to 5; noSelection is 0, so an unassigned field of this type reads as
        /// noSelection.
        /// </summary>
        public enum ICIQIIEFExportType
        {
            [Description("ICIQIIEF before Indicator Year export")]
            noSelection = 0,
            [Description("ICIQIIEF before Indicator Year export")]
            ICIQIIEFBeforeIndicatorYearExport = 1,
            [Description("ICIQIIEF Indicator Year export")]
            ICIQIIEFIndicatorYearExport = 2,
            [Description("ICIQIIEF before Indicator Year and Indicator Year export")]
            ICIQIIEFBeforeIndicatorYearandIndicatorYearExport = 3,
            [Description("ICIQIIEF standard export")]
            standard = 4,
            [Description("ICIQIIEF filtered export")]
            filtered = 5
        }

        /// <summary>
        /// Numbering starts at 1 so each value equals its quarter number; the default value 0
        /// matches no member.
        /// </summary>
        public enum YearQuarter
        {
            [Description("Quarter 1")]
            Quarter1 = 1,
            [Description("Quarter 2")]
            Quarter2 = 2,
            [Description("Quarter 3")]
            Quarter3 = 3,
            [Description("Quarter 4")]
            Quarter4 = 4
        }

        /// <summary>
        /// Column numbers are 1-based, with A as 1. For two letters the value is first letter times
        /// 26 plus second letter: AA is 26 + 1 = 27, and BB is 2 × 26 + 2 = 54.
        /// </summary>
        public const int A_COL = 1;
        public const int B_COL = 2;
        public const int C_COL = 3;
        public const int D_COL = 4;
        public const int E_COL = 5;
        public const int F_COL = 6;
        public const int G_COL = 7;
        public const int H_COL = 8;
        public const int I_COL = 9;
        public const int J_COL = 10;
        public const int K_COL = 11;
        public const int L_COL = 12;
        public const int M_COL = 13;
        public const int N_COL = 14;
        public const int O_COL = 15;
        public const int P_COL = 16;
        public const int Q_COL = 17;
        public const int R_COL = 18;
        public const int S_COL = 19;
        public const int T_COL = 20;
        public const int U_COL = 21;
        public const int V_COL = 22;
        public const int W_COL = 23;
        public const int X_COL = 24;
        public const int Y_COL = 25;
        public const int Z_COL = 26;
        public const int AA_COL = 27;
        public const int AB_COL = 28;
        public const int AC_COL = 29;
        public const int AD_COL = 30;
        public const int AE_COL = 31;
        public const int AF_COL = 32;
        public const int AG_COL = 33;
        public const int AH_COL = 34;
        public const int AI_COL = 35;
        public const int AJ_COL = 36;
        public const int AK_COL = 37;
        public const int AL_COL = 38;
        public const int AM_COL = 39;
        public const int AN_COL = 40;
        public const int AO_COL = 41;
        public const int AP_COL = 42;
        public const int AQ_COL = 43;
        public const int AR_COL = 44;
        public const int AS_COL = 45;
        public const int AT_COL = 46;
        public const int AU_COL = 47;
        public const int AV_COL = 48;
        public const int AW_COL = 49;
        public const int AX_COL = 50;
        public const int AY_COL = 51;
        public const int AZ_COL = 52;
        public const int BA_COL = 53;
        public const int BB_COL = 54;

        public const string X_VALUE = "X";
        /// <summary>
        /// A .NET custom format string giving a two-digit day, a two-digit month and a four-digit
        /// year, separated by dots.
        /// </summary>
        public const string DateFormat = "dd.MM.yyyy";
        /// <summary>
        /// Holds the phrase "not listed" in German followed by English, as one string.
        /// </summary>
        public const string NotListedFormatedRegNr = "Nicht gelistet Not listed";
        public const string SlashCharacter = "/";
    }
}
