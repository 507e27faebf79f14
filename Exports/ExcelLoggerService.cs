/*
 * Writes Kaplan-Meier value lists to a new Excel workbook with EPPlus, one worksheet per list, for
 * inspection. ExportKMValueList opens a package on the target path and calls ExportKMValueLists
 * for four lists in a fixed order. It saves once at the end, and errors are logged through log4net
 * and rethrown.
 */
using log4net;

using OfficeOpenXml;

using OP.BusinessLayer.Model.KaplanMeier;

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;


namespace OP.Exports
{
    public class ExcelLoggerService
    {

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public void ExportKMValueList(string newExcelFilename, List<KaplanMeierValues> _kmValueListDFSFilter1, List<KaplanMeierValues> _kmValueListDFSFilter2,
                                           List<KaplanMeierValues> _kmValueListOASFilter1, List<KaplanMeierValues> _kmValueListOASFilter2)
        {
            try
            {
                FileInfo excelFile = new FileInfo(newExcelFilename);
                // If a file already exists at this path, the package loads it, and adding a sheet
                // whose name is already present throws; that exception ends up in the catch below.
                using (var package = new ExcelPackage(excelFile))
                {
                    //1st row name, first column all values, etc.
                    ExportKMValueLists(package, _kmValueListDFSFilter1, "DFS_Filter1_test_werte");
                    ExportKMValueLists(package, _kmValueListDFSFilter2, "DFS_Filter2_test_werte");
                    ExportKMValueLists(package, _kmValueListOASFilter1, "OAS_Filter1_test_werte");
                    ExportKMValueLists(package, _kmValueListOASFilter2, "OAS_Filter2_test_werte");


                    package.Save();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        private static void ExportKMValueLists(ExcelPackage package,
                                               List<KaplanMeierValues> kaplanMeierValueList,
                                               string sheetName)
        {
            // Each call appends a new sheet, and the four fixed names passed in keep the sheet
            // names distinct.
            var ws1 = package.Workbook.Worksheets.Add(sheetName);

            // Add the headers
            ws1.Cells[1, 1].Value = "PatID";
            ws1.Cells[1, 2].Value = "Fallnummer";
            ws1.Cells[1, 3].Value = "Kategorie";
            ws1.Cells[1, 4].Value = "Zeitpunkt";
            ws1.Cells[1, 5].Value = "TageBisZensierungOderErignis";
            ws1.Cells[1, 6].Value = "ZenzierungOderEreignis";
            ws1.Cells[1, 7].Value = "Ri";
            ws1.Cells[1, 8].Value = "Li";
            ws1.Cells[1, 9].Value = "Pi";

            ///Add the rest of the rows
            int row = 2;

            // Row 1 holds the headers, so data starts at row 2 and row advances once per element;
            // an empty list leaves a sheet with headers only. The values are written in the same
            // column order as the headers.
            kaplanMeierValueList.ForEach(elem =>
            {
                ws1.Cells[row, 1].Value = elem.PatId;
                ws1.Cells[row, 2].Value = elem.CaseId;
                ws1.Cells[row, 3].Value = elem.Category;
                ws1.Cells[row, 4].Value = elem.TimePoint;
                ws1.Cells[row, 5].Value = elem.DaysUntilCensorOrEvent;
                ws1.Cells[row, 6].Value = elem.CensorOrEvent;
                ws1.Cells[row, 7].Value = elem.Ri;
                ws1.Cells[row, 8].Value = elem.Li;
                ws1.Cells[row, 9].Value = elem.Pi;
                row++;
            });

        }
    }
}
