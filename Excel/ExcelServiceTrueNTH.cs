/*
 * Copies statistics produced by DataManager into an already opened EPPlus ExcelPackage, finding
 * each worksheet by name and writing to fixed row and column positions. FillKeyDataTrueNTH writes
 * the sizes of numerator and denominator collections for 95 indicators into column 17. Each other
 * public Fill method fetches one scores DTO and passes it to WriteSections. WriteSections lays out
 * five domains of six risk groups across five age columns, calling WriteTumourType for each cell
 * block. WriteTumourType writes nine statistics as text, using FormatValuesForExcel for all of
 * them except the patient count. No state is kept between calls: each Fill builds its own
 * DataManager, and none of them saves the package, so the caller must save it after the fills it
 * needs.
 */
using OfficeOpenXml;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO.TrueNTH;
using OP.Util;
using System.Linq;

namespace OP.Excel
{
    /// <summary>
    /// Holds no fields, so one instance can run any number of fills in any order. The methods are
    /// tied together only by the cell layout that WriteSections and WriteTumourType impose on every
    /// score sheet. If two fills target the same sheet name, the one called last decides the shared
    /// cells.
    /// </summary>
    public class ExcelServiceTrueNTH
    {
        /// <summary>
        /// Writes the key indicator counts into column 17 of the named sheet; EPPlus cell indexes
        /// start at 1, so this is column Q. Rows follow one unbroken stride of three from row 111:
        /// the numerator goes on the first row, the denominator on the second, and the third row is
        /// never touched. With 18 indicators in the 2.3 block and 7 blocks of 11 after it, 95 pairs
        /// are written (190 cells). The last numerator lands on 111 + 3 × 94 = 393 and its
        /// denominator on 394.
        /// </summary>
        public void FillKeyDataTrueNTH(ExcelPackage package, string sheetName)
        {
            // The result of this lookup is used without any check before worksheet.Cells is read,
            // so sheetName has to match one of the workbook's sheets exactly.
            var worksheet = package.Workbook.Worksheets[sheetName];

            // A new DataManager is created on every call and is not kept on the service, so
            // calling this method again fetches all the data again.
            DataManager dataManager = new DataManager();

            // Only the KeyDataIndicatorsTrueNTH part of the all-years result is used, and each of
            // its members is read only for Count, so every one must be non-null. In the 2.3 block
            // the sheet label and the member number are offset: label 2.3.k reads member
            // Indicator(22 + k). So 2.3.1 reads Indicator23 into rows 111/112, and 2.3.18 reads
            // Indicator40 into rows 162/163; the k-th pair sits at row 111 + 3(k − 1).
            KeyDataTrueNthDTO keyDataTrueNthDTO = dataManager.GetKeyDataAllYearsDTO().KeyDataIndicatorsTrueNTH;

            #region Indicator 23

            //Indicator2.3.1Numerator
            worksheet.Cells[111, 17].Value = keyDataTrueNthDTO.Indicator23Numerator.Count;
            //Indicator2.3.1Denominator
            worksheet.Cells[112, 17].Value = keyDataTrueNthDTO.Indicator23Denominator.Count;

            //Indicator2.3.2Numerator
            worksheet.Cells[114, 17].Value = keyDataTrueNthDTO.Indicator24Numerator.Count;
            //Indicator2.3.2Denominator
            worksheet.Cells[115, 17].Value = keyDataTrueNthDTO.Indicator24Denominator.Count;

            //Indicator2.3.3Numerator
            worksheet.Cells[117, 17].Value = keyDataTrueNthDTO.Indicator25Numerator.Count;
            //Indicator2.3.3Denominator
            worksheet.Cells[118, 17].Value = keyDataTrueNthDTO.Indicator25Denominator.Count;

            //Indicator2.3.4Numerator
            worksheet.Cells[120, 17].Value = keyDataTrueNthDTO.Indicator26Numerator.Count;
            //Indicator2.3.4Denominator
            worksheet.Cells[121, 17].Value = keyDataTrueNthDTO.Indicator26Denominator.Count;

            //Indicator2.3.5Numerator
            worksheet.Cells[123, 17].Value = keyDataTrueNthDTO.Indicator27Numerator.Count;
            //Indicator2.3.5Denominator
            worksheet.Cells[124, 17].Value = keyDataTrueNthDTO.Indicator27Denominator.Count;

            //Indicator2.3.6Numerator
            worksheet.Cells[126, 17].Value = keyDataTrueNthDTO.Indicator28Numerator.Count;
            //Indicator2.3.6Denominator
            worksheet.Cells[127, 17].Value = keyDataTrueNthDTO.Indicator28Denominator.Count;

            //Indicator2.3.7Numerator
            worksheet.Cells[129, 17].Value = keyDataTrueNthDTO.Indicator29Numerator.Count;
            //Indicator2.3.7Denominator
            worksheet.Cells[130, 17].Value = keyDataTrueNthDTO.Indicator29Denominator.Count;

            //Indicator2.3.8Numerator
            worksheet.Cells[132, 17].Value = keyDataTrueNthDTO.Indicator30Numerator.Count;
            //Indicator2.3.8Denominator
            worksheet.Cells[133, 17].Value = keyDataTrueNthDTO.Indicator30Denominator.Count;

            //Indicator2.3.9Numerator
            worksheet.Cells[135, 17].Value = keyDataTrueNthDTO.Indicator31Numerator.Count;
            //Indicator2.3.9Denominator
            worksheet.Cells[136, 17].Value = keyDataTrueNthDTO.Indicator31Denominator.Count;

            //Indicator2.3.10Numerator
            worksheet.Cells[138, 17].Value = keyDataTrueNthDTO.Indicator32Numerator.Count;
            //Indicator2.3.10Denominator
            worksheet.Cells[139, 17].Value = keyDataTrueNthDTO.Indicator32Denominator.Count;

            //Indicator2.3.11Numerator
            worksheet.Cells[141, 17].Value = keyDataTrueNthDTO.Indicator33Numerator.Count;
            //Indicator2.3.11Denominator
            worksheet.Cells[142, 17].Value = keyDataTrueNthDTO.Indicator33Denominator.Count;

            //Indicator2.3.12Numerator
            worksheet.Cells[144, 17].Value = keyDataTrueNthDTO.Indicator34Numerator.Count;
            //Indicator2.3.12Denominator
            worksheet.Cells[145, 17].Value = keyDataTrueNthDTO.Indicator34Denominator.Count;

            //Indicator2.3.13Numerator
            worksheet.Cells[147, 17].Value = keyDataTrueNthDTO.Indicator35Numerator.Count;
            //Indicator2.3.13Denominator
            worksheet.Cells[148, 17].Value = keyDataTrueNthDTO.Indicator35Denominator.Count;

            //Indicator2.3.14Numerator
            worksheet.Cells[150, 17].Value = keyDataTrueNthDTO.Indicator36Numerator.Count;
            //Indicator2.3.14Denominator
            worksheet.Cells[151, 17].Value = keyDataTrueNthDTO.Indicator36Denominator.Count;

            //Indicator2.3.15Numerators
            worksheet.Cells[153, 17].Value = keyDataTrueNthDTO.Indicator37Numerator.Count;
            //Indicator2.3.15Denominator
            worksheet.Cells[154, 17].Value = keyDataTrueNthDTO.Indicator37Denominator.Count;

            //Indicator2.3.16Numerators
            worksheet.Cells[156, 17].Value = keyDataTrueNthDTO.Indicator38Numerator.Count;
            //Indicator2.3.16Denominator
            worksheet.Cells[157, 17].Value = keyDataTrueNthDTO.Indicator38Denominator.Count;

            //Indicator2.3.17Numerator
            worksheet.Cells[159, 17].Value = keyDataTrueNthDTO.Indicator39Numerator.Count;
            //Indicator2.3.17Denominator
            worksheet.Cells[160, 17].Value = keyDataTrueNthDTO.Indicator39Denominator.Count;

            //Indicator2.3.18Numerator
            worksheet.Cells[162, 17].Value = keyDataTrueNthDTO.Indicator40Numerator.Count;
            //Indicator2.3.18Denominator
            worksheet.Cells[163, 17].Value = keyDataTrueNthDTO.Indicator40Denominator.Count;

            #endregion Indicator 23

            #region Indicator 41

            // From here on, each block of 11 indicators is placed relative to row, using offsets
            // 0/1, 3/4, up to 30/31, so each block spans 33 rows. Starting at 165 keeps the stride
            // of three unbroken after the 2.3 block, whose last denominator is on 163 and whose
            // skipped row is 164. To move a block, change only its start value here; the offsets
            // inside stay the same.
            int row = 165;

            //Indicator4.1.1Numerator
            worksheet.Cells[row, 17].Value = keyDataTrueNthDTO.Indicator411Numerator.Count;
            //Indicator4.1.1Denominator
            worksheet.Cells[row + 1, 17].Value = keyDataTrueNthDTO.Indicator411Denominator.Count;

            //Indicator4.1.2Numerator
            worksheet.Cells[row + 3, 17].Value = keyDataTrueNthDTO.Indicator412Numerator.Count;
            //Indicator4.1.2Denominator
            worksheet.Cells[row + 4, 17].Value = keyDataTrueNthDTO.Indicator412Denominator.Count;

            //Indicator4.1.3Numerator
            worksheet.Cells[row + 6, 17].Value = keyDataTrueNthDTO.Indicator413Numerator.Count;
            //Indicator4.1.3Denominator
            worksheet.Cells[row + 7, 17].Value = keyDataTrueNthDTO.Indicator413Denominator.Count;

            //Indicator4.1.4Numerator
            worksheet.Cells[row + 9, 17].Value = keyDataTrueNthDTO.Indicator414Numerator.Count;
            //Indicator4.1.4Denominator
            worksheet.Cells[row + 10, 17].Value = keyDataTrueNthDTO.Indicator414Denominator.Count;

            //Indicator4.1.5Numerator
            worksheet.Cells[row + 12, 17].Value = keyDataTrueNthDTO.Indicator415Numerator.Count;
            //Indicator4.1.5Denominator
            worksheet.Cells[row + 13, 17].Value = keyDataTrueNthDTO.Indicator415Denominator.Count;

            //Indicator4.1.6Numerator
            worksheet.Cells[row + 15, 17].Value = keyDataTrueNthDTO.Indicator416Numerator.Count;
            //Indicator4.1.6Denominator
            worksheet.Cells[row + 16, 17].Value = keyDataTrueNthDTO.Indicator416Denominator.Count;

            //Indicator4.1.7Numerator
            worksheet.Cells[row + 18, 17].Value = keyDataTrueNthDTO.Indicator417Numerator.Count;
            //Indicator4.1.7Denominator
            worksheet.Cells[row + 19, 17].Value = keyDataTrueNthDTO.Indicator417Denominator.Count;

            //Indicator4.1.8Numerator
            worksheet.Cells[row + 21, 17].Value = keyDataTrueNthDTO.Indicator418Numerator.Count;
            //Indicator4.1.8Denominator
            worksheet.Cells[row + 22, 17].Value = keyDataTrueNthDTO.Indicator418Denominator.Count;

            //Indicator4.1.9Numerator
            worksheet.Cells[row + 24, 17].Value = keyDataTrueNthDTO.Indicator419Numerator.Count;
            //Indicator4.1.9Denominator
            worksheet.Cells[row + 25, 17].Value = keyDataTrueNthDTO.Indicator419Denominator.Count;

            //Indicator4.1.10Numerator
            worksheet.Cells[row + 27, 17].Value = keyDataTrueNthDTO.Indicator4110Numerator.Count;
            //Indicator4.1.10Denominator
            worksheet.Cells[row + 28, 17].Value = keyDataTrueNthDTO.Indicator4110Denominator.Count;

            //Indicator4.1.11Numerator
            worksheet.Cells[row + 30, 17].Value = keyDataTrueNthDTO.Indicator4111Numerator.Count;
            //Indicator4.1.11Denominator
            worksheet.Cells[row + 31, 17].Value = keyDataTrueNthDTO.Indicator4111Denominator.Count;

            #endregion Indicator 41

            #region Indicator 42

            // 165 + 33 = 198, so the 4.2 block begins right after the 4.1 block's last triple
            // (rows 195 and 196, with 197 left untouched). Indicator 4.2.1 fills rows 198/199 and
            // 4.2.11 fills rows 228/229.
            row = 198;

            //Indicator4.2.1Numerator
            worksheet.Cells[row, 17].Value = keyDataTrueNthDTO.Indicator421Numerator.Count;
            //Indicator4.2.1Denominator
            worksheet.Cells[row + 1, 17].Value = keyDataTrueNthDTO.Indicator421Denominator.Count;

            //Indicator4.2.2Numerator
            worksheet.Cells[row + 3, 17].Value = keyDataTrueNthDTO.Indicator422Numerator.Count;
            //Indicator4.2.2Denominator
            worksheet.Cells[row + 4, 17].Value = keyDataTrueNthDTO.Indicator422Denominator.Count;

            //Indicator4.2.3Numerator
            worksheet.Cells[row + 6, 17].Value = keyDataTrueNthDTO.Indicator423Numerator.Count;
            //Indicator4.2.3Denominator
            worksheet.Cells[row + 7, 17].Value = keyDataTrueNthDTO.Indicator423Denominator.Count;

            //Indicator4.2.4Numerator
            worksheet.Cells[row + 9, 17].Value = keyDataTrueNthDTO.Indicator424Numerator.Count;
            //Indicator4.2.4Denominator
            worksheet.Cells[row + 10, 17].Value = keyDataTrueNthDTO.Indicator424Denominator.Count;

            //Indicator4.2.5Numerator
            worksheet.Cells[row + 12, 17].Value = keyDataTrueNthDTO.Indicator425Numerator.Count;
            //Indicator4.2.5Denominator
            worksheet.Cells[row + 13, 17].Value = keyDataTrueNthDTO.Indicator425Denominator.Count;

            //Indicator4.2.6Numerator
            worksheet.Cells[row + 15, 17].Value = keyDataTrueNthDTO.Indicator426Numerator.Count;
            //Indicator4.2.6Denominator
            worksheet.Cells[row + 16, 17].Value = keyDataTrueNthDTO.Indicator426Denominator.Count;

            //Indicator4.2.7Numerator
            worksheet.Cells[row + 18, 17].Value = keyDataTrueNthDTO.Indicator427Numerator.Count;
            //Indicator4.2.7Denominator
            worksheet.Cells[row + 19, 17].Value = keyDataTrueNthDTO.Indicator427Denominator.Count;

            //Indicator4.2.8Numerator
            worksheet.Cells[row + 21, 17].Value = keyDataTrueNthDTO.Indicator428Numerator.Count;
            //Indicator4.2.8Denominator
            worksheet.Cells[row + 22, 17].Value = keyDataTrueNthDTO.Indicator428Denominator.Count;

            //Indicator4.2.9Numerator
            worksheet.Cells[row + 24, 17].Value = keyDataTrueNthDTO.Indicator429Numerator.Count;
            //Indicator4.2.9Denominator
            worksheet.Cells[row + 25, 17].Value = keyDataTrueNthDTO.Indicator429Denominator.Count;

            //Indicator4.2.10Numerator
            worksheet.Cells[row + 27, 17].Value = keyDataTrueNthDTO.Indicator4210Numerator.Count;
            //Indicator4.2.10Denominator
            worksheet.Cells[row + 28, 17].Value = keyDataTrueNthDTO.Indicator4210Denominator.Count;

            //Indicator4.2.11Numerator
            worksheet.Cells[row + 30, 17].Value = keyDataTrueNthDTO.Indicator4211Numerator.Count;
            //Indicator4.2.11Denominator
            worksheet.Cells[row + 31, 17].Value = keyDataTrueNthDTO.Indicator4211Denominator.Count;

            #endregion Indicator 42

            #region Indicator 43

            // 198 + 33 = 231 for the 4.3 block. Its eleventh pair ends on row 262, and 263 stays
            // empty before the next block starts.
            row = 231;

            //Indicator4.3.1Numerator
            worksheet.Cells[row, 17].Value = keyDataTrueNthDTO.Indicator431Numerator.Count;
            //Indicator4.3.1Denominator
            worksheet.Cells[row + 1, 17].Value = keyDataTrueNthDTO.Indicator431Denominator.Count;

            //Indicator4.3.2Numerator
            worksheet.Cells[row + 3, 17].Value = keyDataTrueNthDTO.Indicator432Numerator.Count;
            //Indicator4.3.2Denominator
            worksheet.Cells[row + 4, 17].Value = keyDataTrueNthDTO.Indicator432Denominator.Count;

            //Indicator4.3.3Numerator
            worksheet.Cells[row + 6, 17].Value = keyDataTrueNthDTO.Indicator433Numerator.Count;
            //Indicator4.3.3Denominator
            worksheet.Cells[row + 7, 17].Value = keyDataTrueNthDTO.Indicator433Denominator.Count;

            //Indicator4.3.4Numerator
            worksheet.Cells[row + 9, 17].Value = keyDataTrueNthDTO.Indicator434Numerator.Count;
            //Indicator4.3.4Denominator
            worksheet.Cells[row + 10, 17].Value = keyDataTrueNthDTO.Indicator434Denominator.Count;

            //Indicator4.3.5Numerator
            worksheet.Cells[row + 12, 17].Value = keyDataTrueNthDTO.Indicator435Numerator.Count;
            //Indicator4.3.5Denominator
            worksheet.Cells[row + 13, 17].Value = keyDataTrueNthDTO.Indicator435Denominator.Count;

            //Indicator4.3.6Numerator
            worksheet.Cells[row + 15, 17].Value = keyDataTrueNthDTO.Indicator436Numerator.Count;
            //Indicator4.3.6Denominator
            worksheet.Cells[row + 16, 17].Value = keyDataTrueNthDTO.Indicator436Denominator.Count;

            //Indicator4.3.7Numerator
            worksheet.Cells[row + 18, 17].Value = keyDataTrueNthDTO.Indicator437Numerator.Count;
            //Indicator4.3.7Denominator
            worksheet.Cells[row + 19, 17].Value = keyDataTrueNthDTO.Indicator437Denominator.Count;

            //Indicator4.3.8Numerator
            worksheet.Cells[row + 21, 17].Value = keyDataTrueNthDTO.Indicator438Numerator.Count;
            //Indicator4.3.8Denominator
            worksheet.Cells[row + 22, 17].Value = keyDataTrueNthDTO.Indicator438Denominator.Count;

            //Indicator4.3.9Numerator
            worksheet.Cells[row + 24, 17].Value = keyDataTrueNthDTO.Indicator439Numerator.Count;
            //Indicator4.3.9Denominator
            worksheet.Cells[row + 25, 17].Value = keyDataTrueNthDTO.Indicator439Denominator.Count;

            //Indicator4.3.10Numerator
            worksheet.Cells[row + 27, 17].Value = keyDataTrueNthDTO.Indicator4310Numerator.Count;
            //Indicator4.3.10Denominator
            worksheet.Cells[row + 28, 17].Value = keyDataTrueNthDTO.Indicator4310Denominator.Count;

            //Indicator4.3.11Numerator
            worksheet.Cells[row + 30, 17].Value = keyDataTrueNthDTO.Indicator4311Numerator.Count;
            //Indicator4.3.11Denominator
            worksheet.Cells[row + 31, 17].Value = keyDataTrueNthDTO.Indicator4311Denominator.Count;

            #endregion Indicator 43

            #region Indicator 44

            // 231 + 33 = 264 for the 4.4 block. Its pairs run from 264/265 down to 294/295, and
            // row 296 is the skipped row that precedes the next start value.
            row = 264;

            //Indicator4.4.1Numerator
            worksheet.Cells[row, 17].Value = keyDataTrueNthDTO.Indicator441Numerator.Count;
            //Indicator4.4.1Denominator
            worksheet.Cells[row + 1, 17].Value = keyDataTrueNthDTO.Indicator441Denominator.Count;

            //Indicator4.4.2Numerator
            worksheet.Cells[row + 3, 17].Value = keyDataTrueNthDTO.Indicator442Numerator.Count;
            //Indicator4.4.2Denominator
            worksheet.Cells[row + 4, 17].Value = keyDataTrueNthDTO.Indicator442Denominator.Count;

            //Indicator4.4.3Numerator
            worksheet.Cells[row + 6, 17].Value = keyDataTrueNthDTO.Indicator443Numerator.Count;
            //Indicator4.4.3Denominator
            worksheet.Cells[row + 7, 17].Value = keyDataTrueNthDTO.Indicator443Denominator.Count;

            //Indicator4.4.4Numerator
            worksheet.Cells[row + 9, 17].Value = keyDataTrueNthDTO.Indicator444Numerator.Count;
            //Indicator4.4.4Denominator
            worksheet.Cells[row + 10, 17].Value = keyDataTrueNthDTO.Indicator444Denominator.Count;

            //Indicator4.4.5Numerator
            worksheet.Cells[row + 12, 17].Value = keyDataTrueNthDTO.Indicator445Numerator.Count;
            //Indicator4.4.5Denominator
            worksheet.Cells[row + 13, 17].Value = keyDataTrueNthDTO.Indicator445Denominator.Count;

            //Indicator4.4.6Numerator
            worksheet.Cells[row + 15, 17].Value = keyDataTrueNthDTO.Indicator446Numerator.Count;
            //Indicator4.4.6Denominator
            worksheet.Cells[row + 16, 17].Value = keyDataTrueNthDTO.Indicator446Denominator.Count;

            //Indicator4.4.7Numerator
            worksheet.Cells[row + 18, 17].Value = keyDataTrueNthDTO.Indicator447Numerator.Count;
            //Indicator4.4.7Denominator
            worksheet.Cells[row + 19, 17].Value = keyDataTrueNthDTO.Indicator447Denominator.Count;

            //Indicator4.4.8Numerator
            worksheet.Cells[row + 21, 17].Value = keyDataTrueNthDTO.Indicator448Numerator.Count;
            //Indicator4.4.8Denominator
            worksheet.Cells[row + 22, 17].Value = keyDataTrueNthDTO.Indicator448Denominator.Count;

            //Indicator4.4.9Numerator
            worksheet.Cells[row + 24, 17].Value = keyDataTrueNthDTO.Indicator449Numerator.Count;
            //Indicator4.4.9Denominator
            worksheet.Cells[row + 25, 17].Value = keyDataTrueNthDTO.Indicator449Denominator.Count;

            //Indicator4.4.10Numerator
            worksheet.Cells[row + 27, 17].Value = keyDataTrueNthDTO.Indicator4410Numerator.Count;
            //Indicator4.4.10Denominator
            worksheet.Cells[row + 28, 17].Value = keyDataTrueNthDTO.Indicator4410Denominator.Count;

            //Indicator4.4.11Numerator
            worksheet.Cells[row + 30, 17].Value = keyDataTrueNthDTO.Indicator4411Numerator.Count;
            //Indicator4.4.11Denominator
            worksheet.Cells[row + 31, 17].Value = keyDataTrueNthDTO.Indicator4411Denominator.Count;

            #endregion Indicator 44

            #region Indicator 45

            // 264 + 33 = 297. This block reads the Indicator4511 through Indicator45111 members,
            // writing eleven pairs at rows 297/298 through 327/328.
            row = 297;

            //Indicator4.511Numerator
            worksheet.Cells[row, 17].Value = keyDataTrueNthDTO.Indicator4511Numerator.Count;
            //Indicator4.511Denominator
            worksheet.Cells[row + 1, 17].Value = keyDataTrueNthDTO.Indicator4511Denominator.Count;

            //Indicator4.512Numerator
            worksheet.Cells[row + 3, 17].Value = keyDataTrueNthDTO.Indicator4512Numerator.Count;
            //Indicator4.512Denominator
            worksheet.Cells[row + 4, 17].Value = keyDataTrueNthDTO.Indicator4512Denominator.Count;

            //Indicator4.513Numerator
            worksheet.Cells[row + 6, 17].Value = keyDataTrueNthDTO.Indicator4513Numerator.Count;
            //Indicator4.513Denominator
            worksheet.Cells[row + 7, 17].Value = keyDataTrueNthDTO.Indicator4513Denominator.Count;

            //Indicator4.514Numerator
            worksheet.Cells[row + 9, 17].Value = keyDataTrueNthDTO.Indicator4514Numerator.Count;
            //Indicator4.514Denominator
            worksheet.Cells[row + 10, 17].Value = keyDataTrueNthDTO.Indicator4514Denominator.Count;

            //Indicator4.515Numerator
            worksheet.Cells[row + 12, 17].Value = keyDataTrueNthDTO.Indicator4515Numerator.Count;
            //Indicator4.515Denominator
            worksheet.Cells[row + 13, 17].Value = keyDataTrueNthDTO.Indicator4515Denominator.Count;

            //Indicator4.516Numerator
            worksheet.Cells[row + 15, 17].Value = keyDataTrueNthDTO.Indicator4516Numerator.Count;
            //Indicator4.516Denominator
            worksheet.Cells[row + 16, 17].Value = keyDataTrueNthDTO.Indicator4516Denominator.Count;

            //Indicator4.517Numerator
            worksheet.Cells[row + 18, 17].Value = keyDataTrueNthDTO.Indicator4517Numerator.Count;
            //Indicator4.517Denominator
            worksheet.Cells[row + 19, 17].Value = keyDataTrueNthDTO.Indicator4517Denominator.Count;

            //Indicator4.518Numerator
            worksheet.Cells[row + 21, 17].Value = keyDataTrueNthDTO.Indicator4518Numerator.Count;
            //Indicator4.518Denominator
            worksheet.Cells[row + 22, 17].Value = keyDataTrueNthDTO.Indicator4518Denominator.Count;

            //Indicator4.519Numerator
            worksheet.Cells[row + 24, 17].Value = keyDataTrueNthDTO.Indicator4519Numerator.Count;
            //Indicator4.519Denominator
            worksheet.Cells[row + 25, 17].Value = keyDataTrueNthDTO.Indicator4519Denominator.Count;

            //Indicator4.5110Numerator
            worksheet.Cells[row + 27, 17].Value = keyDataTrueNthDTO.Indicator45110Numerator.Count;
            //Indicator4.5110Denominator
            worksheet.Cells[row + 28, 17].Value = keyDataTrueNthDTO.Indicator45110Denominator.Count;

            //Indicator4.5111Numerator
            worksheet.Cells[row + 30, 17].Value = keyDataTrueNthDTO.Indicator45111Numerator.Count;
            //Indicator4.5111Denominator
            worksheet.Cells[row + 31, 17].Value = keyDataTrueNthDTO.Indicator45111Denominator.Count;

            #endregion Indicator 45

            #region Indicator 45

            // 297 + 33 = 330. This region shares its label with the one above but reads the
            // Indicator4521 through Indicator45211 members, at rows 330/331 through 360/361.
            row = 330;

            //Indicator4.521Numerator
            worksheet.Cells[row, 17].Value = keyDataTrueNthDTO.Indicator4521Numerator.Count;
            //Indicator4.521Denominator
            worksheet.Cells[row + 1, 17].Value = keyDataTrueNthDTO.Indicator4521Denominator.Count;

            //Indicator4.522Numerator
            worksheet.Cells[row + 3, 17].Value = keyDataTrueNthDTO.Indicator4522Numerator.Count;
            //Indicator4.522Denominator
            worksheet.Cells[row + 4, 17].Value = keyDataTrueNthDTO.Indicator4522Denominator.Count;

            //Indicator4.523Numerator
            worksheet.Cells[row + 6, 17].Value = keyDataTrueNthDTO.Indicator4523Numerator.Count;
            //Indicator4.523Denominator
            worksheet.Cells[row + 7, 17].Value = keyDataTrueNthDTO.Indicator4523Denominator.Count;

            //Indicator4.524Numerator
            worksheet.Cells[row + 9, 17].Value = keyDataTrueNthDTO.Indicator4524Numerator.Count;
            //Indicator4.524Denominator
            worksheet.Cells[row + 10, 17].Value = keyDataTrueNthDTO.Indicator4524Denominator.Count;

            //Indicator4.525Numerator
            worksheet.Cells[row + 12, 17].Value = keyDataTrueNthDTO.Indicator4525Numerator.Count;
            //Indicator4.525Denominator
            worksheet.Cells[row + 13, 17].Value = keyDataTrueNthDTO.Indicator4525Denominator.Count;

            //Indicator4.526Numerator
            worksheet.Cells[row + 15, 17].Value = keyDataTrueNthDTO.Indicator4526Numerator.Count;
            //Indicator4.526Denominator
            worksheet.Cells[row + 16, 17].Value = keyDataTrueNthDTO.Indicator4526Denominator.Count;

            //Indicator4.527Numerator
            worksheet.Cells[row + 18, 17].Value = keyDataTrueNthDTO.Indicator4527Numerator.Count;
            //Indicator4.527Denominator
            worksheet.Cells[row + 19, 17].Value = keyDataTrueNthDTO.Indicator4527Denominator.Count;

            //Indicator4.528Numerator
            worksheet.Cells[row + 21, 17].Value = keyDataTrueNthDTO.Indicator4528Numerator.Count;
            //Indicator4.528Denominator
            worksheet.Cells[row + 22, 17].Value = keyDataTrueNthDTO.Indicator4528Denominator.Count;

            //Indicator4.529Numerator
            worksheet.Cells[row + 24, 17].Value = keyDataTrueNthDTO.Indicator4529Numerator.Count;
            //Indicator4.529Denominator
            worksheet.Cells[row + 25, 17].Value = keyDataTrueNthDTO.Indicator4529Denominator.Count;

            //Indicator4.5210Numerator
            worksheet.Cells[row + 27, 17].Value = keyDataTrueNthDTO.Indicator45210Numerator.Count;
            //Indicator4.5210Denominator
            worksheet.Cells[row + 28, 17].Value = keyDataTrueNthDTO.Indicator45210Denominator.Count;

            //Indicator4.5211Numerator
            worksheet.Cells[row + 30, 17].Value = keyDataTrueNthDTO.Indicator45211Numerator.Count;
            //Indicator4.5211Denominator
            worksheet.Cells[row + 31, 17].Value = keyDataTrueNthDTO.Indicator45211Denominator.Count;

            #endregion Indicator 45

            #region Indicator 46

            // 330 + 33 = 363 for the last block. Its final denominator, Indicator4611, lands on
            // row 394, the lowest row this method writes; a further pair that kept the same stride
            // would start at 396.
            row = 363;

            //Indicator4.61Numerator
            worksheet.Cells[row, 17].Value = keyDataTrueNthDTO.Indicator461Numerator.Count;
            //Indicator4.61Denominator
            worksheet.Cells[row + 1, 17].Value = keyDataTrueNthDTO.Indicator461Denominator.Count;

            //Indicator4.62Numerator
            worksheet.Cells[row + 3, 17].Value = keyDataTrueNthDTO.Indicator462Numerator.Count;
            //Indicator4.62Denominator
            worksheet.Cells[row + 4, 17].Value = keyDataTrueNthDTO.Indicator462Denominator.Count;

            //Indicator4.63Numerator
            worksheet.Cells[row + 6, 17].Value = keyDataTrueNthDTO.Indicator463Numerator.Count;
            //Indicator4.63Denominator
            worksheet.Cells[row + 7, 17].Value = keyDataTrueNthDTO.Indicator463Denominator.Count;

            //Indicator4.64Numerator
            worksheet.Cells[row + 9, 17].Value = keyDataTrueNthDTO.Indicator464Numerator.Count;
            //Indicator4.64Denominator
            worksheet.Cells[row + 10, 17].Value = keyDataTrueNthDTO.Indicator464Denominator.Count;

            //Indicator4.65Numerator
            worksheet.Cells[row + 12, 17].Value = keyDataTrueNthDTO.Indicator465Numerator.Count;
            //Indicator4.65Denominator
            worksheet.Cells[row + 13, 17].Value = keyDataTrueNthDTO.Indicator465Denominator.Count;

            //Indicator4.66Numerator
            worksheet.Cells[row + 15, 17].Value = keyDataTrueNthDTO.Indicator466Numerator.Count;
            //Indicator4.66Denominator
            worksheet.Cells[row + 16, 17].Value = keyDataTrueNthDTO.Indicator466Denominator.Count;

            //Indicator4.67Numerator
            worksheet.Cells[row + 18, 17].Value = keyDataTrueNthDTO.Indicator467Numerator.Count;
            //Indicator4.67Denominator
            worksheet.Cells[row + 19, 17].Value = keyDataTrueNthDTO.Indicator467Denominator.Count;

            //Indicator4.68Numerator
            worksheet.Cells[row + 21, 17].Value = keyDataTrueNthDTO.Indicator468Numerator.Count;
            //Indicator4.68Denominator
            worksheet.Cells[row + 22, 17].Value = keyDataTrueNthDTO.Indicator468Denominator.Count;

            //Indicator4.69Numerator
            worksheet.Cells[row + 24, 17].Value = keyDataTrueNthDTO.Indicator469Numerator.Count;
            //Indicator4.69Denominator
            worksheet.Cells[row + 25, 17].Value = keyDataTrueNthDTO.Indicator469Denominator.Count;

            //Indicator4.610Numerator
            worksheet.Cells[row + 27, 17].Value = keyDataTrueNthDTO.Indicator4610Numerator.Count;
            //Indicator4.610Denominator
            worksheet.Cells[row + 28, 17].Value = keyDataTrueNthDTO.Indicator4610Denominator.Count;

            //Indicator4.611Numerator
            worksheet.Cells[row + 30, 17].Value = keyDataTrueNthDTO.Indicator4611Numerator.Count;
            //Indicator4.611Denominator
            worksheet.Cells[row + 31, 17].Value = keyDataTrueNthDTO.Indicator4611Denominator.Count;

            #endregion Indicator 46
        }

