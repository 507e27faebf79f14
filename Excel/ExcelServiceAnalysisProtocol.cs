/*
 * Fills three sheets of an EPPlus workbook for an analysis protocol: a summary of case counts with
 * header details, a table of documentation deficiencies, and a table of conspicuities. Each public
 * Fill method looks up a worksheet by name, creates a new DataManager to load the general overview
 * DTO (and, for the summary, the general information DTO), and passes them to a private writer.
 * The two table writers ask a service to turn a case collection from the overview into
 * ConspicuitiesModel rows, then write them from row 13 downward. Every cell position is
 * hard-coded, so any change to a sheet's layout needs matching changes to the row and column
 * numbers here.
 */
using System;
using System.ComponentModel;
using OfficeOpenXml;
using OP.BusinessLayer.Model.Conspicuities;
using OP.BusinessLayer.Service;
using OP.BusinessLayer.Service.Conspicuities;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;

namespace OP.Excel
{
    /// <summary>
    /// Holds no fields, so nothing is carried from one Fill call to the next.
    /// </summary>
    public class ExcelServiceAnalysisProtocol
    {
        #region Public methods

        /// <summary>
        /// Loads both DTOs, then writes the header cell and the summary block.
        /// </summary>
        public void FillOverview(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            var dataManager = new DataManager();
            var dtoGenOverview = dataManager.GetGeneralOverviewStandardDTO();
            var dtoGenInfo = dataManager.GetGeneralInformation();
            WriteOverview(worksheet, dtoGenOverview, dtoGenInfo);
        }

        /// <summary>
        /// Creates its own DataManager and reloads the overview DTO rather than reusing one from
        /// another Fill call.
        /// </summary>
        public void FillDocumentationDeficites(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            var dataManager = new DataManager();
            var dtoGenOverview = dataManager.GetGeneralOverviewStandardDTO();
            WriteDocumentationDeficiencies(worksheet, dtoGenOverview);
        }

        public void FillTrueNTHConspicuities(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            var dataManager = new DataManager();
            var dtoGenOverview = dataManager.GetGeneralOverviewStandardDTO();
            WriteTrueNTHConspicuities(worksheet, dtoGenOverview);
        }

        #endregion Public methods

        #region Private methods

        private void WriteOverview(ExcelWorksheet worksheet, GeneralOverviewDTO dtoGenOverview, GeneralInformationDTO dtoGenInfo)
        {
            // The header goes in column 2, row 6, above the summary block that starts at row 14.
            FillHeader(worksheet, dtoGenInfo);
            // The export date is formatted as two-digit day, two-digit month and four-digit year,
            // the same format used for the two other dates below.
            string dateNowString = DateTime.Now.ToString("dd.MM.yyyy");
            // All values go in column 3. Rows 14 to 18 hold identifying data and dates, and rows
            // 21 to 36 hold counts. Rows 19, 20, 22, 27, 30 to 32 and 35 are not written.
            worksheet.Cells[14, 3].Value = dtoGenInfo.PCORegNr;
            worksheet.Cells[15, 3].Value = dtoGenInfo.NameTudokusys;
            worksheet.Cells[16, 3].Value = dtoGenOverview.PCOStudyStartDate.ToString("dd.MM.yyyy");
            worksheet.Cells[17, 3].Value = dtoGenInfo.DatumXML.ToString("dd.MM.yyyy");
            worksheet.Cells[18, 3].Value = dateNowString;
            // Each count is the Count of one case collection in the overview DTO, so the sheet
            // shows how many cases fall in each category, not the cases themselves.
            worksheet.Cells[21, 3].Value = dtoGenOverview.CaseDataTotal_AnalysisPeriod_PCO.Count;
            worksheet.Cells[23, 3].Value = dtoGenOverview.CaseDataUnusable_AnalysisPeriod_PCO.Count;
            worksheet.Cells[24, 3].Value = dtoGenOverview.Incomplete_AnalysisPeriod_PCO.Count;
            worksheet.Cells[25, 3].Value = dtoGenOverview.CalculationCategoryImpossible_AnalysisPeriod_PCO.Count;
            worksheet.Cells[26, 3].Value = dtoGenOverview.NoCenterCase_AnalysisPeriod_PCO.Count;
            worksheet.Cells[28, 3].Value = dtoGenOverview.CaseDataIncludedInBasicData_AnalysisPeriod_PCO.Count;
            worksheet.Cells[29, 3].Value = dtoGenOverview.DeficiteDocumentation_AnalysisPeriod_PCO.Count;
            worksheet.Cells[33, 3].Value = dtoGenOverview.CaseDataEvaluable_AnalysisPeriod_PCO.Count;
            worksheet.Cells[34, 3].Value = dtoGenOverview.Conspicuities_AnalysisPeriod_PCO.Count;
            worksheet.Cells[36, 3].Value = dtoGenOverview.PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO.Count;
        }

