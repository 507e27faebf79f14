/*
 * Holds shared constants for Excel export code: an enum of export choices, each labelled with a
 * Description attribute, 1-based column numbers for columns A through AI, and a one-letter string
 * value. All members are constants or enum values, so they need no instance and no setup before
 * use.
 */
using OP.Data;
using System.ComponentModel;

namespace OP.Excel.Constants
{
    public class ConstantsExcel
    {
        /// <summary>
        /// Values run from 0 to 3, and 0 means no export type is chosen; Description text can be
        /// read by reflection to show a label for each value.
        /// </summary>
        public enum ExportType
        {
            [Description("ICIQIIEF before Indicator Year export")]
            noSelection = 0,
            [Description("ICIQIIEF before Indicator Year export")]
            ICIQIIEFBeforeIndicatorYearExport = 1,
            [Description("ICIQIIEF Indicator Year export")]
            ICIQIIEFIndicatorYearExport = 2,
            [Description("ICIQIIEF before Indicator Year and Indicator Year export")]
            ICIQIIEFBeforeIndicatorYearandIndicatorYearExport = 3
        };        

        /// <summary>
        /// Column numbers are 1-based, so A is 1 and Z is 26.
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

        /// <summary>
        /// After Z the numbering continues as 26 plus the second letter's position, so AA is 26 + 1
        /// = 27 and AI is 26 + 9 = 35, the last column defined.
        /// </summary>
        public const int AA_COL = 27;
        public const int AB_COL = 28;
        public const int AC_COL = 29;
        public const int AD_COL = 30;
        public const int AE_COL = 31;
        public const int AF_COL = 32;
        public const int AG_COL = 33;
        public const int AH_COL = 34;
        public const int AI_COL = 35;

        /// <summary>
        /// A single uppercase letter kept as a string constant, not a char.
        /// </summary>
        public const string X_VALUE = "X";
    }
}