        #region PRE Ellipse Page

        /// <summary>
        /// Fills the PRE sheet from GetScoresPreDTO. All placement comes from WriteSections, so the
        /// sheet has to follow the same five-domain grid as every other score sheet in this class.
        /// </summary>
        public void FillRiskScoresAllPre(ExcelPackage package, string sheetName)
        {
            // Same unchecked name lookup as in FillKeyDataTrueNTH.
            var worksheet = package.Workbook.Worksheets[sheetName];
            // Built fresh here, so each fill queries independently of the others and nothing is
            // cached between sheets.
            DataManager manager = new DataManager();
            // The DTO is only read, through the IScoresDTO parameter of WriteSections. Its five
            // domain members, and the thirty RiskScoresDTO members inside each, are used without
            // null checks, so all of them must be set.
            ScoresPreDTO pretDTO = manager.GetScoresPreDTO();
            // Overwrites rows 4 to 293 in columns 5 to 9; any earlier content of those cells is
            // replaced, and cells outside that grid are left as they were.
            WriteSections(worksheet, pretDTO);
        }

        /// <summary>
        /// Uses the same grid as FillRiskScoresAllPre, but the data comes from
        /// GetScoresPreWithPostDTO. Both methods write the identical cell range.
        /// </summary>
        public void FillRiskScoresPreWithPost(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            // The only line that sets this method apart from the other score fills is this fetch.
            ScoresPreWithPostDTO pretDTO = manager.GetScoresPreWithPostDTO();
            WriteSections(worksheet, pretDTO);
        }

