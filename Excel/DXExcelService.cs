/*
 * Builds a PDF from a spreadsheet template embedded in the executing assembly: it loads the
 * template as XLSX, writes a fixed string into cell H7 of the first worksheet, and exports the
 * workbook to the given path.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using OP.Util;
using System;
using System.IO;
using System.Reflection;

namespace OP.Excel
{
    public class DXExcelService
    {
        public void ExportFeedbackPost(string newPdfFileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(newPdfFileName);
                Workbook workbook = new Workbook();
                // The template is read from the assembly's embedded resources, and loading happens
                // inside the using block so the stream is still open while it is read.
                using (Stream excelDocumentStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.Feedback_Post_Template))
                {
                    workbook.LoadDocument(excelDocumentStream, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                }
                WorksheetCollection worksheets = workbook.Worksheets;
                Worksheet worksheet = workbook.Worksheets[0];
                worksheet.Cells["H7"].Value = "test string by QA !!!";
                PdfExportOptions pdfOptions = new PdfExportOptions();
                pdfOptions.DocumentOptions.Author = "OncoBox";
                pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
                // FileMode.Create makes a new file, or truncates an existing one at this path.
                using (FileStream stream = new FileStream(newPdfFileName, System.IO.FileMode.Create))
                {
                    workbook.ExportToPdf(stream);
                }
            }
            catch(Exception ex) 
            {
                // Any failure is only traced and not rethrown, so the caller gets no signal that
                // the PDF was not written.
                RTUtils.TraceError(ex);
            }

        }
    }
}