        private void WriteDocumentationDeficiencies(ExcelWorksheet worksheet, GeneralOverviewDTO dtoGenOverview)
        {
            var docDefService = new DocumentationDeficiencyService();
            // The service turns the deficient cases into row models. The number of rows written is
            // the number of models returned.
            BindingList<ConspicuitiesModel> documentationDeficiencies = docDefService.GetAllDocumentationDeficiencyFromCases(dtoGenOverview.DeficiteDocumentation_AnalysisPeriod_PCO);

            // The empty string is used only to blank the single placeholder row when there is
            // nothing to list.
            string noDataText = string.Empty;
            // The table body starts at row 13. The rows above it are not written.
            int row = 13;
            if (documentationDeficiencies.Count == 0)
            {
                // When the list is empty, row 13 still gets its borders and empty values, so the
                // table shows one framed blank line. The range call spans columns 2 to 10, and
                // per-cell calls cover only the columns that receive values. Column 7 gets neither
                // a value nor a per-cell call.
                ExcelUtils.SetBlackBorderForRange(worksheet, 13, 2, 13, 10);
                ExcelUtils.SetBlackBorderForCell(worksheet, 13, 2);
                ExcelUtils.SetBlackBorderForCell(worksheet, 13, 3);
                ExcelUtils.SetBlackBorderForCell(worksheet, 13, 4);
                ExcelUtils.SetBlackBorderForCell(worksheet, 13, 5);
                ExcelUtils.SetBlackBorderForCell(worksheet, 13, 6);
                ExcelUtils.SetBlackBorderForCell(worksheet, 13, 8);
                worksheet.Cells[13, 2].Value = noDataText;
                worksheet.Cells[13, 3].Value = noDataText;
                worksheet.Cells[13, 4].Value = noDataText;
                worksheet.Cells[13, 5].Value = noDataText;
                worksheet.Cells[13, 6].Value = noDataText;
                worksheet.Cells[13, 8].Value = noDataText;
            }
            else
            {
                // Each model fills one row, and row moves down after writing. For example, three
                // deficiencies land in rows 13, 14 and 15.
                foreach (var docDef in documentationDeficiencies)
                {
                    ExcelUtils.SetBlackBorderForRange(worksheet, row, 2, row, 10);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 2);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 3);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 4);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 5);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 6);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 8);
                    worksheet.Cells[row, 2].Value = docDef.PatientID;
                    worksheet.Cells[row, 3].Value = docDef.CaseID;
                    worksheet.Cells[row, 4].Value = docDef.IndicatorYear;
                    worksheet.Cells[row, 5].Value = docDef.DataFields;
                    worksheet.Cells[row, 6].Value = docDef.ValuesInXML;
                    // The error message goes in column 8, skipping column 7.
                    worksheet.Cells[row, 8].Value = docDef.ErrorMessage;
                    row++;
                }
            }
        }

        /// <summary>
        /// Uses the same row layout and column mapping as the deficiency table, but reads from the
        /// conspicuity case collection. A layout change must be made in both writers.
        /// </summary>
        private void WriteTrueNTHConspicuities(ExcelWorksheet worksheet, GeneralOverviewDTO dtoGenOverview)
        {
            var conspicuitiesService = new ConspicuitiesService();
            BindingList<ConspicuitiesModel> conspicuities = conspicuitiesService.GetAllConspicuitiesFromCases(dtoGenOverview.Conspicuities_AnalysisPeriod_PCO);

            string noDataText = string.Empty;
            int row = 13;
            // Same empty-list placeholder as the deficiency table: one bordered row 13 filled with
            // empty strings.
            if (conspicuities.Count == 0)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, row, 2, row, 10);
                ExcelUtils.SetBlackBorderForCell(worksheet, row, 2);
                ExcelUtils.SetBlackBorderForCell(worksheet, row, 3);
                ExcelUtils.SetBlackBorderForCell(worksheet, row, 4);
                ExcelUtils.SetBlackBorderForCell(worksheet, row, 5);
                ExcelUtils.SetBlackBorderForCell(worksheet, row, 6);
                ExcelUtils.SetBlackBorderForCell(worksheet, row, 8);
                worksheet.Cells[row, 2].Value = noDataText;
                worksheet.Cells[row, 3].Value = noDataText;
                worksheet.Cells[row, 4].Value = noDataText;
                worksheet.Cells[row, 5].Value = noDataText;
                worksheet.Cells[row, 6].Value = noDataText;
                worksheet.Cells[row, 8].Value = noDataText;
            }
            else
            {
                // Rows are written in the order the service returns them, one per model, starting
                // at row 13.
                foreach (var cons in conspicuities)
                {
                    ExcelUtils.SetBlackBorderForRange(worksheet, row, 2, row, 10);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 2);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 3);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 4);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 5);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 6);
                    ExcelUtils.SetBlackBorderForCell(worksheet, row, 8);
                    worksheet.Cells[row, 2].Value = cons.PatientID;
                    worksheet.Cells[row, 3].Value = cons.CaseID;
                    worksheet.Cells[row, 4].Value = cons.IndicatorYear;
                    worksheet.Cells[row, 5].Value = cons.DataFields;
                    worksheet.Cells[row, 6].Value = cons.ValuesInXML;
                    worksheet.Cells[row, 8].Value = cons.ErrorMessage;
                    row++;
                }
            }
        }

        /// <summary>
        /// Writes only the center name, to column 2, row 6. It is static because it uses only its
        /// arguments.
        /// </summary>
        private static void FillHeader(ExcelWorksheet worksheet, GeneralInformationDTO dtoGenInfo)
        {
            worksheet.Cells[6, 2].Value = dtoGenInfo.NameZentrum;
        }

        #endregion Private methods
    }
}
