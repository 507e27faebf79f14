/*
 * Gives worksheet cells one shared EPPlus style: a thin black outline, 8-point font, wrapped text
 * and top vertical alignment, either for a rectangular range or for a single cell.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Drawing;


namespace OP.Excel
{
   public  class ExcelUtils
    {
        public static void SetBlackBorderForRange(ExcelWorksheet worksheet, int from_row, int from_col, int to_row, int to_col)
        {

            // BorderAround outlines only the outer edge of the whole rectangle, so cells inside a
            // multi-cell range get no grid lines between them.
            worksheet.Cells[from_row, from_col, to_row, to_col].Style.Border.BorderAround(ExcelBorderStyle.Thin, Color.Black);
            worksheet.Cells[from_row, from_col, to_row, to_col].Style.Font.Size = 8;
            worksheet.Cells[from_row, from_col, to_row, to_col].Style.WrapText = true;
            worksheet.Cells[from_row, from_col, to_row, to_col].Style.VerticalAlignment = ExcelVerticalAlignment.Top;     
        }
        public static void SetBlackBorderForCell(ExcelWorksheet worksheet, int row, int col)
        {

            // The single-cell version applies the same four settings as the range version, so the
            // two should be changed together.
            worksheet.Cells[row, col].Style.Border.BorderAround(ExcelBorderStyle.Thin, Color.Black);
            worksheet.Cells[row, col].Style.Font.Size = 8;
            worksheet.Cells[row, col].Style.WrapText = true;
            worksheet.Cells[row, col].Style.VerticalAlignment = ExcelVerticalAlignment.Top;
        }

    }
}
