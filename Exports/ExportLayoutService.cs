/*
 * Runs the user-facing exports. Most public methods propose a default file name and ask for a
 * target path through FileDialogService. They then hand the writing to ExcelService,
 * StudyCasesExcelService, ExcelLoggerService or DXExportService and pass the path to StartProcess.
 * An empty path from the dialog means nothing is written and StartProcess is not called. The
 * PatientMonitor1Year methods return DXExportService's OperationResult, either for one case given
 * as a row or an ID, or for a list of cases written into a folder chosen by the caller. Two
 * private helpers build timestamped default names from the registration number in the general
 * information, and every method logs exceptions and rethrows them.
 */
using log4net;

using OP.BusinessLayer.Model.KaplanMeier;
using OP.BusinessLayer.Service.BasicData;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Patient;
using OP.BusinessLayer.Service.PatientMonitor1Year;
using OP.Data;
using OP.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using OP.Excel;

using DataManager = OP.DataAccesLayer.ApplicationData.DataManager;
using GeneralInformationDTO = OP.DataAccesLayer.DTO.GeneralInformationDTO;


namespace OP.Exports
{
    public class ExportLayoutService
    {
        /// <summary>
        /// The log4net logger is named after this class, and every catch block below logs through
        /// it before rethrowing.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private DataManager _dataManager = new DataManager();