        #endregion PRE Ellipse Page

        #region POST Ellipse Page

        /// <summary>
        /// Fills the POST sheet from GetScoresPostDTO. Because it uses the same WriteSections grid,
        /// its rows and columns line up cell for cell with the PRE sheets.
        /// </summary>
        public void FillRiskScoresPost(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            // Any type that can be passed as IScoresDTO fits here; WriteSections reads nothing
            // else from it.
            ScoresPostDTO pretDTO = manager.GetScoresPostDTO();
            WriteSections(worksheet, pretDTO);
        }

        /// <summary>
        /// Same grid as FillRiskScoresPost, with data from GetScoresPostWithPreDTO.
        /// </summary>
        public void FillRiskScoresPostWithPre(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            // Only this getter differs from FillRiskScoresPost.
            ScoresPostWithPreDTO pretDTO = manager.GetScoresPostWithPreDTO();
            WriteSections(worksheet, pretDTO);
        }

        #endregion POST Ellipse Page

        #region DIFF Ellipse Page

        /// <summary>
        /// From here on, each DIFF fill differs only in the DataManager getter it calls. Each one
        /// writes the full 150-block table. Adding another DIFF variant needs a getter whose result
        /// can be passed as IScoresDTO, plus one more method of this shape.
        /// </summary>
        public void FillScoresDiffAllDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            // The result is not kept after WriteSections returns, so every call rebuilds it
            // through DataManager.
            ScoresDiffAllDTO scoresDTO = manager.GetScoresDiffAllDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffASDTO; it is otherwise identical to
        /// FillScoresDiffAllDTO.
        /// </summary>
        public void FillScoresDiffASDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffASDTO scoresDTO = manager.GetScoresDiffASDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffWWDTO, into the same 1,350 cells as the other score
        /// fills.
        /// </summary>
        public void FillScoresDiffWWDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffWWDTO scoresDTO = manager.GetScoresDiffWWDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffRPDTO; the layout and null requirements match
        /// FillRiskScoresAllPre.
        /// </summary>
        public void FillScoresDiffRPDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffRPDTO scoresDTO = manager.GetScoresDiffRPDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffRCPDTO.
        /// </summary>
        public void FillScoresDiffRCPDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffRCPDTO scoresDTO = manager.GetScoresDiffRCPDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffRCPIncidDTO, which is a separate getter and DTO type
        /// from the RCP one above.
        /// </summary>
        public void FillScoresDiffRCPIncidDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffRCPIncidDTO scoresDTO = manager.GetScoresDiffRCPIncidDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffAllEBRTDTO.
        /// </summary>
        public void FillScoresDiffAllEBRTDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffAllEBRTDTO scoresDTO = manager.GetScoresDiffAllEBRTDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffLDRDTO.
        /// </summary>
        public void FillScoresDiffLDRDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffLDRDTO scoresDTO = manager.GetScoresDiffLDRDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffHDRDTO.
        /// </summary>
        public void FillScoresDiffHDRDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffHDRDTO scoresDTO = manager.GetScoresDiffHDRDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffOtherLocalDTO.
        /// </summary>
        public void FillScoresDiffOtherLocalDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffOtherLocalDTO scoresDTO = manager.GetScoresDiffOtherLocalDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// The method name and the DTO type say Only, while the getter it calls is
        /// GetScoresDiffOtherSysthemicDTO; its result is typed ScoresDiffOnlySysthemicDTO.
        /// </summary>
        public void FillScoresDiffOnlySysthemicDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffOnlySysthemicDTO scoresDTO = manager.GetScoresDiffOtherSysthemicDTO();
            WriteSections(worksheet, scoresDTO);
        }

