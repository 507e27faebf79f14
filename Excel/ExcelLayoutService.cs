/*
 * Drives the Excel exports of the application from the user's side, one public method per kind of
 * export. Every method follows the same path: build a suggested name from a fixed part, replace it
 * with the path returned by a FileDialogService save dialog, hand that path to an export service,
 * and then open the written file with StartProcess. Most methods use ExcelService, while study
 * cases, Kaplan-Meier test values and the feedback post use their own service classes. Each call
 * creates its own service and dialog objects, so nothing carries over from one export to the next.
 * Any exception is logged with the class's static logger and rethrown.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using log4net;
using log4net.Util;
using OP.BusinessLayer.Service;
using OP.BusinessLayer.Service.BasicData;
using OP.BusinessLayer.Service.Common;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.IO;
using System.Reflection;

namespace OP.Excel
{
    /// <summary>
    /// Each export suggests a file name, lets the user choose the path, writes the file and opens
    /// it. If the dialog result is empty, nothing is written or opened.
    /// </summary>
    public class ExcelLayoutService
    {

        /// <summary>
        /// isOptionalIndicatorToggleOn is passed unchanged to whichever language export runs.
        /// </summary>
        public void ExportExcelWithData(bool isOptionalIndicatorToggleOn = true)
        {
            // The try block also covers creating the services, building the name and showing the
            // dialog. A failure in any of these steps therefore reaches the same log call as a
            // failure in the export itself.
            try
            {
                ExcelService excelService = new ExcelService();
                // "ds-A0" is only the fixed part of the suggested name. The user can change the
                // whole name in the dialog before anything is written.
                string defaultFileName = SetDefaultFileName("ds-A0");
                FileDialogService fileDialogService = new FileDialogService();
                // The returned path replaces the suggested name, so everything after this line
                // works on the path the user chose.
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                // When the check fails, the method returns normally without exporting. A caller
                // therefore sees the same outcome for a cancelled dialog as for a finished export.
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    // The German and British English cultures each select their own export. Any
                    // other culture runs neither export.
                    if (Utils.GetCurrentCulture() == ConstantsApplication.DE_DE_Culture)
                    {
                        excelService.ExportEBExcelDE(defaultFileName, isOptionalIndicatorToggleOn);
                    }
                    else if (Utils.GetCurrentCulture() == ConstantsApplication.EN_GB_Culture)
                    {
                        excelService.ExportEBExcelEN(defaultFileName, isOptionalIndicatorToggleOn);
                    }
                    // This opens the written file. It runs only after the export call has returned
                    // without throwing.
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                // The error is logged here and then rethrown, so the caller still has to handle
                // it.
                log.Error(exc);
                throw exc;
            }

        }

        /// <summary>
        /// The two streams go to ExcelService unchanged. This method neither reads, rewinds nor
        /// disposes them, so the caller has to set their positions and release them.
        /// </summary>
        public void ExportKaplanMeier(MemoryStream memoryStreamDFS, MemoryStream memoryStreamOAS)
        {
            try
            {
                ExcelService excelService = new ExcelService();
                string defaultFileName = SetDefaultFileName("kaplan-meier");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    // The argument order matters: the DFS stream comes before the OAS stream.
                    // Swapping them here would swap the two charts in the output.
                    excelService.ExportKaplanMeier(defaultFileName, memoryStreamDFS, memoryStreamOAS);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        /// <summary>
        /// Only the path is passed on. ExcelService has to gather the key data itself, so this
        /// method needs no input.
        /// </summary>
        public void ExportKeyData()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                string defaultFileName = SetDefaultFileName("key_data");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportKeyData(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        /// <summary>
        /// basicDataType only reaches ExcelService. The suggested name is "basic_data" for every
        /// type, so the chosen type does not show in the file name.
        /// </summary>
        public void ExportBasicData(ConstantsBasicData.BasicDataType basicDataType)
        {
            try
            {
                ExcelService excelService = new ExcelService();
                string defaultFileName = SetDefaultFileName("basic_data");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    // ExcelService receives the type together with the path and uses it to pick
                    // the basic data it writes.
                    excelService.ExportBasicData(defaultFileName, basicDataType);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        /// <summary>
        /// Same flow as the other single-path exports, with "matrix" as the fixed part of the name.
        /// </summary>
        public void ExportMatrix()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                string defaultFileName = SetDefaultFileName("matrix");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportMatrix(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        /// <summary>
        /// Same flow with "conspicuities" as the fixed part. ExcelService receives nothing but the
        /// chosen path.
        /// </summary>
        public void ExportConspicuities()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                string defaultFileName = SetDefaultFileName("conspicuities");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportConspicuities(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        /// <summary>
        /// The fixed part is the plural "DocumentationDeficiencies", while the ExcelService method
        /// called below has a singular name.
        /// </summary>
        public void ExportDocumentationDeficiencies()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                string defaultFileName = SetDefaultFileName("DocumentationDeficiencies");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportDocumentationDeficiency(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }

        /// <summary>
        /// The indicator year is read once while the name is built.
        /// ExcelService.ExportICIQIIEFIndicatorYear gets only the path.
        /// </summary>
        public void ExportICIQIIEFIndicatorYear()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                // The indicator year comes from CommonService. SetDefaultFileName separately adds
                // the audit year from the general information, so both years can appear in the
                // name.
                string staticName = $"iciq_iief_{CommonService.GetIndicatorYear()}";
                string defaultFileName = SetDefaultFileName(staticName);
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportICIQIIEFIndicatorYear(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        /// <summary>
        /// This differs from ExportICIQIIEFIndicatorYear only in the year in the name and in the
        /// ExcelService method it calls.
        /// </summary>
        public void ExportICIQIIEFBeforeIndicatorYear()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                // The year is stored in a local first because the name needs it with an offset
                // applied.
                int indicatorYear = CommonService.GetIndicatorYear();
                // This names the file after the year three before the indicator year. For
                // indicator year 2023 the fixed part is "iciq_iief_2020".
                string staticName = $"iciq_iief_{indicatorYear - 3}";
                string defaultFileName = SetDefaultFileName(staticName);
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportICIQIIEFBeforeIndicatorYear(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        public void ExportZipCodes()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                // The interpolated string has no placeholders, so the fixed part is always the
                // plain text "zipCodes".
                string staticName = $"zipCodes";
                string defaultFileName = SetDefaultFileName(staticName);
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportZipCodes(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }

        /// <summary>
        /// This export uses StudyCasesExcelService in place of ExcelService, and its ExportExcel
        /// takes only the chosen path.
        /// </summary>
        public void ExportStudyCases()
        {
            try
            {
                StudyCasesExcelService excelService = new StudyCasesExcelService();
                // The fixed part contains a space, which stays in the suggested file name.
                string staticName = $"excel studienpatientenexport";
                // Study-case files are named after the PCO registration number rather than the
                // "pz" centre number.
                string defaultFileName = SetStudyCasesDefaultFileName(staticName);
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportExcel(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        /// <summary>
        /// arePreAndPostScoresComputed reaches ExportTrueNTH unchanged. It does not alter the
        /// suggested name, so files written with either value get the same fixed part.
        /// </summary>
        public void ExportEBProstataTrueNTHExcelWithData(bool arePreAndPostScoresComputed)
        {
            try
            {
                ExcelService excelService = new ExcelService();
                string defaultFileName = SetDefaultFileName("eb_prostata_trueNTH");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportTrueNTH(defaultFileName, arePreAndPostScoresComputed);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }

        /// <summary>
        /// The flow matches the other exports. Only the naming helper differs, with
        /// "analyseprotokoll-A1" as the fixed part.
        /// </summary>
        public void ExportAnalysisProtocol()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                // Analysis protocols use the same PCO-based naming as study cases.
                string defaultFileName = SetAnalysisProtocolDefaultFileName("analyseprotokoll-A1");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    excelService.ExportAnalysisProtocol(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }

        /// <summary>
        /// PCORegNr is used as it is, with no filtering. A null value interpolates as empty, which
        /// leaves a name starting with "_".
        /// </summary>
        private string SetStudyCasesDefaultFileName(string staticName)
        {
            // General information is loaded again on every call. If GetGeneralInformation returns
            // null, reading PCORegNr throws a NullReferenceException, which the calling export
            // logs and rethrows.
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformation = dataManager.GetGeneralInformation();
            string defaultFileName = "";
            string pcoRegNumber = generalInformation.PCORegNr;
            // "yyMMdd" gives six digits with a two-digit year and a zero-padded month and day.
            string currentDate = DateTime.Now.Date.ToString("yyMMdd");
            // Hour, minute and second are written with no padding or separators. At 9:05:07 this
            // gives "957", and at 10:15:30 it gives "101530", so names made at different times can
            // end in the same digits.
            string currentTime = $"{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";

            // The date goes in parentheses and the time follows an underscore, for example
            // "(yyMMdd)_957" with the six date digits filled in.
            string dateTime = $"({currentDate})_{currentTime}";
            // This produces "{PCORegNr}_{staticName} ({yyMMdd})_{time}", using the same unpadded
            // time part as SetDefaultFileName.
            defaultFileName = $"{pcoRegNumber}_{staticName} {dateTime}";

            return defaultFileName;
        }
        /// <summary>
        /// Its body is identical to SetStudyCasesDefaultFileName, but the two are separate copies.
        /// A change to the naming scheme has to be made in both.
        /// </summary>
        private string SetAnalysisProtocolDefaultFileName(string staticName)
        {
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformation = dataManager.GetGeneralInformation();
            string defaultFileName = "";
            // PCORegNr goes into the name unfiltered here as well, so any characters it contains
            // end up in the suggested file name.
            string pcoRegNumber = generalInformation.PCORegNr;
            string currentDate = DateTime.Now.Date.ToString("yyMMdd");
            string currentTime = $"{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";

            string dateTime = $"({currentDate})_{currentTime}";
            // With "analyseprotokoll-A1" as the fixed part, the result has the form
            // "{PCORegNr}_analyseprotokoll-A1 (yyMMdd)_{time}", with a single space before the
            // date.
            defaultFileName = $"{pcoRegNumber}_{staticName} {dateTime}";

            return defaultFileName;
        }

        /// <summary>
        /// The four Kaplan-Meier value lists reach ExcelLoggerService in the order DFS filter 1,
        /// DFS filter 2, OAS filter 1, OAS filter 2. This method does not check them for null or
        /// empty.
        /// </summary>
        public void ExportKMValuesForTesting(System.Collections.Generic.List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> _kmValueListDFSFilter1, System.Collections.Generic.List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> _kmValueListDFSFilter2, System.Collections.Generic.List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> _kmValueListOASFilter1, System.Collections.Generic.List<BusinessLayer.Model.KaplanMeier.KaplanMeierValues> _kmValueListOASFilter2)
        {
            try
            {
                // This export goes through ExcelLoggerService rather than ExcelService, and the
                // suggested name uses the fixed part "KMWerte".
                ExcelLoggerService excelService = new ExcelLoggerService();
                string defaultFileName = SetDefaultFileName("KMWerte");
                FileDialogService fileDialogService = new FileDialogService();
                defaultFileName = fileDialogService.SaveExcelFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    // EPPlus opens an existing file at this path, and adding a sheet whose name
                    // already exists throws. Deleting the file first lets the four fixed sheet
                    // names be added again on a repeated export.
                    fileDialogService.DeleteFileIfItAlreadyExists(defaultFileName);
                    // The list order must match the parameter order of ExportKMValueList.
                    // Reordering the arguments would place the values under the wrong filter.
                    excelService.ExportKMValueList(defaultFileName, _kmValueListDFSFilter1, _kmValueListDFSFilter2, _kmValueListOASFilter1, _kmValueListOASFilter2);
                    // The file is opened only after the old file has been deleted and the new one
                    // written without an exception.
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }

        }
        public void ExportFeedbackPost()
        {
            try
            {
                // DXExcelService handles this export, and its ExportFeedbackPost receives only the
                // chosen path.
                DXExcelService excelService = new DXExcelService();
                string defaultFileName = SetDefaultFileName("feedback_post");
                FileDialogService fileDialogService = new FileDialogService();
                // This export uses the PDF save dialog. The chosen path is passed on to
                // DXExcelService without any change.
                defaultFileName = fileDialogService.SavePdfFileDialog(defaultFileName);
                if (!Utils.isValueEmpty(defaultFileName))
                {
                    // The path from the PDF dialog is what DXExcelService writes to and what
                    // StartProcess opens afterwards.
                    excelService.ExportFeedbackPost(defaultFileName);
                    fileDialogService.StartProcess(defaultFileName);
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw exc;
            }
        }
        private DataManager _dataManager = new DataManager();

        /// <summary>
        /// The logger is named after the declaring type, so the entries are attributed to
        /// ExcelLayoutService.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
