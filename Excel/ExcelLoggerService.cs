/*
 * Writes four lists of Kaplan-Meier values into one Excel workbook with EPPlus, one worksheet per
 * list. The public method opens or creates the file and has the private helper add each sheet in a
 * fixed order. It then saves the workbook. Any exception is logged through log4net and thrown
 * again.
 */
using log4net;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace OP.Excel
{
    public class ExcelLoggerService
    {
        public void ExportKMValueList(string newExcelFilename, List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> _kmValueListDFSFilter1, List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> _kmValueListDFSFilter2, List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> _kmValueListOASFilter1, List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> _kmValueListOASFilter2)
        {


            try
            {
                FileInfo excelFileInfo = new FileInfo(newExcelFilename);
                // Nothing reaches disk until Save below, so all four sheets must be added first;
                // leaving the using block without calling Save writes none of them.
                using (ExcelPackage package = new ExcelPackage(excelFileInfo))
                {
                    ExportKMValueLists(package, _kmValueListDFSFilter1, "DFS_Filter1_test_werte");
                    ExportKMValueLists(package, _kmValueListDFSFilter2, "DFS_Filter2_test_werte");
                    ExportKMValueLists(package, _kmValueListOASFilter1, "OAS_Filter1_test_werte");
                    ExportKMValueLists(package, _kmValueListOASFilter2, "OAS_Filter2_test_werte");
                    package.Save();

                }

            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }
        }

        /// <summary>
        /// Adds a worksheet named sheetName with a header row, then one row per list entry in list
        /// order. An empty list gives a header-only sheet; a null list throws, and the caller logs
        /// and rethrows it.
        /// </summary>
        private static void ExportKMValueLists(ExcelPackage package, List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> kaplanMeierValueList, string sheetName)
        {
            ExcelWorksheet ws1 = package.Workbook.Worksheets.Add(sheetName);
            ws1.Cells[1, 1].Value = "PatID";
            ws1.Cells[1, 2].Value = "Fallnummer";
            ws1.Cells[1, 3].Value = "Kategorie";
            ws1.Cells[1, 4].Value = "Zeitpunkt";
            ws1.Cells[1, 5].Value = "TageBisZensierungOderErignis";
            ws1.Cells[1, 6].Value = "ZenzierungOderEreignis";
            ws1.Cells[1, 7].Value = "Ri";
            ws1.Cells[1, 8].Value = "Li";
            ws1.Cells[1, 9].Value = "Pi";
            // EPPlus cells are 1-based and row 1 holds the header, so the first entry lands in row
            // 2 and the third in row 4.
            int row = 2;
            kaplanMeierValueList.ForEach(f =>
            {
                ws1.Cells[row, 1].Value = f.PatId;
                ws1.Cells[row, 2].Value = f.CaseId;
                ws1.Cells[row, 3].Value = f.Category;
                ws1.Cells[row, 4].Value = f.TimePoint;
                ws1.Cells[row, 5].Value = f.DaysUntilCensorOrEvent;
                ws1.Cells[row, 6].Value = f.CensorOrEvent;
                ws1.Cells[row, 7].Value = f.Ri;
                ws1.Cells[row, 8].Value = f.Li;
                ws1.Cells[row, 9].Value = f.Pi;
                row++;
            });
        }

        /// <summary>
        /// One logger for the class, named after its declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