        /// <summary>
        /// Fills the table from GetScoresDiffOtherIntervDTO. This is the last DIFF variant.
        /// </summary>
        public void FillScoresDiffOtherIntervDTO(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager manager = new DataManager();
            ScoresDiffOtherIntervDTO scoresDTO = manager.GetScoresDiffOtherIntervDTO();
            WriteSections(worksheet, scoresDTO);
        }

        #endregion DIFF Ellipse Page

        /// <summary>
        /// Lays out one scores DTO as five domain tables; each table stacks six risk groups
        /// vertically, with the age bands across columns 5 to 9 (E to I). A group's startRow is the
        /// domain base plus 9 × group index. The bases are 4, 63, 122, 181 and 240, and the groups
        /// run low, medium, high, locally advanced T3/T4, advanced N1, total; for example, Sexual
        /// AdvancedN1 is 181 + 9 × 4 = 217. Every row number is hard-coded in each call, so moving
        /// a domain means editing all 30 of its calls.
        /// </summary>
        private void WriteSections(ExcelWorksheet worksheet, IScoresDTO dto)
        {
            //Incontinence
            WriteTumourType(worksheet, dto.IncontinenceDTO.LowRisk_LowerThan60Years, 4, 5);
            // The columns follow the age bands in a fixed order: 5 for under 60, 6 for 60 to 69, 7
            // for 70 to 79, 8 for over 79, and 9 for the total. Every group below repeats this
            // mapping.
            WriteTumourType(worksheet, dto.IncontinenceDTO.LowRisk_Between60And69Years, 4, 6);
            WriteTumourType(worksheet, dto.IncontinenceDTO.LowRisk_Between70And79Years, 4, 7);
            WriteTumourType(worksheet, dto.IncontinenceDTO.LowRisk_GreaterThan79Years, 4, 8);
            // Column 9 takes the group's _total member as the DTO holds it; this code computes no
            // sum across the age columns.
            WriteTumourType(worksheet, dto.IncontinenceDTO.LowRisk_total, 4, 9);

            // Each group fills nine rows (startRow to startRow + 8), so a stride of 9 makes the
            // groups touch with no gap: low risk fills rows 4 to 12, medium risk 13 to 21.
            WriteTumourType(worksheet, dto.IncontinenceDTO.MediumRisk_LowerThan60Years, 13, 5);
            WriteTumourType(worksheet, dto.IncontinenceDTO.MediumRisk_Between60And69Years, 13, 6);
            WriteTumourType(worksheet, dto.IncontinenceDTO.MediumRisk_Between70And79Years, 13, 7);
            WriteTumourType(worksheet, dto.IncontinenceDTO.MediumRisk_GreaterThan79Years, 13, 8);
            WriteTumourType(worksheet, dto.IncontinenceDTO.MediumRisk_total, 13, 9);

            // High risk starts at 4 + 18 = 22 and fills rows 22 to 30.
            WriteTumourType(worksheet, dto.IncontinenceDTO.HighRisk_LowerThan60Years, 22, 5);
            WriteTumourType(worksheet, dto.IncontinenceDTO.HighRisk_Between60And69Years, 22, 6);
            WriteTumourType(worksheet, dto.IncontinenceDTO.HighRisk_Between70And79Years, 22, 7);
            WriteTumourType(worksheet, dto.IncontinenceDTO.HighRisk_GreaterThan79Years, 22, 8);
            WriteTumourType(worksheet, dto.IncontinenceDTO.HighRisk_total, 22, 9);

            // Locally advanced T3/T4 starts at 4 + 27 = 31 and fills rows 31 to 39.
            WriteTumourType(worksheet, dto.IncontinenceDTO.LocallyAdvancedT3T4_LowerThan60Years, 31, 5);
            WriteTumourType(worksheet, dto.IncontinenceDTO.LocallyAdvancedT3T4_Between60And69Years, 31, 6);
            WriteTumourType(worksheet, dto.IncontinenceDTO.LocallyAdvancedT3T4_Between70And79Years, 31, 7);
            WriteTumourType(worksheet, dto.IncontinenceDTO.LocallyAdvancedT3T4_GreaterThan79Years, 31, 8);
            WriteTumourType(worksheet, dto.IncontinenceDTO.LocallyAdvancedT3T4_total, 31, 9);

            // Advanced N1 starts at 4 + 36 = 40 and fills rows 40 to 48.
            WriteTumourType(worksheet, dto.IncontinenceDTO.AdvancedN1_LowerThan60Years, 40, 5);
            WriteTumourType(worksheet, dto.IncontinenceDTO.AdvancedN1_Between60And69Years, 40, 6);
            WriteTumourType(worksheet, dto.IncontinenceDTO.AdvancedN1_Between70And79Years, 40, 7);
            WriteTumourType(worksheet, dto.IncontinenceDTO.AdvancedN1_GreaterThan79Years, 40, 8);
            WriteTumourType(worksheet, dto.IncontinenceDTO.AdvancedN1_total, 40, 9);

            // The Total group is read from the DTO's Total_ members and written at rows 49 to 57
            // like any other group; the groups above are not added up here.
            WriteTumourType(worksheet, dto.IncontinenceDTO.Total_LowerThan60Years, 49, 5);
            WriteTumourType(worksheet, dto.IncontinenceDTO.Total_Between60And69Years, 49, 6);
            WriteTumourType(worksheet, dto.IncontinenceDTO.Total_Between70And79Years, 49, 7);
            WriteTumourType(worksheet, dto.IncontinenceDTO.Total_GreaterThan79Years, 49, 8);
            // This writes row 57, the last Incontinence row. Rows 58 to 62 are not written, which
            // leaves a five-row gap before the next domain.
            WriteTumourType(worksheet, dto.IncontinenceDTO.Total_total, 49, 9);

            //Irritative/obstructive
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LowRisk_LowerThan60Years, 63, 5);
            // Irritative/obstructive repeats the Incontinence grid shifted down 59 rows (4 + 59 =
            // 63). Its group starts are therefore 63, 72, 81, 90, 99 and 108.
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LowRisk_Between60And69Years, 63, 6);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LowRisk_Between70And79Years, 63, 7);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LowRisk_GreaterThan79Years, 63, 8);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LowRisk_total, 63, 9);

            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.MediumRisk_LowerThan60Years, 72, 5);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.MediumRisk_Between60And69Years, 72, 6);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.MediumRisk_Between70And79Years, 72, 7);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.MediumRisk_GreaterThan79Years, 72, 8);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.MediumRisk_total, 72, 9);

            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.HighRisk_LowerThan60Years, 81, 5);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.HighRisk_Between60And69Years, 81, 6);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.HighRisk_Between70And79Years, 81, 7);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.HighRisk_GreaterThan79Years, 81, 8);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.HighRisk_total, 81, 9);

            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LocallyAdvancedT3T4_LowerThan60Years, 90, 5);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LocallyAdvancedT3T4_Between60And69Years, 90, 6);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LocallyAdvancedT3T4_Between70And79Years, 90, 7);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LocallyAdvancedT3T4_GreaterThan79Years, 90, 8);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.LocallyAdvancedT3T4_total, 90, 9);

            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.AdvancedN1_LowerThan60Years, 99, 5);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.AdvancedN1_Between60And69Years, 99, 6);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.AdvancedN1_Between70And79Years, 99, 7);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.AdvancedN1_GreaterThan79Years, 99, 8);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.AdvancedN1_total, 99, 9);

            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.Total_LowerThan60Years, 108, 5);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.Total_Between60And69Years, 108, 6);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.Total_Between70And79Years, 108, 7);
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.Total_GreaterThan79Years, 108, 8);
            // This domain ends at 108 + 8 = 116, again leaving five unwritten rows before the next
            // base.
            WriteTumourType(worksheet, dto.IrritativeObstructiveDTO.Total_total, 108, 9);

            //Bowel
            WriteTumourType(worksheet, dto.BowelDTO.LowRisk_LowerThan60Years, 122, 5);
            // Bowel starts at 63 + 59 = 122, with group starts 122, 131, 140, 149, 158 and 167;
            // its last row is 175.
            WriteTumourType(worksheet, dto.BowelDTO.LowRisk_Between60And69Years, 122, 6);
            WriteTumourType(worksheet, dto.BowelDTO.LowRisk_Between70And79Years, 122, 7);
            WriteTumourType(worksheet, dto.BowelDTO.LowRisk_GreaterThan79Years, 122, 8);
            WriteTumourType(worksheet, dto.BowelDTO.LowRisk_total, 122, 9);

            WriteTumourType(worksheet, dto.BowelDTO.MediumRisk_LowerThan60Years, 131, 5);
            WriteTumourType(worksheet, dto.BowelDTO.MediumRisk_Between60And69Years, 131, 6);
            WriteTumourType(worksheet, dto.BowelDTO.MediumRisk_Between70And79Years, 131, 7);
            WriteTumourType(worksheet, dto.BowelDTO.MediumRisk_GreaterThan79Years, 131, 8);
            WriteTumourType(worksheet, dto.BowelDTO.MediumRisk_total, 131, 9);

            WriteTumourType(worksheet, dto.BowelDTO.HighRisk_LowerThan60Years, 140, 5);
            WriteTumourType(worksheet, dto.BowelDTO.HighRisk_Between60And69Years, 140, 6);
            WriteTumourType(worksheet, dto.BowelDTO.HighRisk_Between70And79Years, 140, 7);
            WriteTumourType(worksheet, dto.BowelDTO.HighRisk_GreaterThan79Years, 140, 8);
            WriteTumourType(worksheet, dto.BowelDTO.HighRisk_total, 140, 9);

            WriteTumourType(worksheet, dto.BowelDTO.LocallyAdvancedT3T4_LowerThan60Years, 149, 5);
            WriteTumourType(worksheet, dto.BowelDTO.LocallyAdvancedT3T4_Between60And69Years, 149, 6);
            WriteTumourType(worksheet, dto.BowelDTO.LocallyAdvancedT3T4_Between70And79Years, 149, 7);
            WriteTumourType(worksheet, dto.BowelDTO.LocallyAdvancedT3T4_GreaterThan79Years, 149, 8);
            WriteTumourType(worksheet, dto.BowelDTO.LocallyAdvancedT3T4_total, 149, 9);

            WriteTumourType(worksheet, dto.BowelDTO.AdvancedN1_LowerThan60Years, 158, 5);
            WriteTumourType(worksheet, dto.BowelDTO.AdvancedN1_Between60And69Years, 158, 6);
            WriteTumourType(worksheet, dto.BowelDTO.AdvancedN1_Between70And79Years, 158, 7);
            WriteTumourType(worksheet, dto.BowelDTO.AdvancedN1_GreaterThan79Years, 158, 8);
            WriteTumourType(worksheet, dto.BowelDTO.AdvancedN1_total, 158, 9);

            WriteTumourType(worksheet, dto.BowelDTO.Total_LowerThan60Years, 167, 5);
            WriteTumourType(worksheet, dto.BowelDTO.Total_Between60And69Years, 167, 6);
            WriteTumourType(worksheet, dto.BowelDTO.Total_Between70And79Years, 167, 7);
            WriteTumourType(worksheet, dto.BowelDTO.Total_GreaterThan79Years, 167, 8);
            WriteTumourType(worksheet, dto.BowelDTO.Total_total, 167, 9);

            //Sexual
            WriteTumourType(worksheet, dto.SexualDTO.LowRisk_LowerThan60Years, 181, 5);
            // Sexual starts at 122 + 59 = 181, with group starts 181 through 226; its last row is
            // 234.
            WriteTumourType(worksheet, dto.SexualDTO.LowRisk_Between60And69Years, 181, 6);
            WriteTumourType(worksheet, dto.SexualDTO.LowRisk_Between70And79Years, 181, 7);
            WriteTumourType(worksheet, dto.SexualDTO.LowRisk_GreaterThan79Years, 181, 8);
            WriteTumourType(worksheet, dto.SexualDTO.LowRisk_total, 181, 9);

            WriteTumourType(worksheet, dto.SexualDTO.MediumRisk_LowerThan60Years, 190, 5);
            WriteTumourType(worksheet, dto.SexualDTO.MediumRisk_Between60And69Years, 190, 6);
            WriteTumourType(worksheet, dto.SexualDTO.MediumRisk_Between70And79Years, 190, 7);
            WriteTumourType(worksheet, dto.SexualDTO.MediumRisk_GreaterThan79Years, 190, 8);
            WriteTumourType(worksheet, dto.SexualDTO.MediumRisk_total, 190, 9);

            WriteTumourType(worksheet, dto.SexualDTO.HighRisk_LowerThan60Years, 199, 5);
            WriteTumourType(worksheet, dto.SexualDTO.HighRisk_Between60And69Years, 199, 6);
            WriteTumourType(worksheet, dto.SexualDTO.HighRisk_Between70And79Years, 199, 7);
            WriteTumourType(worksheet, dto.SexualDTO.HighRisk_GreaterThan79Years, 199, 8);
            WriteTumourType(worksheet, dto.SexualDTO.HighRisk_total, 199, 9);

            WriteTumourType(worksheet, dto.SexualDTO.LocallyAdvancedT3T4_LowerThan60Years, 208, 5);
            WriteTumourType(worksheet, dto.SexualDTO.LocallyAdvancedT3T4_Between60And69Years, 208, 6);
            WriteTumourType(worksheet, dto.SexualDTO.LocallyAdvancedT3T4_Between70And79Years, 208, 7);
            WriteTumourType(worksheet, dto.SexualDTO.LocallyAdvancedT3T4_GreaterThan79Years, 208, 8);
            WriteTumourType(worksheet, dto.SexualDTO.LocallyAdvancedT3T4_total, 208, 9);

            WriteTumourType(worksheet, dto.SexualDTO.AdvancedN1_LowerThan60Years, 217, 5);
            WriteTumourType(worksheet, dto.SexualDTO.AdvancedN1_Between60And69Years, 217, 6);
            WriteTumourType(worksheet, dto.SexualDTO.AdvancedN1_Between70And79Years, 217, 7);
            WriteTumourType(worksheet, dto.SexualDTO.AdvancedN1_GreaterThan79Years, 217, 8);
            WriteTumourType(worksheet, dto.SexualDTO.AdvancedN1_total, 217, 9);

            WriteTumourType(worksheet, dto.SexualDTO.Total_LowerThan60Years, 226, 5);
            WriteTumourType(worksheet, dto.SexualDTO.Total_Between60And69Years, 226, 6);
            WriteTumourType(worksheet, dto.SexualDTO.Total_Between70And79Years, 226, 7);
            WriteTumourType(worksheet, dto.SexualDTO.Total_GreaterThan79Years, 226, 8);
            WriteTumourType(worksheet, dto.SexualDTO.Total_total, 226, 9);

            //Hormonal
            WriteTumourType(worksheet, dto.HormonalDTO.LowRisk_LowerThan60Years, 240, 5);
            // Hormonal starts at 181 + 59 = 240, with group starts 240 through 285. Row 285 + 8 =
            // 293 is the lowest row any score sheet receives.
            WriteTumourType(worksheet, dto.HormonalDTO.LowRisk_Between60And69Years, 240, 6);
            WriteTumourType(worksheet, dto.HormonalDTO.LowRisk_Between70And79Years, 240, 7);
            WriteTumourType(worksheet, dto.HormonalDTO.LowRisk_GreaterThan79Years, 240, 8);
            WriteTumourType(worksheet, dto.HormonalDTO.LowRisk_total, 240, 9);

            WriteTumourType(worksheet, dto.HormonalDTO.MediumRisk_LowerThan60Years, 249, 5);
            WriteTumourType(worksheet, dto.HormonalDTO.MediumRisk_Between60And69Years, 249, 6);
            WriteTumourType(worksheet, dto.HormonalDTO.MediumRisk_Between70And79Years, 249, 7);
            WriteTumourType(worksheet, dto.HormonalDTO.MediumRisk_GreaterThan79Years, 249, 8);
            WriteTumourType(worksheet, dto.HormonalDTO.MediumRisk_total, 249, 9);

            WriteTumourType(worksheet, dto.HormonalDTO.HighRisk_LowerThan60Years, 258, 5);
            WriteTumourType(worksheet, dto.HormonalDTO.HighRisk_Between60And69Years, 258, 6);
            WriteTumourType(worksheet, dto.HormonalDTO.HighRisk_Between70And79Years, 258, 7);
            WriteTumourType(worksheet, dto.HormonalDTO.HighRisk_GreaterThan79Years, 258, 8);
            WriteTumourType(worksheet, dto.HormonalDTO.HighRisk_total, 258, 9);

            WriteTumourType(worksheet, dto.HormonalDTO.LocallyAdvancedT3T4_LowerThan60Years, 267, 5);
            WriteTumourType(worksheet, dto.HormonalDTO.LocallyAdvancedT3T4_Between60And69Years, 267, 6);
            WriteTumourType(worksheet, dto.HormonalDTO.LocallyAdvancedT3T4_Between70And79Years, 267, 7);
            WriteTumourType(worksheet, dto.HormonalDTO.LocallyAdvancedT3T4_GreaterThan79Years, 267, 8);
            WriteTumourType(worksheet, dto.HormonalDTO.LocallyAdvancedT3T4_total, 267, 9);

            WriteTumourType(worksheet, dto.HormonalDTO.AdvancedN1_LowerThan60Years, 276, 5);
            WriteTumourType(worksheet, dto.HormonalDTO.AdvancedN1_Between60And69Years, 276, 6);
            WriteTumourType(worksheet, dto.HormonalDTO.AdvancedN1_Between70And79Years, 276, 7);
            WriteTumourType(worksheet, dto.HormonalDTO.AdvancedN1_GreaterThan79Years, 276, 8);
            WriteTumourType(worksheet, dto.HormonalDTO.AdvancedN1_total, 276, 9);

            WriteTumourType(worksheet, dto.HormonalDTO.Total_LowerThan60Years, 285, 5);
            WriteTumourType(worksheet, dto.HormonalDTO.Total_Between60And69Years, 285, 6);
            WriteTumourType(worksheet, dto.HormonalDTO.Total_Between70And79Years, 285, 7);
            WriteTumourType(worksheet, dto.HormonalDTO.Total_GreaterThan79Years, 285, 8);
            WriteTumourType(worksheet, dto.HormonalDTO.Total_total, 285, 9);
        }

        /// <summary>
        /// Writes one RiskScoresDTO as a column of nine cells, starting at startRow in column col.
        /// From top to bottom they hold the patient count, average, max, 95th, 75th, 50th, 25th and
        /// 5th percentiles, then min. For example, Bowel high risk aged 70 to 79 (startRow 140, col
        /// 7) runs from G140 for the count to G148 for the minimum. Every cell receives a string,
        /// so the sheet holds text rather than numbers in these cells.
        /// </summary>
        private void WriteTumourType(ExcelWorksheet worksheet, RiskScoresDTO dto, int startRow, int col)
        {
            // The count is converted with a plain ToString(), so 42 becomes "42" with no decimals,
            // unlike the statistics below. When Utils.isValueEmpty reports the count empty, a dash
            // is written instead.
            worksheet.Cells[startRow, col].Value = !Utils.isValueEmpty(dto.PatientsNr) ? dto.PatientsNr.ToString() : "-";
            // Each statistic goes through FormatValuesForExcel. The compiler picks the overload
            // from the member's declared type, int or decimal, and both give two decimal places or
            // a dash.
            worksheet.Cells[startRow + 1, col].Value = FormatValuesForExcel(dto.Average);
            // Below the average, the rows run from highest to lowest: max, then the percentiles in
            // falling order, and min at the bottom.
            worksheet.Cells[startRow + 2, col].Value = FormatValuesForExcel(dto.Max);
            worksheet.Cells[startRow + 3, col].Value = FormatValuesForExcel(dto.Perc95th);
            worksheet.Cells[startRow + 4, col].Value = FormatValuesForExcel(dto.Perc75th);
            // Row startRow + 5 holds the median, which is the 50th percentile.
            worksheet.Cells[startRow + 5, col].Value = FormatValuesForExcel(dto.MedianPerc50th);
            worksheet.Cells[startRow + 6, col].Value = FormatValuesForExcel(dto.Perc25th);
            worksheet.Cells[startRow + 7, col].Value = FormatValuesForExcel(dto.Perc5th);
            // startRow + 8 is the last row written, which is why WriteSections spaces groups 9
            // rows apart. A tenth statistic added here would overwrite the next group's patient
            // count.
            worksheet.Cells[startRow + 8, col].Value = FormatValuesForExcel(dto.Min);
        }

        /// <summary>
        /// Formats a decimal with the custom pattern "0.00", which rounds to two places: 3.456
        /// becomes "3.46" and 7 becomes "7.00". The result uses the current culture's decimal
        /// separator, so under a culture with a comma separator 3.456 becomes "3,46".
        /// Utils.isValueEmpty decides what counts as empty, and a dash replaces the number in that
        /// case.
        /// </summary>
        public string FormatValuesForExcel(decimal input)
        {
            // The dash is a string like the formatted number, so the cell type is text on both
            // branches.
            return !Utils.isValueEmpty(input) ? input.ToString("0.00") : "-";
        }

        /// <summary>
        /// The int overload uses the same pattern, so an integer is padded with two zero decimals:
        /// 12 becomes "12.00". Any int statistic in RiskScoresDTO ends up here by overload
        /// resolution.
        /// </summary>
        public string FormatValuesForExcel(int input)
        {
            // Uses the same empty test as the decimal version. An int has no fractional part, so
            // the two digits after the separator are always zeros.
            return !Utils.isValueEmpty(input) ? input.ToString("0.00") : "-";
        }
    }
}
