/*
 * Holds shared settings for Excel exports: one-based column numbers A through BB, a marker letter,
 * a date pattern, a bilingual placeholder and a slash, plus enums that pick export variants and
 * calendar quarters. All values are compile-time constants, so assemblies that reference them copy
 * the values in at build time and must be rebuilt after a change. The enum members carry
 * Description attributes, which give display labels that can be read through reflection.
 */
namespace OP.Exports.ConstantsForExcel
{
    public class ConstantsExcel
    {
        /// <summary>
        /// Column numbers are one-based, so A is 1. After Z (26) the two-letter names go on: AA is
        /// 26 + 1 = 27, and BA is 2 × 26 + 1 = 53. The run ends at BB, which is 54.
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
        /// This is a .NET custom format pattern. Uppercase MM is the month; lowercase mm would be
        /// minutes. Day 5 of month 3 renders as 05.03 followed by the four-digit year.
        /// </summary>
        public const string DateFormat = "dd.MM.yyyy";

        /// <summary>
        /// German and English wording sit in one string, separated by a space, so a single cell
        /// shows both languages.
        /// </summary>
        public const string NotListedFormatedRegNr = "Nicht gelistet Not listed";
        public const string SlashCharacter = "/";

        /// <summary>
        /// No values are given, so members are numbered from 0 in the order they are declared.
        /// Reordering or inserting members changes the integer behind each existing name.
        /// </summary>
        public enum BasicDataExportType
        {
            [System.ComponentModel.Description("Official KB")]
            OfficialKB_DE,
            [System.ComponentModel.Description("Official KB English")]
            OfficialKB_EN,
            [System.ComponentModel.Description("Case Standard")]
            CaseStandard,
            [System.ComponentModel.Description("Case Filtered")]
            CaseFiltered,
            [System.ComponentModel.Description("KB Filtered")]
            KBFiltered,
            [System.ComponentModel.Description("ICIQIIEF")]
            ICIQIIEF
        }

        public enum ICIQIIEFExportType
        {
            [System.ComponentModel.Description("ICIQIIEF before Indicator Year export")]
            noSelection,
            [System.ComponentModel.Description("ICIQIIEF before Indicator Year export")]
            ICIQIIEFBeforeIndicatorYearExport,
            [System.ComponentModel.Description("ICIQIIEF Indicator Year export")]
            ICIQIIEFIndicatorYearExport,
            [System.ComponentModel.Description("ICIQIIEF before Indicator Year and Indicator Year export")]
            ICIQIIEFBeforeIndicatorYearandIndicatorYearExport,
            [System.ComponentModel.Description("ICIQIIEF standard export")]
            standard,
            [System.ComponentModel.Description("ICIQIIEF filtered export")]
            filtered
        }

        public enum MatrixExportType
        {
            /// <summary>
            /// Official is 0, so an unset MatrixExportType reads as Official.
            /// </summary>
            [System.ComponentModel.Description("Official")]
            Official,
            [System.ComponentModel.Description("Filtered")]
            Filtered
        }

        public enum YearQuarter
        {
            /// <summary>
            /// The explicit values 1 to 4 match the quarter numbers, so casting 3 to YearQuarter
            /// gives Quarter3. The default value 0 names no member.
            /// </summary>
            [System.ComponentModel.Description("Quarter 1")]
            Quarter1 = 1,
            [System.ComponentModel.Description("Quarter 2")]
            Quarter2 = 2,
            [System.ComponentModel.Description("Quarter 3")]
            Quarter3 = 3,
            [System.ComponentModel.Description("Quarter 4")]
            Quarter4 = 4,
        }
    }
}