        /// <summary>
        /// Picks the language-specific export from the current culture: the German and British
        /// English culture constants select ExportEBExcelDE and ExportEBExcelEN, and the flag is
        /// forwarded unchanged. With any other culture neither export runs, yet StartProcess is
        /// still called with the chosen path.
        /// </summary>
        public void ExportExcelWithData(bool isOptionalIndicatorToggleOn = true)
        {
            try
            {
                ExcelService excelService = new ExcelService();
                FileDialogService fileDialogService = new FileDialogService();
                string staticName = "ds-A0";
                // SetDefaultFileName turns the fixed prefix into the name proposed in the save
                // dialog, and the dialog's result then replaces it.
                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                // An empty dialog result skips both the export and StartProcess; the same guard
                // recurs in every dialog-based method below.
                if (!Utils.isValueEmpty(fileName))
                {
                    if (Utils.GetCurrentCulture() == ConstantsApplication.DE_DE_Culture)
                    {
                        excelService.ExportEBExcelDE(fileName, isOptionalIndicatorToggleOn);
                    }
                    else if (Utils.GetCurrentCulture() == ConstantsApplication.EN_GB_Culture)
                    {
                        excelService.ExportEBExcelEN(fileName, isOptionalIndicatorToggleOn);
                    }

                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// The two streams, DFS and OAS by parameter name, are passed unchanged to
        /// ExcelService.ExportKaplanMeier together with the chosen path.
        /// </summary>
        public void ExportKaplanMeier(MemoryStream memoryStreamDFS, MemoryStream memoryStreamOAS)
        {
            try
            {
                ExcelService excelService = new ExcelService();
                FileDialogService fileDialogService = new FileDialogService();
                string staticName = "kaplan-meier";
                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportKaplanMeier(fileName, memoryStreamDFS, memoryStreamOAS);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same dialog, export and StartProcess sequence, with key_data as the proposed
        /// prefix.
        /// </summary>
        public void ExportKeyData()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                FileDialogService fileDialogService = new FileDialogService();
                string staticName = "key_data";
                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportKeyData(fileName);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// basicDataType is only forwarded to ExcelService; the proposed name stays basic_data
        /// whatever the type.
        /// </summary>
        public void ExportBasicData(ConstantsBasicData.BasicDataType basicDataType)
        {
            try
            {
                ExcelService excelService = new ExcelService();
                FileDialogService fileDialogService = new FileDialogService();
                string staticName = "basic_data";
                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportBasicData(fileName, basicDataType);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same sequence, with matrix as the prefix and no arguments besides the path.
        /// </summary>
        public void ExportMatrix()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                FileDialogService fileDialogService = new FileDialogService();
                string staticName = "matrix";
                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportMatrix(fileName);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same sequence, with conspicuities as the prefix.
        /// </summary>
        public void ExportConspicuities()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                FileDialogService fileDialogService = new FileDialogService();
                string staticName = "conspicuities";
                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportConspicuities(fileName);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same sequence, writing through ExcelService.ExportDocumentationDeficiency.
        /// </summary>
        public void ExportDocumentationDeficiencies()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                FileDialogService fileDialogService = new FileDialogService();
                string staticName = "DocumentationDeficiencies";
                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportDocumentationDeficiency(fileName);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        public void ExportICIQIIEFIndicatorYear()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                // The proposed name carries the indicator year, so an indicator year N proposes
                // iciq_iief_N.
                string staticName = string.Format("iciq_iief_{0}", CommonService.GetIndicatorYear());
                FileDialogService fileDialogService = new FileDialogService();

                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportICIQIIEFIndicatorYear(fileName);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        public void ExportICIQIIEFBeforeIndicatorYear()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                // Three is subtracted from the indicator year, so for an indicator year N the
                // proposed name is iciq_iief_ followed by N minus 3.
                string staticName = string.Format("iciq_iief_{0}", CommonService.GetIndicatorYear() - 3);
                FileDialogService fileDialogService = new FileDialogService();

                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportICIQIIEFBeforeIndicatorYear(fileName);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        public void ExportZipCodes()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                // string.Format with no placeholders returns the literal unchanged, so the prefix
                // is simply zipCodes.
                string staticName = string.Format("zipCodes");
                FileDialogService fileDialogService = new FileDialogService();

                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportZipCodes(fileName);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the other Excel exports, the proposed name comes from
        /// SetStudyCasesDefaultFileName, so it already carries the registration number and a
        /// timestamp before the dialog opens.
        /// </summary>
        public void ExportStudyCases()
        {
            try
            {
                StudyCasesExcelService excelService = new StudyCasesExcelService();
                string staticName = string.Format("excel studienpat-export");

                string fileName = this.SetStudyCasesDefaultFileName(staticName);

                FileDialogService fileDialogService = new FileDialogService();

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportExcel(fileName);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// arePreAndPostScoresComputed is forwarded unchanged to ExcelService.ExportTrueNTH, and
        /// the sequence is otherwise the same as the other exports.
        /// </summary>
        public void ExportEBProstataTrueNTHExcelWithData(bool arePreAndPostScoresComputed)
        {
            try
            {
                ExcelService excelService = new ExcelService();
                FileDialogService staticFileService = new FileDialogService();
                string staticName = "eb_prostata_trueNTH";
                string fileName = staticFileService.SetDefaultFileName(staticName);

                fileName = staticFileService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    excelService.ExportTrueNTH(fileName, arePreAndPostScoresComputed);
                    staticFileService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// staticName is reused for the path: it first holds the timestamped name from
        /// SetAnalysisProtocolDefaultFileName, then the dialog's result, which is what gets written
        /// and started.
        /// </summary>
        public void ExportAnalysisProtocol()
        {
            try
            {
                ExcelService excelService = new ExcelService();
                string staticName = SetAnalysisProtocolDefaultFileName("analyseprotokoll-A1");

                FileDialogService fileDialogService = new FileDialogService();

                staticName = fileDialogService.SaveExcelFileDialog(staticName);

                if (!Utils.isValueEmpty(staticName))
                {
                    excelService.ExportAnalysisProtocol(staticName);
                    fileDialogService.StartProcess(staticName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Export the data of PatientMonitor1Year for the specified caseRow according to the necessary information
        /// gathered from the database.
        /// </summary>
        public OperationResult ExportPatientMonitor1YearPDF(DSPatients.CaseRow caseRow)
        {
            // Uses the PDF save dialog. A chosen path returns DXExportService's result, while an
            // empty path falls through to the Ok("success") at the end of the method without
            // exporting.
            try
            {
                DXExportService patientMonitor1YearService = new DXExportService();

                FileDialogService fileDialogService = new FileDialogService();

                string filename = fileDialogService.SetDefaultFileName("PatientMonitor1Year");

                filename = fileDialogService.SavePdfFileDialog(filename);

                if (!Utils.isValueEmpty(filename))
                {
                    // The model built here may be null or lack a sheet name; DXExportService then
                    // returns an Error result, and StartProcess is skipped because Success is
                    // checked first.
                    PatientMonitor1YearService patientMonitor1YearSer = new PatientMonitor1YearService();

                    OP.BusinessLayer.Model.PatientMonitor1Year.PatientMonitor1YearModel PatientMonitor1YearModel =
                        patientMonitor1YearSer.GetPatientMonitor1YearModel(caseRow);


                    OperationResult operationResult = patientMonitor1YearService.ExportPatientMonitor1YearPDF(filename,
                                                                                                               PatientMonitor1YearModel);

                    if (operationResult.Success)
                    {
                        fileDialogService.StartProcess(filename);
                    }

                    return operationResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            // Reached only when the dialog gave an empty path, since every other route returns or
            // throws inside the try.
            return OperationResult.Ok("success");
        }

        /// <summary>
        /// Same flow as the case-row overload, except that the case row is first looked up from the
        /// given ID through PatientService.
        /// </summary>
        public OperationResult ExportPatientMonitor1YearPDF(string selectedCaseID)
        {
            try
            {
                DXExportService patientMonitor1YearService = new DXExportService();

                FileDialogService fileDialogService = new FileDialogService();

                string filename = fileDialogService.SetDefaultFileName("PatientMonitor1Year");

                filename = fileDialogService.SavePdfFileDialog(filename);

                if (!Utils.isValueEmpty(filename))
                {
                    // selectedCaseID: the one the user selects from the ComboBox
                    DSPatients.CaseRow caseRow = PatientService.GetCaseRowByCaseID(selectedCaseID);
                    PatientMonitor1YearService patientMonitor1YearSer = new PatientMonitor1YearService();

                    OP.BusinessLayer.Model.PatientMonitor1Year.PatientMonitor1YearModel PatientMonitor1YearModel =
                        patientMonitor1YearSer.GetPatientMonitor1YearModel(caseRow);


                    OperationResult operationResult = patientMonitor1YearService.ExportPatientMonitor1YearPDF(filename,
                                                                                                               PatientMonitor1YearModel);

                    if (operationResult.Success)
                    {
                        fileDialogService.StartProcess(filename);
                    }

                    return operationResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return OperationResult.Ok("success");
        }

        /// <summary>
        /// Here the caller supplies folderPath, and SetDefaultFileName only provides the name of
        /// the subfolder that DXExportService creates under it. An empty folderPath exports nothing
        /// and returns a result built with false and an empty message.
        /// </summary>
        public OperationResult ExportPatientMonitor1Year(string folderPath, List<string> caseIdList)
        {
            try
            {
                DXExportService patientMonitor1YearService = new DXExportService();

                FileDialogService fileDialogService = new FileDialogService();

                string folderName = fileDialogService.SetDefaultFileName("PatientMonitor1Year");

                if (!Utils.isValueEmpty(folderPath))
                {
                    OperationResult opRes = new OperationResult();
                    opRes = patientMonitor1YearService.ExportPatientMonitor1YearPDFs(folderName, folderPath, caseIdList);
                    // Joins the same two parts DXExportService used for the subfolder, so the
                    // detail points to where the PDFs were written.
                    opRes.AddDetail(Path.Combine(folderPath, folderName));

                    return opRes;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return new OperationResult(false, "");
        }

        /// <summary>
        /// Builds a name from PCORegNr, the prefix and the current time. The date is formatted as
        /// yyMMdd, and hour, minute and second are concatenated without zero padding. At 09:05:03
        /// with PCORegNr R and prefix P the result is R_P (yyMMdd)_953, while 10:15:30 gives
        /// 101530.
        /// </summary>
        private string SetStudyCasesDefaultFileName(string staticName)
        {
            DataManager _dataManager = new DataManager();
            GeneralInformationDTO generalInformationsDTO = _dataManager.GetGeneralInformation();
            string patienBasisDateTimeName = "";
            string patienRegNr = generalInformationsDTO.PCORegNr;
            string patienHierarchyDateTime = DateTime.Now.Date.ToString("yyMMdd");
            string patienHierarchyDateHourTime = string.Format("{0}{1}{2}", DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            patienBasisDateTimeName = string.Format("({0})_{1}", patienHierarchyDateTime, patienHierarchyDateHourTime);
            patienBasisDateTimeName = string.Format("{0}_{1} {2}", patienRegNr, staticName, patienBasisDateTimeName);

            return patienBasisDateTimeName;
        }

        /// <summary>
        /// Built exactly as in SetStudyCasesDefaultFileName; only the prefix passed in differs.
        /// </summary>
        private string SetAnalysisProtocolDefaultFileName(string staticName)
        {
            DataManager _dataManager = new DataManager();
            GeneralInformationDTO generalInformationsDTO = _dataManager.GetGeneralInformation();
            string patienBasisDateTimeName = "";
            string patienRegNr = generalInformationsDTO.PCORegNr;
            string patienHierarchyDateTime = DateTime.Now.Date.ToString("yyMMdd");
            string patienHierarchyDateHourTime = string.Format("{0}{1}{2}", DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            patienBasisDateTimeName = string.Format("({0})_{1}", patienHierarchyDateTime, patienHierarchyDateHourTime);
            patienBasisDateTimeName = string.Format("{0}_{1} {2}", patienRegNr, staticName, patienBasisDateTimeName);

            return patienBasisDateTimeName;
        }

        /// <summary>
        /// Add for every Kaplan-Meier test an additional Excel table. This table contains the list of stand-alone survival data intervals that are used for Kaplan-Meier computation.
        /// </summary>
        public void ExportKMValuesForTesting(List<KaplanMeierValues> _kmValueListDFSFilter1,
                                             List<KaplanMeierValues> _kmValueListDFSFilter2,
                                             List<KaplanMeierValues> _kmValueListOASFilter1,
                                             List<KaplanMeierValues> _kmValueListOASFilter2)
        {
            // Writes the four lists through ExcelLoggerService after the user picks a path,
            // producing one sheet per list.
            try
            {
                ExcelLoggerService excelService = new ExcelLoggerService();
                FileDialogService fileDialogService = new FileDialogService();
                string staticName = "KMWerte";
                string fileName = fileDialogService.SetDefaultFileName(staticName);

                fileName = fileDialogService.SaveExcelFileDialog(fileName);

                if (!Utils.isValueEmpty(fileName))
                {
                    // Called before the export because ExcelLoggerService opens any existing file
                    // at the path as its package, and adding a sheet whose name is already present
                    // there would throw.
                    fileDialogService.DeleteFileIfItAlreadyExists(fileName);

                    excelService.ExportKMValueList(fileName, _kmValueListDFSFilter1, _kmValueListDFSFilter2, _kmValueListOASFilter1, _kmValueListOASFilter2);
                    fileDialogService.StartProcess(fileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }
    }

}
