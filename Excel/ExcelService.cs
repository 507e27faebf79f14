/*
 * Builds Excel workbooks for export by loading a template embedded in the assembly into an EPPlus
 * package, writing values into fixed cells of named sheets, and saving the package to the caller's
 * path. Each public Export method opens its own template and package, calls private Fill methods
 * in a set order, then assigns package.File and calls Save, so an exception before Save leaves no
 * file. Values come from DataManager getters: instance methods share the _dataManager field, while
 * the static helpers construct a fresh DataManager on each call. Some exports log and rethrow
 * failures, others only trace them, and the three tabs that get renamed are filled under their
 * template names first.
 */
using log4net;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using OP.BusinessLayer.ConstantsBL;
using OP.CustomResources.ResourceFiles.ExcelExport;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Data;
using static OP.Data.DSPatients;
using OP.Excel.ConstantsForExcel;
using OP.Util;
using static OP.BusinessLayer.Service.BasicData.ConstantsBasicData;
using OP.BusinessLayer.Service.BasicData;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Filter;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Model.Conspicuities;
using OP.BusinessLayer.Service.KeyData;
using OP.BusinessLayer.Service.SurveyScores;
using OP.BusinessLayer.Service.ZipMap;

namespace OP.Excel
{
    /// <summary>
    /// Fills workbooks copied from templates embedded in the assembly, writing values into fixed
    /// cell positions of named sheets. Changing a template's layout or sheet names requires
    /// matching changes here.
    /// </summary>
    public class ExcelService
    {
        /// <summary>
        /// The logger is named after ExcelService.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Shared by the instance methods. The static helpers create their own DataManager.
        /// </summary>
        private DataManager _dataManager = new DataManager();


        #region EB Export

        /// <summary>
        /// German EB workbook: basic data, key indicators, the matrix and both deficiency sheets.
        /// The embedded template itself stays unchanged; only the saved copy at newExcelFileName
        /// carries the values.
        /// </summary>
        public void ExportEBExcelDE(string newExcelFileName, bool isOptionalIndicatorToggleOn = true)
        {
            // Both using blocks sit inside the try, so a missing template resource, an unknown
            // sheet name or a failing DataManager call all end in the catch below, before Save is
            // reached.
            try
            {
                // Creating the FileInfo only describes the target path. Nothing is written until
                // package.File is assigned and Save runs at the end of the using block.
                FileInfo newFile = new FileInfo(newExcelFileName);
                // GetManifestResourceStream returns null when the resource name does not match an
                // embedded resource.
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.EBProstataTemplateDE))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    // OfficialKB makes FillBasicData read GetBasicDataKBStandardDTO, and it makes
                    // FillBasisdatenTopRegion write "Ja" and the version/XML-date line into column
                    // 8, rows 25 and 26.
                    FillBasicData(package, "Basisdaten", ConstantsExcel.BasicDataExportType.OfficialKB.ToDescription());

                    // The standard key data DTO is fetched once here and handed to FillKeyData,
                    // which only reads list counts from it.
                    KeyDataOfficialDTO dtoKeyData = _dataManager.GetKeyDataStandardDTO();
                    // The toggle is passed straight through. Only rows 106 and 107 of the
                    // indicator sheet depend on it.
                    FillKeyData(package, "Kennzahlenbogen_(KB)", dtoKeyData, isOptionalIndicatorToggleOn);
                    // The KB deficiency sheet receives only its localized audit/indicator year
                    // line in B2.
                    FillDatendefiziteKB(package, "Datendefizite_KB");

                    // Official selects GetMatrixStandardDTO inside FillMatrix. The year range
                    // comes from StartYearCertified and EndYearCertified of the general
                    // information, not from this call.
                    FillMatrix(package, "Matrix", ConstantsExcel.MatrixExportType.Official.ToDescription());
                    // Like the KB deficiency sheet, the matrix deficiency sheet gets only the
                    // audit/indicator year line.
                    FillDatendefiziteMatrix(package, "Datendefizite_Matrix");

                    package.File = newFile;
                    package.Save();
                }

            }
            catch (Exception ex)
            {
                // Logs and rethrows. The caller sees the failure, and no file is written, because
                // Save was not reached.
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// The English EB workbook fills only basic data and the indicator sheet. It has no matrix
        /// and no deficiency sheets.
        /// </summary>
        public void ExportEBExcelEN(string newExcelFileName, bool isOptionalIndicatorToggleOn = true)
        {
            // Same structure as the German export, but with the English template and English tab
            // names. The cell positions are identical because the same Fill methods do the
            // writing.
            try
            {
                FileInfo newFile = new FileInfo(newExcelFileName);
                // Paths.EBProstataTemplateEN must name an embedded resource whose tabs include
                // "Basic data" and "Indicator sheet", the two names passed below.
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.EBProstataTemplateEN))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    // OfficialKB is passed here as well, so the English basic-data sheet also
                    // receives the literal "Ja" in H25 from FillBasisdatenTopRegion. The version
                    // and date labels in H26 come from the resource file.
                    FillBasicData(package, "Basic data", ConstantsExcel.BasicDataExportType.OfficialKB.ToDescription());

                    KeyDataOfficialDTO dtoKeyData = _dataManager.GetKeyDataStandardDTO();
                    // The English indicator sheet is written at the same rows of column 17 as the
                    // German KB sheet, since FillKeyData has no language-dependent positions.
                    FillKeyData(package, "Indicator sheet", dtoKeyData, isOptionalIndicatorToggleOn);

                    package.File = newFile;
                    package.Save();
                }

            }
            catch (Exception ex)
            {
                // Logged through log4net and rethrown, matching the German export's handling.
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Fills a basic-data sheet: the annex line in B2, the header block via
        /// FillBasisdatenTopRegion, then a grid of case counts in rows 33–49, columns 4–14, read
        /// from the DTO chosen by exportType. Every grid cell takes the Count of a CaseRow list, so
        /// the cells hold numbers rather than text. The same method serves the EB, TrueNTH,
        /// key-data, matrix, basic-data and ICIQ/IIEF exports, which differ only in sheet name and
        /// exportType.
        /// </summary>
        private void FillBasicData(ExcelPackage package, string sheetName, string exportType)
        {
            // The tab name differs by template, for example "Basisdaten" in the German and filter
            // templates and "Basic data" in the English one.
            var worksheet = package.Workbook.Worksheets[sheetName];

            // B2 takes the localized annex line built from the EB application version and the
            // audit and indicator years.
            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();
            // The top region reads the general information (registration number, indicator year,
            // application version, XML date) and uses exportType only to decide whether rows 25
            // and 26 of column 8 are written.
            FillBasisdatenTopRegion(worksheet, exportType);

            BasicDataDTO dto = new BasicDataDTO();

            // exportType is compared with the enum's description text, so callers must pass
            // ToDescription() of a BasicDataExportType member. A value matching no branch keeps
            // the freshly constructed DTO.
            if (exportType == ConstantsExcel.BasicDataExportType.OfficialKB.ToDescription())
            {
                // The KB standard DTO, requested by both EB workbooks through OfficialKB.
                dto = _dataManager.GetBasicDataKBStandardDTO();
            }
            else if (exportType == ConstantsExcel.BasicDataExportType.CaseStandard.ToDescription())
            {
                // CaseStandard is passed only by the TrueNTH export in this class. For this type
                // the top region leaves rows 25 and 26 of column 8 untouched.
                dto = _dataManager.GetBasicDataCaseStandardDTO();
            }
            else if (exportType == ConstantsExcel.BasicDataExportType.CaseFiltered.ToDescription())
            {
                // CaseFiltered comes from ExportBasicData when BasicDataType.BasicDataCase is
                // chosen.
                dto = _dataManager.GetBasicDataCaseFilteredDTO();
            }
            else if (exportType == ConstantsExcel.BasicDataExportType.KBFiltered.ToDescription())
            {
                // KBFiltered is passed by the key-data export, the matrix export and
                // ExportBasicData for BasicDataType.BasicDataKB.
                dto = _dataManager.GetBasicDataKBFilteredDTO();
            }
            else if (exportType == ConstantsExcel.BasicDataExportType.ICIQIIEF.ToDescription())
            {
                // The ICIQ/IIEF export reads the same DTO as the KB-filtered export.
                dto = _dataManager.GetBasicDataKBFilteredDTO();
            }

            // Rows 33–39 hold the seven groups in the order low risk … non-determinable. Columns
            // 4–14 hold the eleven treatments in the same order in every row.
            worksheet.Cells[33, 4].Value = dto.lowRisk_activeSurveillance.Count;
            // Example: if dto.lowRisk_watchfulWaiting holds 4 cases, E33 receives the number 4.
            // The column, not the list, fixes the treatment, so swapping two of these lines moves
            // counts under the wrong heading.
            worksheet.Cells[33, 5].Value = dto.lowRisk_watchfulWaiting.Count;
            worksheet.Cells[33, 6].Value = dto.lowRisk_RPEDueToPca.Count;
            worksheet.Cells[33, 7].Value = dto.lowRisk_RCEDueToPca.Count;
            worksheet.Cells[33, 8].Value = dto.lowRisk_incidentalFindingRCE.Count;
            worksheet.Cells[33, 9].Value = dto.lowRisk_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[33, 10].Value = dto.lowRisk_LDRBrachytherapy.Count;
            worksheet.Cells[33, 11].Value = dto.lowRisk_HDRBrachytherapy.Count;
            worksheet.Cells[33, 12].Value = dto.lowRisk_otherLocalTherapy.Count;
            worksheet.Cells[33, 13].Value = dto.lowRisk_systemicTreatment.Count;
            worksheet.Cells[33, 14].Value = dto.lowRisk_otherTreatment.Count;

            // Row 34 repeats row 33's eleven columns for the medium-risk lists.
            worksheet.Cells[34, 4].Value = dto.mediumRisk_activeSurveillance.Count;
            worksheet.Cells[34, 5].Value = dto.mediumRisk_watchfulWaiting.Count;
            worksheet.Cells[34, 6].Value = dto.mediumRisk_RPEDueToPca.Count;
            worksheet.Cells[34, 7].Value = dto.mediumRisk_RCEDueToPca.Count;
            worksheet.Cells[34, 8].Value = dto.mediumRisk_incidentalFindingRCE.Count;
            worksheet.Cells[34, 9].Value = dto.mediumRisk_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[34, 10].Value = dto.mediumRisk_LDRBrachytherapy.Count;
            worksheet.Cells[34, 11].Value = dto.mediumRisk_HDRBrachytherapy.Count;
            worksheet.Cells[34, 12].Value = dto.mediumRisk_otherLocalTherapy.Count;
            worksheet.Cells[34, 13].Value = dto.mediumRisk_systemicTreatment.Count;
            worksheet.Cells[34, 14].Value = dto.mediumRisk_otherTreatment.Count;

            // Row 35 holds the high-risk lists in the same column order.
            worksheet.Cells[35, 4].Value = dto.highRisk_activeSurveillance.Count;
            worksheet.Cells[35, 5].Value = dto.highRisk_watchfulWaiting.Count;
            worksheet.Cells[35, 6].Value = dto.highRisk_RPEDueToPca.Count;
            worksheet.Cells[35, 7].Value = dto.highRisk_RCEDueToPca.Count;
            worksheet.Cells[35, 8].Value = dto.highRisk_incidentalFindingRCE.Count;
            worksheet.Cells[35, 9].Value = dto.highRisk_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[35, 10].Value = dto.highRisk_LDRBrachytherapy.Count;
            worksheet.Cells[35, 11].Value = dto.highRisk_HDRBrachytherapy.Count;
            worksheet.Cells[35, 12].Value = dto.highRisk_otherLocalTherapy.Count;
            worksheet.Cells[35, 13].Value = dto.highRisk_systemicTreatment.Count;
            worksheet.Cells[35, 14].Value = dto.highRisk_otherTreatment.Count;

            // Row 36 holds the locally advanced lists, including an active-surveillance count in
            // column 4.
            worksheet.Cells[36, 4].Value = dto.locallyAdvanced_activeSurveillance.Count;
            worksheet.Cells[36, 5].Value = dto.locallyAdvanced_watchfulWaiting.Count;
            worksheet.Cells[36, 6].Value = dto.locallyAdvanced_RPEDueToPca.Count;
            worksheet.Cells[36, 7].Value = dto.locallyAdvanced_RCEDueToPca.Count;
            worksheet.Cells[36, 8].Value = dto.locallyAdvanced_incidentalFindingRCE.Count;
            worksheet.Cells[36, 9].Value = dto.locallyAdvanced_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[36, 10].Value = dto.locallyAdvanced_LDRBrachytherapy.Count;
            worksheet.Cells[36, 11].Value = dto.locallyAdvanced_HDRBrachytherapy.Count;
            worksheet.Cells[36, 12].Value = dto.locallyAdvanced_otherLocalTherapy.Count;
            worksheet.Cells[36, 13].Value = dto.locallyAdvanced_systemicTreatment.Count;
            worksheet.Cells[36, 14].Value = dto.locallyAdvanced_otherTreatment.Count;

            // The advanced groups and the patient totals have no active-surveillance list
            // (BasicDataDTO), so column 4 of rows 37, 38, 45–47 and 49 keeps the template's content.
            worksheet.Cells[37, 5].Value = dto.advancedN1M0_watchfulWaiting.Count;
            worksheet.Cells[37, 6].Value = dto.advancedN1M0_RPEDueToPca.Count;
            worksheet.Cells[37, 7].Value = dto.advancedN1M0_RCEDueToPca.Count;
            worksheet.Cells[37, 8].Value = dto.advancedN1M0_incidentalFindingRCE.Count;
            worksheet.Cells[37, 9].Value = dto.advancedN1M0_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[37, 10].Value = dto.advancedN1M0_LDRBrachytherapy.Count;
            worksheet.Cells[37, 11].Value = dto.advancedN1M0_HDRBrachytherapy.Count;
            worksheet.Cells[37, 12].Value = dto.advancedN1M0_otherLocalTherapy.Count;
            worksheet.Cells[37, 13].Value = dto.advancedN1M0_systemicTreatment.Count;
            worksheet.Cells[37, 14].Value = dto.advancedN1M0_otherTreatment.Count;

            // Row 38 mirrors row 37 for the advancedN01M1 lists, again starting at column 5.
            worksheet.Cells[38, 5].Value = dto.advancedN01M1_watchfulWaiting.Count;
            worksheet.Cells[38, 6].Value = dto.advancedN01M1_RPEDueToPca.Count;
            worksheet.Cells[38, 7].Value = dto.advancedN01M1_RCEDueToPca.Count;
            worksheet.Cells[38, 8].Value = dto.advancedN01M1_incidentalFindingRCE.Count;
            worksheet.Cells[38, 9].Value = dto.advancedN01M1_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[38, 10].Value = dto.advancedN01M1_LDRBrachytherapy.Count;
            worksheet.Cells[38, 11].Value = dto.advancedN01M1_HDRBrachytherapy.Count;
            worksheet.Cells[38, 12].Value = dto.advancedN01M1_otherLocalTherapy.Count;
            worksheet.Cells[38, 13].Value = dto.advancedN01M1_systemicTreatment.Count;
            worksheet.Cells[38, 14].Value = dto.advancedN01M1_otherTreatment.Count;

            // Row 39 returns to the full eleven columns, since the non-determinable group has an
            // active-surveillance list.
            worksheet.Cells[39, 4].Value = dto.nonDeterminable_activeSurveillance.Count;
            worksheet.Cells[39, 5].Value = dto.nonDeterminable_watchfulWaiting.Count;
            worksheet.Cells[39, 6].Value = dto.nonDeterminable_RPEDueToPca.Count;
            worksheet.Cells[39, 7].Value = dto.nonDeterminable_RCEDueToPca.Count;
            worksheet.Cells[39, 8].Value = dto.nonDeterminable_incidentalFindingRCE.Count;
            worksheet.Cells[39, 9].Value = dto.nonDeterminable_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[39, 10].Value = dto.nonDeterminable_LDRBrachytherapy.Count;
            worksheet.Cells[39, 11].Value = dto.nonDeterminable_HDRBrachytherapy.Count;
            worksheet.Cells[39, 12].Value = dto.nonDeterminable_otherLocalTherapy.Count;
            worksheet.Cells[39, 13].Value = dto.nonDeterminable_systemicTreatment.Count;
            worksheet.Cells[39, 14].Value = dto.nonDeterminable_otherTreatment.Count;

            // This row starts at column 6. Columns 4 and 5 of row 42 keep their template content.
            worksheet.Cells[42, 6].Value = dto.patientPriorASWW_RPEDueToPca.Count;
            worksheet.Cells[42, 7].Value = dto.patientPriorASWW_RCEDueToPca.Count;
            worksheet.Cells[42, 8].Value = dto.patientPriorASWW_incidentalFindingRCE.Count;

            // The radiotherapy counts of the patientPriorASWW lists continue in columns 9 to 11,
            // in the same order as in the group rows above.
            worksheet.Cells[42, 9].Value = dto.patientPriorASWW_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[42, 10].Value = dto.patientPriorASWW_LDRBrachytherapy.Count;
            worksheet.Cells[42, 11].Value = dto.patientPriorASWW_HDRBrachytherapy.Count;

            // Columns 12 to 14 close row 42 with the other local, systemic and other treatment
            // counts.
            worksheet.Cells[42, 12].Value = dto.patientPriorASWW_otherLocalTherapy.Count;
            worksheet.Cells[42, 13].Value = dto.patientPriorASWW_systemicTreatment.Count;
            worksheet.Cells[42, 14].Value = dto.patientPriorASWW_otherTreatment.Count;

            // Rows 40–41, 43–44 and 48 are never written and keep the template's content.
            worksheet.Cells[45, 5].Value = dto.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting.Count;
            // Row 45 holds the patientNewlyDiagnosedRelapsRecurence lists from column 5 to column
            // 14, with E45 as its first written cell.
            worksheet.Cells[45, 6].Value = dto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca.Count;
            worksheet.Cells[45, 7].Value = dto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca.Count;
            worksheet.Cells[45, 8].Value = dto.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE.Count;
            worksheet.Cells[45, 9].Value = dto.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[45, 10].Value = dto.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy.Count;
            worksheet.Cells[45, 11].Value = dto.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy.Count;
            worksheet.Cells[45, 12].Value = dto.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy.Count;
            worksheet.Cells[45, 13].Value = dto.patientNewlyDiagnosedRelapsRecurence_systemicTreatment.Count;
            worksheet.Cells[45, 14].Value = dto.patientNewlyDiagnosedRelapsRecurence_otherTreatment.Count;

            // Row 46 holds the patientNewlyDiagnosedDistantMetastasis lists, columns 5 to 14.
            worksheet.Cells[46, 5].Value = dto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting.Count;
            worksheet.Cells[46, 6].Value = dto.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca.Count;
            worksheet.Cells[46, 7].Value = dto.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca.Count;
            worksheet.Cells[46, 8].Value = dto.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE.Count;
            worksheet.Cells[46, 9].Value = dto.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[46, 10].Value = dto.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy.Count;
            worksheet.Cells[46, 11].Value = dto.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy.Count;
            worksheet.Cells[46, 12].Value = dto.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy.Count;
            worksheet.Cells[46, 13].Value = dto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment.Count;
            worksheet.Cells[46, 14].Value = dto.patientNewlyDiagnosedDistantMetastasis_otherTreatment.Count;

            // Row 47 takes the patientTotal lists. Row 48, between it and row 49, is left to the
            // template.
            worksheet.Cells[47, 5].Value = dto.patientTotal_watchfulWaiting.Count;
            worksheet.Cells[47, 6].Value = dto.patientTotal_RPEDueToPca.Count;
            worksheet.Cells[47, 7].Value = dto.patientTotal_RCEDueToPca.Count;
            worksheet.Cells[47, 8].Value = dto.patientTotal_incidentalFindingRCE.Count;
            worksheet.Cells[47, 9].Value = dto.patientTotal_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[47, 10].Value = dto.patientTotal_LDRBrachytherapy.Count;
            worksheet.Cells[47, 11].Value = dto.patientTotal_HDRBrachytherapy.Count;
            worksheet.Cells[47, 12].Value = dto.patientTotal_otherLocalTherapy.Count;
            worksheet.Cells[47, 13].Value = dto.patientTotal_systemicTreatment.Count;
            worksheet.Cells[47, 14].Value = dto.patientTotal_otherTreatment.Count;

            // Row 49 takes the patientSimultaneousPrimaryCasePatient lists and is the last row
            // this method writes.
            worksheet.Cells[49, 5].Value = dto.patientSimultaneousPrimaryCasePatient_watchfulWaiting.Count;
            worksheet.Cells[49, 6].Value = dto.patientSimultaneousPrimaryCasePatient_RPEDueToPca.Count;
            worksheet.Cells[49, 7].Value = dto.patientSimultaneousPrimaryCasePatient_RCEDueToPca.Count;
            worksheet.Cells[49, 8].Value = dto.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE.Count;
            worksheet.Cells[49, 9].Value = dto.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy.Count;
            worksheet.Cells[49, 10].Value = dto.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy.Count;
            worksheet.Cells[49, 11].Value = dto.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy.Count;
            worksheet.Cells[49, 12].Value = dto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy.Count;
            worksheet.Cells[49, 13].Value = dto.patientSimultaneousPrimaryCasePatient_systemicTreatment.Count;
            worksheet.Cells[49, 14].Value = dto.patientSimultaneousPrimaryCasePatient_otherTreatment.Count;

        }

        /// <summary>
        /// Writes the header block of a basic-data sheet from the general information DTO. Every
        /// export type gets the annex line, registration number, generation date and indicator
        /// year. Only the answer and version/date line in column 8 depends on exportType.
        /// </summary>
        private void FillBasisdatenTopRegion(ExcelWorksheet worksheet, string exportType)
        {
            // Fetched once per call and reused for the registration number, indicator year, full
            // application version and XML date.
            GeneralInformationDTO dto = _dataManager.GetGeneralInformation();

            //Anlage..
            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();
            //RegNr.:
            worksheet.Cells[6, 3].Value = dto.RegNr;

            //Datum generierung:
            worksheet.Cells[12, 13].Value = SetDataFormat();

            //Kennzahlen:
            worksheet.Cells[16, 13].Value = dto.IndicatorYear;

            //version, datumXML
            string version = dto.ApplicationFullVersion;
            // Only the date part of DatumXML is printed.
            string shortDateXML = dto.DatumXML.Date.ToString("dd.MM.yyyy");

            // The OfficialKB, filtered and ICIQ/IIEF types write the same two cells. For
            // CaseStandard, rows 25 and 26 of column 8 keep the template's content.
            if (exportType == ConstantsExcel.BasicDataExportType.OfficialKB.ToDescription())
            {
                // The literal "Ja" is written whatever the template language is, so the English
                // workbook shows it too.
                worksheet.Cells[25, 8].Value = "Ja";
                // Example: version V and an XML date on the 5th of March of year Y produce
                // "(<version label> V; <generation label> 05.03.Y)", with both labels taken from
                // ResourceExcelExport.
                worksheet.Cells[26, 8].Value = SetVersionAndGenerationDate(version, shortDateXML);
            }
            else if (exportType == ConstantsExcel.BasicDataExportType.CaseFiltered.ToDescription() ||
                     exportType == ConstantsExcel.BasicDataExportType.KBFiltered.ToDescription()
                    )
            {
                // The filtered basic-data exports write the same answer and the same line as the
                // official one.
                worksheet.Cells[25, 8].Value = "Ja";
                worksheet.Cells[26, 8].Value = SetVersionAndGenerationDate(version, shortDateXML);
            }
            else if (exportType == ConstantsExcel.BasicDataExportType.ICIQIIEF.ToDescription())
            {
                // The ICIQ/IIEF exports reach this branch through FillBasicData with the ICIQIIEF
                // type.
                worksheet.Cells[25, 8].Value = "Ja";
                worksheet.Cells[26, 8].Value = SetVersionAndGenerationDate(version, shortDateXML);
            }

        }

        /// <summary>
        /// Writes an indicator sheet: the annex line in B2, the current date in K8, then numerator
        /// and denominator counts of the given DTO into column 17 (Q). Each indicator pair occupies
        /// two adjacent rows followed by a gap row, for example 2a in rows 40/41 and 2b in rows
        /// 43/44. Only the indicators listed below get a cell. Indicators 4, 8 and 13 have none
        /// here, while FillFilteredKeyData also writes 8 and 13.
        /// </summary>
        private void FillKeyData(ExcelPackage package, string sheetName,
            KeyDataOfficialDTO dtoKeyData, bool isOptionalIndicatorToggleOn = true)
        {
            // Sheet names must exist in the template. EPPlus returns null for an unknown name, and
            // the first cell write then throws.
            var worksheet = package.Workbook.Worksheets[sheetName];
            // The annex line is localized, so the German and English sheets show labels in their
            // own language.
            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();

            //Datum generierung
            worksheet.Cells[8, 11].Value = SetDataFormat();

            // All values go in column 17. The rows between the pairs are not written here.
            worksheet.Cells[40, 17].Value = dtoKeyData.Indicator2aNumerator.Count;
            // Example: 12 cases in Indicator2aNumerator and 30 in Indicator2aDenominator put 12
            // into Q40 and 30 into Q41.
            worksheet.Cells[41, 17].Value = dtoKeyData.Indicator2aDenominator.Count;
            worksheet.Cells[43, 17].Value = dtoKeyData.Indicator2bNumerator.Count;
            worksheet.Cells[44, 17].Value = dtoKeyData.Indicator2bDenominator.Count;
            worksheet.Cells[46, 17].Value = dtoKeyData.Indicator3aNumerator.Count;
            worksheet.Cells[47, 17].Value = dtoKeyData.Indicator3aDenominator.Count;
            worksheet.Cells[49, 17].Value = dtoKeyData.Indicator3bNumerator.Count;
            worksheet.Cells[50, 17].Value = dtoKeyData.Indicator3bDenominator.Count;
            // Indicator 3c writes only its numerator, in row 52. The denominator row is not filled
            // by this method.
            worksheet.Cells[52, 17].Value = dtoKeyData.Indicator3cNumerator.Count;
            // Indicators 5, 6 and 7 write only numerators, at rows 58, 61 and 64, three rows
            // apart.
            worksheet.Cells[58, 17].Value = dtoKeyData.Indicator5Numerator.Count;
            worksheet.Cells[61, 17].Value = dtoKeyData.Indicator6Numerator.Count;
            worksheet.Cells[64, 17].Value = dtoKeyData.Indicator7Numerator.Count;
            // Indicator 10 resumes numerator/denominator pairs at rows 73/74.
            worksheet.Cells[73, 17].Value = dtoKeyData.Indicator10Numerator.Count;
            worksheet.Cells[74, 17].Value = dtoKeyData.Indicator10Denominator.Count;
            worksheet.Cells[79, 17].Value = dtoKeyData.Indicator12Numerator.Count;
            worksheet.Cells[80, 17].Value = dtoKeyData.Indicator12Denominator.Count;
            worksheet.Cells[85, 17].Value = dtoKeyData.Indicator14Numerator.Count;
            worksheet.Cells[86, 17].Value = dtoKeyData.Indicator14Denominator.Count;
            worksheet.Cells[88, 17].Value = dtoKeyData.Indicator15Numerator.Count;
            worksheet.Cells[89, 17].Value = dtoKeyData.Indicator15Denominator.Count;
            // Indicators 18 and 19 use rows 97/98 and 100/101.
            worksheet.Cells[97, 17].Value = dtoKeyData.Indicator18Numerator.Count;
            worksheet.Cells[98, 17].Value = dtoKeyData.Indicator18Denominator.Count;
            worksheet.Cells[100, 17].Value = dtoKeyData.Indicator19Numerator.Count;
            worksheet.Cells[101, 17].Value = dtoKeyData.Indicator19Denominator.Count;

            // With the toggle off, rows 106 and 107 keep whatever the template holds; row 109 always does.
            if (isOptionalIndicatorToggleOn)
            {
                // Both rows are written together inside the toggle, so the indicator 21 pair is
                // either fully written or left entirely to the template.
                worksheet.Cells[106, 17].Value = dtoKeyData.Indicator21Numerator.Count;
                worksheet.Cells[107, 17].Value = dtoKeyData.Indicator21Denominator.Count;
            }

        }

        /// <summary>
        /// Writes only the audit/indicator year line; the rest of the sheet keeps the template's
        /// content.
        /// </summary>
        private void FillDatendefiziteKB(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // Uses the localized audit/indicator text without the annex prefix, unlike the data
            // sheets, which carry the full annex line in B2.
            worksheet.Cells[2, 2].Value = SetAuditjahrKennzahlenjahr();
        }

        /// <summary>
        /// Fills one row per year, from StartYearCertified up to EndYearCertified minus three,
        /// writing the year and four case counts taken from the chosen matrix DTO. The exportType
        /// selects the standard DTO for the EB export or the filtered DTO for the matrix filter
        /// export.
        /// </summary>
        private void FillMatrix(ExcelPackage package, string sheetName, string exportType)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // The certified start and end years come from the general information fetched here,
            // not from the matrix DTO.
            GeneralInformationDTO generalInformationDTO = _dataManager.GetGeneralInformation();

            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();

            int startYear = generalInformationDTO.StartYearCertified;
            // The matrix stops three years before the certified end year. Example:
            // StartYearCertified 2010 and EndYearCertified 2019 give rows for 2010 to 2016, seven
            // rows from row 20 to row 26.
            int endYear = generalInformationDTO.EndYearCertified - 3;
            // Row 20 is the first data row of the Matrix sheet. Each year takes one row, so the
            // template needs a free row for every year in the range.
            int rowCount = 20;
            MatrixDTO dto = new MatrixDTO();

            // A type matching neither branch keeps the freshly constructed DTO.
            if (exportType == ConstantsExcel.MatrixExportType.Official.ToDescription())
            {
                // Official is passed only by the German EB export.
                dto = _dataManager.GetMatrixStandardDTO();
            }

            // This is checked by a separate if rather than else-if. If both descriptions were
            // equal, the filtered DTO would replace the standard one, because it is assigned
            // second.
            if (exportType == ConstantsExcel.MatrixExportType.Filtered.ToDescription())
            {
                dto = _dataManager.GetMatrixFilteredDTO();
            }


            // An endYear below startYear writes no rows. Columns 3, 4, 6, 9 and 12 take year,
            // primary cases, cases with follow-up, DFS and OAS.
            for (int aYear = startYear; aYear <= endYear; aYear++)
            {
                // The predicate captures the loop variable aYear, which a C# for loop shares
                // across iterations. It is safe only because Where(...).Count() runs it at once
                // inside the same iteration. Deferring that evaluation would make every row see
                // the final year.
                Func<CaseRow, bool> isCaseInSelectedYear = c => c.DateIntroduce.Year == aYear;

                // Example: for aYear 2012 with startYear 2010, the row is 20 + (2012 − 2010) = 22,
                // and C22 gets 2012.
                worksheet.Cells[rowCount, 3].Value = aYear;
                // Each count is the number of list entries whose DateIntroduce falls in aYear. A
                // case whose year lies outside the range appears in no row.
                worksheet.Cells[rowCount, 4].Value = dto.NumberPrimaryCases.Where(f => isCaseInSelectedYear(f)).Count();
                worksheet.Cells[rowCount, 6].Value = dto.PatientWithFollowUp.Where(f => isCaseInSelectedYear(f)).Count();
                worksheet.Cells[rowCount, 9].Value = dto.DFSAbsolut.Where(f => isCaseInSelectedYear(f)).Count();
                worksheet.Cells[rowCount, 12].Value = dto.OASAbsolut.Where(f => isCaseInSelectedYear(f)).Count();

                // Advancing the row once per year keeps the rows contiguous from row 20, with no
                // gaps.
                rowCount++;
            }

        }

        /// <summary>
        /// Writes only the localized audit/indicator year line to B2 of the matrix deficiency
        /// sheet. The rest of the sheet keeps the template's content.
        /// </summary>
        private void FillDatendefiziteMatrix(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            worksheet.Cells[2, 2].Value = SetAuditjahrKennzahlenjahr();
        }

        /// <summary>
        /// Fills the indicator-year questionnaire sheet in column 4 (D), rows 14–35, from the
        /// standard or filtered ICIQ/IIEF indicator-year DTO chosen by exportType. Within this
        /// class it is called only from ExportICIQIIEFIndicatorYear, with the filtered type.
        /// </summary>
        private void FillICIQIIEFIndicatorYear(ExcelPackage package, string sheetName, string exportType)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // The annex line is written even when exportType matches neither branch.
            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();

            ICIQIIEFIndicatorYearDTO dto = new ICIQIIEFIndicatorYearDTO();

            // Both branches write the same cells and differ only in the DTO source. Any other type
            // writes only the annex line. Means and quality-of-life values are written as given;
            // the other cells take list counts.
            if (exportType == ConstantsExcel.ICIQIIEFExportType.standard.ToDescription())
            {

                // The standard source for the indicator-year survey values.
                dto = _dataManager.GetICIQIIEFIndicatorYearStandardDTO();

                // Row 14 takes the primary-case count and row 16 the questionnaire count. Rows 15,
                // 17 and 18 are left to the template.
                worksheet.Cells[14, 4].Value = dto.NumberOfPrimaryCases.Count;

                worksheet.Cells[16, 4].Value = dto.NumberOfQuestionnaires.Count;

                // Rows 19–24 form the continence block: the response count, four patient lists
                // named after ICIQ values, then the mean score.
                worksheet.Cells[19, 4].Value = dto.NumberOfResponsesContinence.Count;
                worksheet.Cells[20, 4].Value = dto.PatientsWithICIQ0.Count;
                worksheet.Cells[21, 4].Value = dto.PatientsWithICIQ15.Count;
                worksheet.Cells[22, 4].Value = dto.PatientsWithICIQ610.Count;
                worksheet.Cells[23, 4].Value = dto.ICIQGreater11.Count;
                worksheet.Cells[24, 4].Value = dto.MeanOfAllICIQScores;

                // Rows 27–30 form the IIEF block: the response count, two patient lists, then the
                // mean.
                worksheet.Cells[27, 4].Value = dto.NumberOfResponsesPotentz.Count;
                worksheet.Cells[28, 4].Value = dto.PatientsWithIIEFGreater22.Count;
                worksheet.Cells[29, 4].Value = dto.PatientsWithIIEFLower22.Count;
                worksheet.Cells[30, 4].Value = dto.MeanOfAllIIEFScores;

                // Rows 33–35 form the quality-of-life block: the response count, then
                // QualityOfLife and StateOfHealth as stored in the DTO.
                worksheet.Cells[33, 4].Value = dto.NumberOfResponsesQualityOfLife.Count;
                worksheet.Cells[34, 4].Value = dto.QualityOfLife;
                worksheet.Cells[35, 4].Value = dto.StateOfHealth;

            }
            else if (exportType == ConstantsExcel.ICIQIIEFExportType.filtered.ToDescription())
            {
                // The filtered source. The cells below repeat the standard branch position for
                // position.
                dto = _dataManager.GetICIQIIEFIndicatorYearFilteredDTO();

                worksheet.Cells[14, 4].Value = dto.NumberOfPrimaryCases.Count;

                worksheet.Cells[16, 4].Value = dto.NumberOfQuestionnaires.Count;

                worksheet.Cells[19, 4].Value = dto.NumberOfResponsesContinence.Count;
                worksheet.Cells[20, 4].Value = dto.PatientsWithICIQ0.Count;
                worksheet.Cells[21, 4].Value = dto.PatientsWithICIQ15.Count;
                worksheet.Cells[22, 4].Value = dto.PatientsWithICIQ610.Count;
                worksheet.Cells[23, 4].Value = dto.ICIQGreater11.Count;
                worksheet.Cells[24, 4].Value = dto.MeanOfAllICIQScores;

                worksheet.Cells[27, 4].Value = dto.NumberOfResponsesPotentz.Count;
                worksheet.Cells[28, 4].Value = dto.PatientsWithIIEFGreater22.Count;
                worksheet.Cells[29, 4].Value = dto.PatientsWithIIEFLower22.Count;
                worksheet.Cells[30, 4].Value = dto.MeanOfAllIIEFScores;

                worksheet.Cells[33, 4].Value = dto.NumberOfResponsesQualityOfLife.Count;
                worksheet.Cells[34, 4].Value = dto.QualityOfLife;
                worksheet.Cells[35, 4].Value = dto.StateOfHealth;
            }
        }

        /// <summary>
        /// Fills the before-indicator-year questionnaire sheet with two columns of results from the
        /// standard or filtered DTO chosen by exportType. The DTO's two parts,
        /// PretherapeuticSurveyCol and SurveyAfter3YearsCol, go side by side. Within this class it
        /// is called only from ExportICIQIIEFBeforeIndicatorYear, with the filtered type.
        /// </summary>
        private void FIllICIQIIEFBeforeIndicatorYear(ExcelPackage package, string sheetName, string exportType)
        {

            var worksheet = package.Workbook.Worksheets[sheetName];
            // The annex line goes to B2 before the type check, so it is written for any
            // exportType.
            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();

            ICIQIIEFBeforeIndicatorYearDTO dto = new ICIQIIEFBeforeIndicatorYearDTO();

            if (exportType == ConstantsExcel.ICIQIIEFExportType.standard.ToDescription())
            {
                // The standard before-year DTO. Both of its survey parts are written below.
                dto = _dataManager.GetICIQIIEFBeforeIndicatorYearStandardDTO();

                // Pretherapeutic case and questionnaire counts sit in column 5 (rows 15/16), the
                // other pretherapeutic values in column 4. The after-three-years values sit in
                // column 6, with the questionnaire count in column 7.
                worksheet.Cells[15, 5].Value = dto.PretherapeuticSurveyCol.NumberOfPrimaryCases.Count;

                worksheet.Cells[16, 5].Value = dto.PretherapeuticSurveyCol.NumberOfQuestionnaires.Count;

                // From row 19 on, the pretherapeutic values move to column 4 (D), while the two
                // header counts above sit in column 5 (E).
                worksheet.Cells[19, 4].Value = dto.PretherapeuticSurveyCol.NumberOfResponsesContinence.Count;
                worksheet.Cells[20, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithICIQ0.Count;
                worksheet.Cells[21, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithICIQ15.Count;
                worksheet.Cells[22, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithICIQ610.Count;
                worksheet.Cells[23, 4].Value = dto.PretherapeuticSurveyCol.ICIQGreater11.Count;
                worksheet.Cells[24, 4].Value = dto.PretherapeuticSurveyCol.MeanOfAllICIQScores;

                worksheet.Cells[27, 4].Value = dto.PretherapeuticSurveyCol.NumberOfResponsesPotentz.Count;
                worksheet.Cells[28, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithIIEFGreater22.Count;
                worksheet.Cells[29, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithIIEFLower22.Count;
                worksheet.Cells[30, 4].Value = dto.PretherapeuticSurveyCol.MeanOfAllIIEFScores;

                worksheet.Cells[33, 4].Value = dto.PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife.Count;
                worksheet.Cells[34, 4].Value = dto.PretherapeuticSurveyCol.QualityOfLife;
                worksheet.Cells[35, 4].Value = dto.PretherapeuticSurveyCol.StateOfHealth;


                #region L Col
                // The after-three-years column has no primary-case count. Its questionnaire count
                // goes to G16, while its answers start at F19.
                worksheet.Cells[16, 7].Value = dto.SurveyAfter3YearsCol.NumberOfQuestionnaires.Count;

                // Rows 19–35 of column 6 (F) repeat the pretherapeutic row layout, so each row
                // sets the two surveys next to each other.
                worksheet.Cells[19, 6].Value = dto.SurveyAfter3YearsCol.NumberOfResponsesContinence.Count;
                worksheet.Cells[20, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithICIQ0.Count;
                worksheet.Cells[21, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithICIQ15.Count;
                worksheet.Cells[22, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithICIQ610.Count;
                worksheet.Cells[23, 6].Value = dto.SurveyAfter3YearsCol.ICIQGreater11.Count;
                worksheet.Cells[24, 6].Value = dto.SurveyAfter3YearsCol.MeanOfAllICIQScores;

                worksheet.Cells[27, 6].Value = dto.SurveyAfter3YearsCol.NumberOfResponsesPotentz.Count;
                worksheet.Cells[28, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithIIEFGreater22.Count;
                worksheet.Cells[29, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithIIEFLower22.Count;
                worksheet.Cells[30, 6].Value = dto.SurveyAfter3YearsCol.MeanOfAllIIEFScores;

                worksheet.Cells[33, 6].Value = dto.SurveyAfter3YearsCol.NumberOfResponsesQualityOfLife.Count;
                worksheet.Cells[34, 6].Value = dto.SurveyAfter3YearsCol.QualityOfLife;
                worksheet.Cells[35, 6].Value = dto.SurveyAfter3YearsCol.StateOfHealth;
                #endregion

            }
            else if (exportType == ConstantsExcel.ICIQIIEFExportType.filtered.ToDescription())
            {
                // The filtered before-year DTO. The cell map below is identical to the standard
                // branch.
                dto = _dataManager.GetICIQIIEFBeforeIndicatorYearFilteredDTO();


                worksheet.Cells[15, 5].Value = dto.PretherapeuticSurveyCol.NumberOfPrimaryCases.Count;

                worksheet.Cells[16, 5].Value = dto.PretherapeuticSurveyCol.NumberOfQuestionnaires.Count;

                worksheet.Cells[19, 4].Value = dto.PretherapeuticSurveyCol.NumberOfResponsesContinence.Count;
                worksheet.Cells[20, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithICIQ0.Count;
                worksheet.Cells[21, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithICIQ15.Count;
                worksheet.Cells[22, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithICIQ610.Count;
                worksheet.Cells[23, 4].Value = dto.PretherapeuticSurveyCol.ICIQGreater11.Count;
                worksheet.Cells[24, 4].Value = dto.PretherapeuticSurveyCol.MeanOfAllICIQScores;

                worksheet.Cells[27, 4].Value = dto.PretherapeuticSurveyCol.NumberOfResponsesPotentz.Count;
                worksheet.Cells[28, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithIIEFGreater22.Count;
                worksheet.Cells[29, 4].Value = dto.PretherapeuticSurveyCol.PatientsWithIIEFLower22.Count;
                worksheet.Cells[30, 4].Value = dto.PretherapeuticSurveyCol.MeanOfAllIIEFScores;

                worksheet.Cells[33, 4].Value = dto.PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife.Count;
                worksheet.Cells[34, 4].Value = dto.PretherapeuticSurveyCol.QualityOfLife;
                worksheet.Cells[35, 4].Value = dto.PretherapeuticSurveyCol.StateOfHealth;


                #region L Col
                worksheet.Cells[16, 7].Value = dto.SurveyAfter3YearsCol.NumberOfQuestionnaires.Count;

                worksheet.Cells[19, 6].Value = dto.SurveyAfter3YearsCol.NumberOfResponsesContinence.Count;
                worksheet.Cells[20, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithICIQ0.Count;
                worksheet.Cells[21, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithICIQ15.Count;
                worksheet.Cells[22, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithICIQ610.Count;
                worksheet.Cells[23, 6].Value = dto.SurveyAfter3YearsCol.ICIQGreater11.Count;
                worksheet.Cells[24, 6].Value = dto.SurveyAfter3YearsCol.MeanOfAllICIQScores;

                worksheet.Cells[27, 6].Value = dto.SurveyAfter3YearsCol.NumberOfResponsesPotentz.Count;
                worksheet.Cells[28, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithIIEFGreater22.Count;
                worksheet.Cells[29, 6].Value = dto.SurveyAfter3YearsCol.PatientsWithIIEFLower22.Count;
                worksheet.Cells[30, 6].Value = dto.SurveyAfter3YearsCol.MeanOfAllIIEFScores;

                worksheet.Cells[33, 6].Value = dto.SurveyAfter3YearsCol.NumberOfResponsesQualityOfLife.Count;
                worksheet.Cells[34, 6].Value = dto.SurveyAfter3YearsCol.QualityOfLife;
                worksheet.Cells[35, 6].Value = dto.SurveyAfter3YearsCol.StateOfHealth;
                #endregion

            }

        }

        /// <summary>
        /// Writes only the annex line; all data cells keep the template's content.
        /// </summary>
        private void FillICIQIIEFIndicatorYearWithoutData(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();
        }

        /// <summary>
        /// The counterpart of FillICIQIIEFIndicatorYearWithoutData for the before-year sheet. Only
        /// the annex line in B2 is written.
        /// </summary>
        private void FIllICIQIIEFBeforeIndicatorYearWithoutData(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();
        }

        /// <summary>
        /// Fills the general overview sheet: the registration number, the study start date, and a
        /// grid of quarterly case counts with 5 rows by 14 columns. Each grid cell counts one DTO
        /// list for one quarter. The year comes from G16 of the template, and cases introduced
        /// before the study start date are skipped.
        /// </summary>
        private void FillGeneralOverview(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            GeneralOverviewDTO dto = new GeneralOverviewDTO();

            dto = _dataManager.GetGeneralOverviewStandardDTO();

            GeneralInformationDTO dtoGeneralInformation = new GeneralInformationDTO();

            dtoGeneralInformation = _dataManager.GetGeneralInformation();

            // PCOStudyStartDate is used twice: it is printed in E12 and passed to every quarter
            // count as a lower bound.
            DateTime studyStartDate = dto.PCOStudyStartDate;

            worksheet.Cells[2, 2].Value = SetAnlageKennzahlenJahrAuditJahrText();

            // This sheet shows PCORegNr, not the RegNr used on the basic-data sheet.
            worksheet.Cells[6, 3].Value = dtoGeneralInformation.PCORegNr;

            // Only the date part is shown. An unset study start prints as 01.01.0001.
            worksheet.Cells[12, 5].Value = studyStartDate.ToString("dd.MM.yyyy");

            // The year comes from the template's own cell at row 16, column 7, not from the data.
            // Only a four-digit number is taken as a year; anything else gives 0.
            int startYearQuarter = GetStartYearQuarter(worksheet);

            // Columns 7 and 8 take Q3 and Q4 of the start year. Columns 10–13, 15–18 and 20–23
            // take Q1–Q4 of the three following years. Columns 9, 14 and 19 are left as the
            // template has them. Example: start year 2018 gives column 7 = Q3 2018 and column 23 =
            // Q4 2021, 14 quarters in all.
            worksheet.Cells[18, 7].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter, 3, studyStartDate);
            // Rows 18–22 hold the five lists in fixed order: PotentialPCOPatients_Total,
            // NoInformedConsent_Total, PretherapeuticQuestionnaiereAfterBeginnTreatment_Total,
            // NoPretherapeuticQuestionnaire_Total and PretherapeuticQuestionnaire_Total.
            worksheet.Cells[19, 7].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter, 3, studyStartDate);
            worksheet.Cells[20, 7].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter, 3, studyStartDate);
            worksheet.Cells[21, 7].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter, 3, studyStartDate);
            worksheet.Cells[22, 7].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter, 3, studyStartDate);

            // Column 8 (H) takes Q4 of the start year for the same five lists.
            worksheet.Cells[18, 8].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter, 4, studyStartDate);
            worksheet.Cells[19, 8].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter, 4, studyStartDate);
            worksheet.Cells[20, 8].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter, 4, studyStartDate);
            worksheet.Cells[21, 8].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter, 4, studyStartDate);
            worksheet.Cells[22, 8].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter, 4, studyStartDate);

            // From column 10 (J) the year advances by one. Q1 to Q4 of the second year fill
            // columns 10–13.
            worksheet.Cells[18, 10].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 1, 1, studyStartDate);
            worksheet.Cells[19, 10].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 1, 1, studyStartDate);
            worksheet.Cells[20, 10].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 1, 1, studyStartDate);
            worksheet.Cells[21, 10].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 1, 1, studyStartDate);
            worksheet.Cells[22, 10].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 1, 1, studyStartDate);

            worksheet.Cells[18, 11].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 1, 2, studyStartDate);
            worksheet.Cells[19, 11].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 1, 2, studyStartDate);
            worksheet.Cells[20, 11].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 1, 2, studyStartDate);
            worksheet.Cells[21, 11].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 1, 2, studyStartDate);
            worksheet.Cells[22, 11].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 1, 2, studyStartDate);

            worksheet.Cells[18, 12].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 1, 3, studyStartDate);
            worksheet.Cells[19, 12].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 1, 3, studyStartDate);
            worksheet.Cells[20, 12].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 1, 3, studyStartDate);
            worksheet.Cells[21, 12].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 1, 3, studyStartDate);
            worksheet.Cells[22, 12].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 1, 3, studyStartDate);

            worksheet.Cells[18, 13].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 1, 4, studyStartDate);
            worksheet.Cells[19, 13].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 1, 4, studyStartDate);
            worksheet.Cells[20, 13].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 1, 4, studyStartDate);
            worksheet.Cells[21, 13].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 1, 4, studyStartDate);
            worksheet.Cells[22, 13].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 1, 4, studyStartDate);

            // The third year fills columns 15–18 (O–R), again Q1 to Q4.
            worksheet.Cells[18, 15].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 2, 1, studyStartDate);
            worksheet.Cells[19, 15].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 2, 1, studyStartDate);
            worksheet.Cells[20, 15].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 2, 1, studyStartDate);
            worksheet.Cells[21, 15].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 2, 1, studyStartDate);
            worksheet.Cells[22, 15].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 2, 1, studyStartDate);

            worksheet.Cells[18, 16].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 2, 2, studyStartDate);
            worksheet.Cells[19, 16].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 2, 2, studyStartDate);
            worksheet.Cells[20, 16].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 2, 2, studyStartDate);
            worksheet.Cells[21, 16].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 2, 2, studyStartDate);
            worksheet.Cells[22, 16].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 2, 2, studyStartDate);

            worksheet.Cells[18, 17].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 2, 3, studyStartDate);
            worksheet.Cells[19, 17].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 2, 3, studyStartDate);
            worksheet.Cells[20, 17].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 2, 3, studyStartDate);
            worksheet.Cells[21, 17].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 2, 3, studyStartDate);
            worksheet.Cells[22, 17].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 2, 3, studyStartDate);

            worksheet.Cells[18, 18].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 2, 4, studyStartDate);
            worksheet.Cells[19, 18].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 2, 4, studyStartDate);
            worksheet.Cells[20, 18].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 2, 4, studyStartDate);
            worksheet.Cells[21, 18].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 2, 4, studyStartDate);
            worksheet.Cells[22, 18].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 2, 4, studyStartDate);

            // The fourth year fills columns 20–23 (T–W).
            worksheet.Cells[18, 20].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 3, 1, studyStartDate);
            worksheet.Cells[19, 20].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 3, 1, studyStartDate);
            worksheet.Cells[20, 20].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 3, 1, studyStartDate);
            worksheet.Cells[21, 20].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 3, 1, studyStartDate);
            worksheet.Cells[22, 20].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 3, 1, studyStartDate);

            worksheet.Cells[18, 21].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 3, 2, studyStartDate);
            worksheet.Cells[19, 21].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 3, 2, studyStartDate);
            worksheet.Cells[20, 21].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 3, 2, studyStartDate);
            worksheet.Cells[21, 21].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 3, 2, studyStartDate);
            worksheet.Cells[22, 21].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 3, 2, studyStartDate);

            worksheet.Cells[18, 22].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 3, 3, studyStartDate);
            worksheet.Cells[19, 22].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 3, 3, studyStartDate);
            worksheet.Cells[20, 22].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 3, 3, studyStartDate);
            worksheet.Cells[21, 22].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 3, 3, studyStartDate);
            worksheet.Cells[22, 22].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 3, 3, studyStartDate);

            // W18–W22 take Q4 of the start year plus three, the last quarter the grid shows.
            worksheet.Cells[18, 23].Value = GetCasesCountBasedOnQuartals(dto.PotentialPCOPatients_Total, startYearQuarter + 3, 4, studyStartDate);
            worksheet.Cells[19, 23].Value = GetCasesCountBasedOnQuartals(dto.NoInformedConsent_Total, startYearQuarter + 3, 4, studyStartDate);
            worksheet.Cells[20, 23].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total, startYearQuarter + 3, 4, studyStartDate);
            worksheet.Cells[21, 23].Value = GetCasesCountBasedOnQuartals(dto.NoPretherapeuticQuestionnaire_Total, startYearQuarter + 3, 4, studyStartDate);
            worksheet.Cells[22, 23].Value = GetCasesCountBasedOnQuartals(dto.PretherapeuticQuestionnaire_Total, startYearQuarter + 3, 4, studyStartDate);

        }

        /// <summary>
        /// Reads the start year for the overview grid from G16 of the template. It passes the cell
        /// text to Utils.GetDigitsFromString and accepts the returned int only when its decimal
        /// text has exactly four characters. Example: a return of 2018 is used, while 218 or 20180
        /// gives 0.
        /// </summary>
        private int GetStartYearQuarter(ExcelWorksheet worksheet)
        {
            // 0 is the fallback for blank text and for results that are not four characters long.
            int startYearQuarter = 0;

            string value = worksheet.Cells[16, 7].Value.ToString();
            // Blank or whitespace-only text returns the fallback without calling the parser.
            if (string.IsNullOrWhiteSpace(value))
                return startYearQuarter;

            int digitsYear = Utils.GetDigitsFromString(value);
            // Counts the characters of the decimal text: 2018 has four and passes, 999 has three
            // and fails.
            if (digitsYear.ToString().Count() == 4)
            {
                return digitsYear;
            }

            return startYearQuarter;
        }

        /// <summary>
        /// Counts cases whose DateIntroduce lies inside the quarter and not before studyStartDate,
        /// so the quarter holding the study start counts only from that day. Example: a start on
        /// 15.08.2018 makes Q3 2018 count 15.08.–30.09. A null or empty list gives 0.
        /// </summary>
        private int GetCasesCountBasedOnQuartals(List<CaseRow> caseList, int year, int quarterValue, DateTime studyStartDate)
        {
            // 0 is returned unchanged for a null or empty list.
            int returnValue = 0;

            if (caseList != null && caseList.Count() > 0)
            {
                // Both bounds are inclusive, and they compare full DateTime values. The end bound
                // is 00:00 on the quarter's last day. The bounds are rebuilt for each case.
                returnValue = caseList.ToList().Where(c =>
                                                        c.DateIntroduce >= studyStartDate &&
                                                        (c.DateIntroduce >= GetQuarterDate(quarterValue, year, true)
                                                        &&
                                                        c.DateIntroduce <= GetQuarterDate(quarterValue, year, false))
                                                    ).Count();
            }

            return returnValue;
        }

        /// <summary>
        /// Builds the first or last day of a calendar quarter of the given year. A quarterValue
        /// outside 1–4 matches no branch and returns default(DateTime), 01.01.0001 00:00.
        /// </summary>
        private DateTime GetQuarterDate(int quarterValue, int year, bool isStartDate)
        {
            DateTime returnDate = new DateTime();

            // The four ifs never conflict, because quarterValue can equal only one of 1 to 4.
            if (quarterValue == 1)
            {
                if (isStartDate) returnDate = new DateTime(year, 1, 1);
                else returnDate = new DateTime(year, 3, 31);
            }
            // Example: quarter 2 gives 1 April as start and 30 June as end of the given year.
            if (quarterValue == 2)
            {
                if (isStartDate) returnDate = new DateTime(year, 4, 1);
                else returnDate = new DateTime(year, 6, 30);
            }
            // Quarter 3 runs from 1 July to 30 September.
            if (quarterValue == 3)
            {
                if (isStartDate) returnDate = new DateTime(year, 7, 1);
                else returnDate = new DateTime(year, 9, 30);
            }
            // Quarter 4 ends on 31 December. The year argument is used as given, so a caller's
            // startYearQuarter + 1 lands in the next calendar year.
            if (quarterValue == 4)
            {
                if (isStartDate) returnDate = new DateTime(year, 10, 1);
                else returnDate = new DateTime(year, 12, 31);
            }



            return returnDate;
        }

        #endregion



        #region Dashoboard

        /// <summary>
        /// Builds the Kaplan-Meier workbook. Two chart images supplied as streams go onto the DFS
        /// and OAS sheets together with patient statistics for two filters, and both filter
        /// selections go onto one Filter sheet. The streams must hold images that Image.FromStream
        /// can decode.
        /// </summary>
        public void ExportKaplanMeier(string newExcelFilename,
                                        MemoryStream memoryStreamDFS,
                                        MemoryStream memoryStreamOAS
                                    )
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                // Paths.KaplanMeier_Filter_Template must include the tabs "Kaplan Meier DFS",
                // "Kaplan Meier OAS" and "Filter".
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.KaplanMeier_Filter_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    // The DFS stream becomes the picture named "DFS", and the OAS stream below
                    // becomes "OAS".
                    FillKaplanMeierDFS(package, "Kaplan Meier DFS", memoryStreamDFS);
                    FillKaplanMeierOAS(package, "Kaplan Meier OAS", memoryStreamOAS);

                    // Filter 1 and Filter 2 share the "Filter" sheet. Filter 1 writes columns 8,
                    // 12 and 13, Filter 2 columns 23, 27 and 28, so neither call overwrites the
                    // other.
                    FillFilter1KM(package, "Filter");
                    FillFilter2KM(package, "Filter");

                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // Errors are traced but not rethrown. The caller gets no exception, and no file is
                // written if filling fails.
                RTUtils.TraceError(ex);
            }
        }

        /// <summary>
        /// Places the DFS chart on its sheet and writes patient statistics for both filters: counts
        /// as text in columns D and H, and percentages of the primary cases in columns F and J,
        /// rows 28–33.
        /// </summary>
        private void FillKaplanMeierDFS(ExcelPackage package, string sheetName, MemoryStream memoryStream)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            // Image.FromStream needs its stream open for as long as the image is used. The caller
            // must keep memoryStreamDFS undisposed until Save has run.
            Image image = Image.FromStream(memoryStream);
            // Drawing names must be unique per worksheet. "DFS" and "OAS" go on separate sheets.
            ExcelPicture excelImage = worksheet.Drawings.AddPicture("DFS", image);
            // From and To both name column 0. SetSize below then sets the picture's size in
            // pixels.
            excelImage.From.Column = 0;
            excelImage.From.Row = 2;
            excelImage.To.Column = 0;
            excelImage.To.Row = 5;
            // The size is set in pixels. The From anchor is zero-based, so row 2 places the
            // chart's top edge at the third sheet row.
            excelImage.SetSize(1024, 439);

            //Filter 1 patient statistic values
            KaplanMeierFilteredDTO filteredValues = new KaplanMeierFilteredDTO();
            // A local DataManager is created here instead of the shared _dataManager field, and
            // the filtered Kaplan-Meier DTO is read from it.
            DataManager dataManager = new DataManager();
            dataManager.GetKaplanMeierFilteredDTO();
            filteredValues = dataManager.GetKaplanMeierFilteredDTO();

            // Counts are written as strings, so these cells hold text rather than numbers.
            worksheet.Cells[28, 4].Value = filteredValues.KMPatientsDFSFilter1.PrimaryCases.Count.ToString();
            // Column D, rows 28–33, holds, in order: PrimaryCases, CasesAtLeastOneFollowUp,
            // PostoperativeNotFree, CaseRelevanteCancer, NoValidFollowUp and CasesAtRisk.
            worksheet.Cells[29, 4].Value = filteredValues.KMPatientsDFSFilter1.CasesAtLeastOneFollowUp.Count.ToString();
            worksheet.Cells[30, 4].Value = filteredValues.KMPatientsDFSFilter1.PostoperativeNotFree.Count.ToString();
            worksheet.Cells[31, 4].Value = filteredValues.KMPatientsDFSFilter1.CaseRelevanteCancer.Count.ToString();
            worksheet.Cells[32, 4].Value = filteredValues.KMPatientsDFSFilter1.NoValidFollowUp.Count.ToString();

            worksheet.Cells[33, 4].Value = filteredValues.KMPatientsDFSFilter1.CasesAtRisk.Count.ToString();

            // The first argument is the base. Each row gives the share of the primary cases, so
            // row 28 shows the primary cases against themselves.
            worksheet.Cells[28, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter1.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter1.PrimaryCases.Count);
            // Example: with 40 primary cases and 10 with at least one follow-up, this call passes
            // 40 as base and 10 as the part.
            worksheet.Cells[29, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter1.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter1.CasesAtLeastOneFollowUp.Count);
            worksheet.Cells[30, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter1.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter1.PostoperativeNotFree.Count);
            worksheet.Cells[31, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter1.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter1.CaseRelevanteCancer.Count);
            worksheet.Cells[32, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter1.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter1.NoValidFollowUp.Count);
            worksheet.Cells[33, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter1.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter1.CasesAtRisk.Count);


            //Filter 2 patient statistic values
            worksheet.Cells[28, 8].Value = filteredValues.KMPatientsDFSFilter2.PrimaryCases.Count.ToString();
            // Filter 2 values go four columns right of Filter 1: counts in H, percentages in J.
            worksheet.Cells[29, 8].Value = filteredValues.KMPatientsDFSFilter2.CasesAtLeastOneFollowUp.Count.ToString();
            worksheet.Cells[30, 8].Value = filteredValues.KMPatientsDFSFilter2.PostoperativeNotFree.Count.ToString();
            worksheet.Cells[31, 8].Value = filteredValues.KMPatientsDFSFilter2.CaseRelevanteCancer.Count.ToString();
            worksheet.Cells[32, 8].Value = filteredValues.KMPatientsDFSFilter2.NoValidFollowUp.Count.ToString();

            worksheet.Cells[33, 8].Value = filteredValues.KMPatientsDFSFilter2.CasesAtRisk.Count.ToString();

            worksheet.Cells[28, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter2.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter2.PrimaryCases.Count);
            worksheet.Cells[29, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter2.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter2.CasesAtLeastOneFollowUp.Count);
            worksheet.Cells[30, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter2.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter2.PostoperativeNotFree.Count);
            worksheet.Cells[31, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter2.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter2.CaseRelevanteCancer.Count);
            worksheet.Cells[32, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter2.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter2.NoValidFollowUp.Count);
            worksheet.Cells[33, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsDFSFilter2.PrimaryCases.Count, filteredValues.KMPatientsDFSFilter2.CasesAtRisk.Count);
        }
        /// <summary>
        /// The OAS counterpart of FillKaplanMeierDFS, with the picture named "OAS" and three
        /// statistic rows instead of six.
        /// </summary>
        private void FillKaplanMeierOAS(ExcelPackage package, string sheetName, MemoryStream memoryStream)
        {

            var worksheet = package.Workbook.Worksheets[sheetName];

            Image image = Image.FromStream(memoryStream);
            // The anchor and pixel size match the DFS chart, so both sheets show their chart at
            // the same place and size.
            ExcelPicture excelImage = worksheet.Drawings.AddPicture("OAS", image);
            excelImage.From.Column = 0;
            excelImage.From.Row = 2;
            excelImage.To.Column = 0;
            excelImage.To.Row = 5;
            excelImage.SetSize(1024, 439);

            //Filter 1 patient statistic values
            KaplanMeierFilteredDTO filteredValues = new KaplanMeierFilteredDTO();
            DataManager dataManager = new DataManager();
            dataManager.GetKaplanMeierFilteredDTO();
            filteredValues = dataManager.GetKaplanMeierFilteredDTO();

            // The OAS sheet has only three statistic rows (28–30). DFS has six (28–33).
            worksheet.Cells[28, 4].Value = filteredValues.KMPatientsOASFilter1.PrimaryCases.Count.ToString();
            // Row 29 holds the no-valid-follow-up count and row 30 the cases at risk. The OAS
            // sheet has no follow-up or tumour rows.
            worksheet.Cells[29, 4].Value = filteredValues.KMPatientsOASFilter1.NoValidFollowUp.Count.ToString();

            worksheet.Cells[30, 4].Value = filteredValues.KMPatientsOASFilter1.CasesAtRisk.Count.ToString();

            worksheet.Cells[28, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsOASFilter1.PrimaryCases.Count, filteredValues.KMPatientsOASFilter1.PrimaryCases.Count);
            worksheet.Cells[29, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsOASFilter1.PrimaryCases.Count, filteredValues.KMPatientsOASFilter1.NoValidFollowUp.Count);
            worksheet.Cells[30, 6].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsOASFilter1.PrimaryCases.Count, filteredValues.KMPatientsOASFilter1.CasesAtRisk.Count);

            //Filter 2 patient statistic values
            worksheet.Cells[28, 8].Value = filteredValues.KMPatientsOASFilter2.PrimaryCases.Count.ToString();
            // Filter 2 on the OAS sheet also uses columns H and J, matching the DFS layout.
            worksheet.Cells[29, 8].Value = filteredValues.KMPatientsOASFilter2.NoValidFollowUp.Count.ToString();
            worksheet.Cells[30, 8].Value = filteredValues.KMPatientsOASFilter2.CasesAtRisk.Count.ToString();

            worksheet.Cells[28, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsOASFilter2.PrimaryCases.Count, filteredValues.KMPatientsOASFilter2.PrimaryCases.Count);
            worksheet.Cells[29, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsOASFilter2.PrimaryCases.Count, filteredValues.KMPatientsOASFilter2.NoValidFollowUp.Count);
            worksheet.Cells[30, 10].Value = Utils.ComputeProzentWithProzentZeichen(filteredValues.KMPatientsOASFilter2.PrimaryCases.Count, filteredValues.KMPatientsOASFilter2.CasesAtRisk.Count);
        }

        /// <summary>
        /// Writes the Filter 1 selection of the Kaplan-Meier export: the year range, the age range
        /// and one mark per risk group and treatment in column 13 (M).
        /// </summary>
        private void FillFilter1KM(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            KaplanMeierFilterSelectionDTO dto = new KaplanMeierFilterSelectionDTO();
            DataManager dataManager = new DataManager();
            // Filter 1 selection from a local DataManager. FillFilter2KM reads
            // GetKMFilter2SelectionDTO in the same way.
            dto = dataManager.GetKMFilter1SelectionDTO();

            // Only the years of the filter dates are shown here. FillFilterFields prints full
            // dates.
            worksheet.Cells[11, 8].Value = dto.IndicatorYearStart.Year;
            // Example: an end date in any month of 2019 is printed as the integer 2019 in L11.
            worksheet.Cells[11, 12].Value = dto.IndicatorYearEnd.Year;

            // Ages are written as the DTO holds them, the start in H13 and the end in L13.
            worksheet.Cells[13, 8].Value = dto.AgeAtDiagnosisStart;
            worksheet.Cells[13, 12].Value = dto.AgeAtDiagnosisEnd;

            // Marks go in column 13 on every second row from 17. Row 31 and row 43 are skipped
            // between the two groups.
            worksheet.Cells[17, 13].Value = SetXorEmptySpace(dto.LocalizedLowRisk);
            worksheet.Cells[19, 13].Value = SetXorEmptySpace(dto.LocalizedAverageRisk);
            worksheet.Cells[21, 13].Value = SetXorEmptySpace(dto.LocalizedHighRisk);
            worksheet.Cells[23, 13].Value = SetXorEmptySpace(dto.LocallyAdvanced);
            worksheet.Cells[25, 13].Value = SetXorEmptySpace(dto.AdvancedN1M0);
            worksheet.Cells[27, 13].Value = SetXorEmptySpace(dto.AdvancedN0M1);
            worksheet.Cells[29, 13].Value = SetXorEmptySpace(dto.NonDeterminable);

            // The treatment marks start at row 33, after the risk-group block ends at row 29.
            worksheet.Cells[33, 13].Value = SetXorEmptySpace(dto.ActiveSurveillance);
            worksheet.Cells[35, 13].Value = SetXorEmptySpace(dto.WatchfullWaiting);
            worksheet.Cells[37, 13].Value = SetXorEmptySpace(dto.RPEdueToPCA);
            worksheet.Cells[39, 13].Value = SetXorEmptySpace(dto.IncidentalFindingsRZE);
            worksheet.Cells[41, 13].Value = SetXorEmptySpace(dto.RCEdueToPCA);
            worksheet.Cells[45, 13].Value = SetXorEmptySpace(dto.DefinitivePercutaneousRadiotherapy);
            worksheet.Cells[47, 13].Value = SetXorEmptySpace(dto.LDRBrachythrapy);
            worksheet.Cells[49, 13].Value = SetXorEmptySpace(dto.HDRBrachythrapy);
            worksheet.Cells[51, 13].Value = SetXorEmptySpace(dto.OtherLocalTherapy);
            worksheet.Cells[53, 13].Value = SetXorEmptySpace(dto.SystemicTreatment);
            worksheet.Cells[55, 13].Value = SetXorEmptySpace(dto.OtherTreatment);
        }
        /// <summary>
        /// Mirror of FillFilter1KM for Filter 2, writing into columns 23, 27 and 28 of the same
        /// sheet.
        /// </summary>
        private void FillFilter2KM(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            KaplanMeierFilterSelectionDTO dto = new KaplanMeierFilterSelectionDTO();
            DataManager dataManager = new DataManager();
            dto = dataManager.GetKMFilter2SelectionDTO();

            // The Filter 2 block mirrors Filter 1 fifteen columns to the right: 8→23, 12→27,
            // 13→28.
            worksheet.Cells[11, 23].Value = dto.IndicatorYearStart.Year;
            worksheet.Cells[11, 27].Value = dto.IndicatorYearEnd.Year;

            worksheet.Cells[13, 23].Value = dto.AgeAtDiagnosisStart;
            worksheet.Cells[13, 27].Value = dto.AgeAtDiagnosisEnd;

            // Example: LocalizedLowRisk true puts "X" into AB17, and false writes an empty string
            // there.
            worksheet.Cells[17, 28].Value = SetXorEmptySpace(dto.LocalizedLowRisk);
            worksheet.Cells[19, 28].Value = SetXorEmptySpace(dto.LocalizedAverageRisk);
            worksheet.Cells[21, 28].Value = SetXorEmptySpace(dto.LocalizedHighRisk);
            worksheet.Cells[23, 28].Value = SetXorEmptySpace(dto.LocallyAdvanced);
            worksheet.Cells[25, 28].Value = SetXorEmptySpace(dto.AdvancedN1M0);
            worksheet.Cells[27, 28].Value = SetXorEmptySpace(dto.AdvancedN0M1);
            worksheet.Cells[29, 28].Value = SetXorEmptySpace(dto.NonDeterminable);

            worksheet.Cells[33, 28].Value = SetXorEmptySpace(dto.ActiveSurveillance);
            worksheet.Cells[35, 28].Value = SetXorEmptySpace(dto.WatchfullWaiting);
            worksheet.Cells[37, 28].Value = SetXorEmptySpace(dto.RPEdueToPCA);
            worksheet.Cells[39, 28].Value = SetXorEmptySpace(dto.IncidentalFindingsRZE);
            worksheet.Cells[41, 28].Value = SetXorEmptySpace(dto.RCEdueToPCA);
            worksheet.Cells[45, 28].Value = SetXorEmptySpace(dto.DefinitivePercutaneousRadiotherapy);
            worksheet.Cells[47, 28].Value = SetXorEmptySpace(dto.LDRBrachythrapy);
            worksheet.Cells[49, 28].Value = SetXorEmptySpace(dto.HDRBrachythrapy);
            worksheet.Cells[51, 28].Value = SetXorEmptySpace(dto.OtherLocalTherapy);
            worksheet.Cells[53, 28].Value = SetXorEmptySpace(dto.SystemicTreatment);
            worksheet.Cells[55, 28].Value = SetXorEmptySpace(dto.OtherTreatment);

        }

        #endregion


        #region Dashboard Filter KeyData

        /// <summary>
        /// Builds the filtered key-data workbook: basic data, the filter sheet, one list sheet per
        /// indicator with patient and case IDs, and the indicator summary sheet. Failures are
        /// traced and rethrown.
        /// </summary>
        public void ExportKeyData(string newExcelFilename)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                // Paths.KeyData_Filter_Template must contain every tab named below, including each
                // "Kennzahl Nr. …" sheet used by FillFilteredKeyDataSheets.
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.KeyData_Filter_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {

                    DataManager dataManager = new DataManager();
                    FilterSelectionDTO selectionDTO = new FilterSelectionDTO();
                    // The selection printed on the Filter sheet comes from
                    // GetKeyDataFilterSelectionDTO.
                    selectionDTO = dataManager.GetKeyDataFilterSelectionDTO();

                    // KBFiltered makes the basic-data sheet read GetBasicDataKBFilteredDTO and
                    // write rows 25/26 of column 8.
                    FillBasicData(package, "Basisdaten", ConstantsExcel.BasicDataExportType.KBFiltered.ToDescription());
                    FillFilteredKeyDataFilter(package, "Filter", selectionDTO);
                    // The list sheets are filled before the summary sheet. Each of the two reads
                    // the filtered key data through its own DataManager instance.
                    FillFilteredKeyDataSheets(package);
                    // The summary sheet gets the filtered counts in column 17 and the annex line
                    // with fixed German labels.
                    FillFilteredKeyData(package, "Kennzahlenbogen_(KB)");

                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Fills the key-data Filter sheet: the header in columns 13 and 20, then the selection via
        /// FillFilterFields.
        /// </summary>
        private void FillFilteredKeyDataFilter(ExcelPackage package, string sheetName, FilterSelectionDTO filterSelectionDto)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // The header helper looks the sheet up again by name, so sheetName must match in both
            // lookups.
            FillCommonHeaderForFilteredKeyDataFilter(package, sheetName);
            FillFilterFields(filterSelectionDto, worksheet);
        }

        /// <summary>
        /// Same pattern as FillFilteredKeyDataFilter, used by ExportBasicData. Its header lands in
        /// the same columns, 13 and 20.
        /// </summary>
        private void FillFilterBasicData(ExcelPackage package, string sheetName, FilterSelectionDTO filterSelectionDto)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            FillCommonHeaderFilterBasicData(package, sheetName);
            FillFilterFields(filterSelectionDto, worksheet);
        }

        /// <summary>
        /// Fills the Filter sheet of the indicator-year ICIQ/IIEF export: a title in B1 with the
        /// indicator year, the header in columns 20 and 27, and the selection fields.
        /// </summary>
        private void FillFilterICIQIIEFIndicatorYear(ExcelPackage package, string sheetName, FilterSelectionDTO filterSelectionDto)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // Example: indicator year 2019 gives "Patientenbefragung ICIQ, IIEF 2019 Prostata".
            worksheet.Cells[1, 2].Value = $"Patientenbefragung ICIQ, IIEF {CommonService.GetIndicatorYear()} Prostata";
            FillCommonHeaderFilterICIQIIEF(package, sheetName);
            FillFilterFields(filterSelectionDto, worksheet);
        }

        /// <summary>
        /// The before-year variant of FillFilterICIQIIEFIndicatorYear. Only the year in the B1
        /// title differs.
        /// </summary>
        private void FillFilterICIQIIEFBeforeIndicatorYear(ExcelPackage package, string sheetName, FilterSelectionDTO filterSelectionDto)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // The earlier survey year is the indicator year minus three. Example: 2019 gives "…
            // 2016 Prostata".
            worksheet.Cells[1, 2].Value = $"Patientenbefragung ICIQ, IIEF {CommonService.GetIndicatorYear() - 3} Prostata";
            FillCommonHeaderFilterICIQIIEF(package, sheetName);
            FillFilterFields(filterSelectionDto, worksheet);
        }

        /// <summary>
        /// Writes the filter selection shared by the key-data, basic-data and ICIQ/IIEF filter
        /// sheets: the date range in H11/L11, the age range in H13/L13, and an "X" or empty string
        /// per group and treatment from row 15 to row 33.
        /// </summary>
        private void FillFilterFields(FilterSelectionDTO filterSelectionDto, ExcelWorksheet worksheet)
        {
            // These filter sheets show full dates (dd.MM.yyyy). The matrix and Kaplan-Meier filter
            // sheets show only the year.
            worksheet.Cells[11, 8].Value = filterSelectionDto.IndicatorYearStart.ToString("dd.MM.yyyy");
            // Example: an end date on the last day of year Y prints as 31.12.Y in L11.
            worksheet.Cells[11, 12].Value = filterSelectionDto.IndicatorYearEnd.ToString("dd.MM.yyyy");
            // Ages are written unchanged, the start in H13 and the end in L13.
            worksheet.Cells[13, 8].Value = filterSelectionDto.AgeAtDiagnosisStart;
            worksheet.Cells[13, 12].Value = filterSelectionDto.AgeAtDiagnosisEnd;
            // The layout puts up to four marks per row, in columns 9, 13, 17 and 21.
            worksheet.Cells[15, 9].Value = SetXorEmptySpace(filterSelectionDto.LocalizedLowRisk);
            // Row 15 holds three risk groups side by side, in columns I, M and Q.
            worksheet.Cells[15, 13].Value = SetXorEmptySpace(filterSelectionDto.LocalizedAverageRisk);
            worksheet.Cells[15, 17].Value = SetXorEmptySpace(filterSelectionDto.LocalizedHighRisk);
            // LocallyAdvanced, AdvancedN1M0 and NonDeterminable each take their own row (17, 19,
            // 21) in column I.
            worksheet.Cells[17, 9].Value = SetXorEmptySpace(filterSelectionDto.LocallyAdvanced);
            worksheet.Cells[19, 9].Value = SetXorEmptySpace(filterSelectionDto.AdvancedN1M0);
            worksheet.Cells[21, 9].Value = SetXorEmptySpace(filterSelectionDto.NonDeterminable);

            // The treatment marks start at row 23. The row 28 block holds four radiotherapy and
            // local options in I, M, Q and U.
            worksheet.Cells[23, 9].Value = SetXorEmptySpace(filterSelectionDto.ActiveSurveillance);
            worksheet.Cells[23, 13].Value = SetXorEmptySpace(filterSelectionDto.WatchfullWaiting);
            worksheet.Cells[25, 9].Value = SetXorEmptySpace(filterSelectionDto.RPEdueToPCA);
            worksheet.Cells[25, 13].Value = SetXorEmptySpace(filterSelectionDto.IncidentalFindingsRZE);
            worksheet.Cells[25, 17].Value = SetXorEmptySpace(filterSelectionDto.RCEdueToPCA);

            worksheet.Cells[28, 9].Value = SetXorEmptySpace(filterSelectionDto.DefinitivePercutaneousRadiotherapy);
            worksheet.Cells[28, 13].Value = SetXorEmptySpace(filterSelectionDto.LDRBrachythrapy);
            worksheet.Cells[28, 17].Value = SetXorEmptySpace(filterSelectionDto.HDRBrachythrapy);
            worksheet.Cells[28, 21].Value = SetXorEmptySpace(filterSelectionDto.OtherLocalTherapy);

            // Systemic and other treatment occupy rows 31 and 33 in column I.
            worksheet.Cells[31, 9].Value = SetXorEmptySpace(filterSelectionDto.SystemicTreatment);
            worksheet.Cells[33, 9].Value = SetXorEmptySpace(filterSelectionDto.OtherTreatment);
        }


        #region Key Data Filtered Excel (Definitions are different form the Standard KeyData)

        /// <summary>
        /// Fills the filtered indicator summary sheet: the fixed-German annex line in B2 and the
        /// filtered numerator and denominator counts in column 17, at the same rows FillKeyData
        /// uses.
        /// </summary>
        private void FillFilteredKeyData(ExcelPackage package, string sheetName)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            KeyDataOfficialDTO dtoKeyData = new KeyDataOfficialDTO();

            DataManager dataManager = new DataManager();
            // The filtered key data DTO replaces the empty one created above.
            dtoKeyData = dataManager.GetKeyDataFilteredDTO();

            // GetAnlageKennzahlenJahrAuditJahrText builds the annex line with German labels,
            // independent of the resource file.
            worksheet.Cells[2, 2].Value = GetAnlageKennzahlenJahrAuditJahrText();

            // All counts share column 17 (Q), held in one variable so the column can change in one
            // place.
            int filterSelectedValueCol = 17;

            // Unlike FillKeyData, this also writes Indicator 8 (row 68) and Indicator 13 (rows
            // 82/83). Indicators 21/22 are always written.
            worksheet.Cells[40, filterSelectedValueCol].Value = dtoKeyData.Indicator2aNumerator.Count;
            worksheet.Cells[41, filterSelectedValueCol].Value = dtoKeyData.Indicator2aDenominator.Count;

            worksheet.Cells[43, filterSelectedValueCol].Value = dtoKeyData.Indicator2bNumerator.Count;
            worksheet.Cells[44, filterSelectedValueCol].Value = dtoKeyData.Indicator2bDenominator.Count;

            worksheet.Cells[46, filterSelectedValueCol].Value = dtoKeyData.Indicator3aNumerator.Count;
            worksheet.Cells[47, filterSelectedValueCol].Value = dtoKeyData.Indicator3aDenominator.Count;

            worksheet.Cells[49, filterSelectedValueCol].Value = dtoKeyData.Indicator3bNumerator.Count;
            worksheet.Cells[50, filterSelectedValueCol].Value = dtoKeyData.Indicator3bDenominator.Count;

            worksheet.Cells[52, filterSelectedValueCol].Value = dtoKeyData.Indicator3cNumerator.Count;

            worksheet.Cells[58, filterSelectedValueCol].Value = dtoKeyData.Indicator5Numerator.Count;
            worksheet.Cells[61, filterSelectedValueCol].Value = dtoKeyData.Indicator6Numerator.Count;
            worksheet.Cells[64, filterSelectedValueCol].Value = dtoKeyData.Indicator7Numerator.Count;
            // Indicator 8 writes its denominator count to row 68. No numerator cell is written for
            // it here.
            worksheet.Cells[68, filterSelectedValueCol].Value = dtoKeyData.Indicator8Denominator.Count;
            worksheet.Cells[73, filterSelectedValueCol].Value = dtoKeyData.Indicator10Numerator.Count;
            worksheet.Cells[74, filterSelectedValueCol].Value = dtoKeyData.Indicator10Denominator.Count;
            worksheet.Cells[79, filterSelectedValueCol].Value = dtoKeyData.Indicator12Numerator.Count;
            worksheet.Cells[80, filterSelectedValueCol].Value = dtoKeyData.Indicator12Denominator.Count;

            // Indicator 13 in rows 82/83 sits between indicator 12 (79/80) and indicator 14
            // (85/86).
            worksheet.Cells[82, filterSelectedValueCol].Value = dtoKeyData.Indicator13Numerator.Count;
            worksheet.Cells[83, filterSelectedValueCol].Value = dtoKeyData.Indicator13Denominator.Count;

            worksheet.Cells[85, filterSelectedValueCol].Value = dtoKeyData.Indicator14Numerator.Count;
            worksheet.Cells[86, filterSelectedValueCol].Value = dtoKeyData.Indicator14Denominator.Count;
            worksheet.Cells[88, filterSelectedValueCol].Value = dtoKeyData.Indicator15Numerator.Count;
            worksheet.Cells[89, filterSelectedValueCol].Value = dtoKeyData.Indicator15Denominator.Count;

            worksheet.Cells[97, filterSelectedValueCol].Value = dtoKeyData.Indicator18Numerator.Count;
            worksheet.Cells[98, filterSelectedValueCol].Value = dtoKeyData.Indicator18Denominator.Count;
            worksheet.Cells[100, filterSelectedValueCol].Value = dtoKeyData.Indicator19Numerator.Count;
            worksheet.Cells[101, filterSelectedValueCol].Value = dtoKeyData.Indicator19Denominator.Count;

            // No toggle applies here, so rows 106/107 are always written.
            worksheet.Cells[106, filterSelectedValueCol].Value = dtoKeyData.Indicator21Numerator.Count;
            worksheet.Cells[107, filterSelectedValueCol].Value = dtoKeyData.Indicator21Denominator.Count;
        }

        /// <summary>
        /// Fills one list sheet per indicator, each named "Kennzahl Nr. …" exactly as in the
        /// template. Numerator-only indicators get one ID list. The others get numerator,
        /// denominator and difference lists through FillIndicators.
        /// </summary>
        private void FillFilteredKeyDataSheets(ExcelPackage package)
        {
            DataManager dataManager = new DataManager();
            // Fetched separately from FillFilteredKeyData, so each of the two reads
            // GetKeyDataFilteredDTO on its own DataManager instance.
            KeyDataOfficialDTO dto = dataManager.GetKeyDataFilteredDTO();

            // The sheet names must match the template tabs character for character, including
            // parentheses and spaces, as in "Kennzahl Nr. 1b) 1".
            FillIndicatorsWithoutDenominator(package, "Kennzahl Nr. 1a)", dto.Indicator1aNumerator);
            FillIndicatorsWithoutDenominator(package, "Kennzahl Nr. 1b) 1", dto.Indicator1b1Numerator);
            FillIndicatorsWithoutDenominator(package, "Kennzahl Nr. 1b) 2", dto.Indicator1b2Numerator);
            FillIndicatorsWithoutDenominator(package, "Kennzahl Nr. 1b) 3", dto.Indicator1b3Numerator);
            FillIndicatorsWithoutDenominator(package, "Kennzahl Nr. 1c)", dto.Indicator1cNumerator);

            // Indicators with a denominator use FillIndicators, which also lists in H/I the cases
            // ExceptCustom returns.
            FillIndicators(package, "Kennzahl Nr. 2a)", dto.Indicator2aNumerator, dto.Indicator2aDenominator);
            FillIndicators(package, "Kennzahl Nr. 2b)", dto.Indicator2bNumerator, dto.Indicator2bDenominator);

            FillIndicators(package, "Kennzahl Nr. 3a)", dto.Indicator3aNumerator, dto.Indicator3aDenominator);
            FillIndicators(package, "Kennzahl Nr. 3b)", dto.Indicator3bNumerator, dto.Indicator3bDenominator);
            FillIndicators(package, "Kennzahl Nr. 3c)", dto.Indicator3cNumerator, dto.Indicator3cDenominator);

            FillIndicators(package, "Kennzahl Nr. 4", dto.Indicator4Numerator, dto.Indicator4Denominator);
            FillIndicators(package, "Kennzahl Nr. 5", dto.Indicator5Numerator, dto.Indicator5Denominator);
            FillIndicators(package, "Kennzahl Nr. 6", dto.Indicator6Numerator, dto.Indicator6Denominator);
            FillIndicators(package, "Kennzahl Nr. 7", dto.Indicator7Numerator, dto.Indicator7Denominator);

            // Indicator 9 has only a numerator list on its sheet.
            FillIndicatorsWithoutDenominator(package, "Kennzahl Nr. 9", dto.Indicator9Numerator);

            FillIndicators(package, "Kennzahl Nr. 10", dto.Indicator10Numerator, dto.Indicator10Denominator);
            FillIndicators(package, "Kennzahl Nr. 11", dto.Indicator11Numerator, dto.Indicator11Denominator);
            FillIndicators(package, "Kennzahl Nr. 12", dto.Indicator12Numerator, dto.Indicator12Denominator);
            FillIndicators(package, "Kennzahl Nr. 13", dto.Indicator13Numerator, dto.Indicator13Denominator);
            FillIndicators(package, "Kennzahl Nr. 14", dto.Indicator14Numerator, dto.Indicator14Denominator);
            FillIndicators(package, "Kennzahl Nr. 15", dto.Indicator15Numerator, dto.Indicator15Denominator);

            FillIndicators(package, "Kennzahl Nr. 18", dto.Indicator18Numerator, dto.Indicator18Denominator);

            FillIndicators(package, "Kennzahl Nr. 18", dto.Indicator18Numerator, dto.Indicator18Denominator);

            FillIndicators(package, "Kennzahl Nr. 19", dto.Indicator19Numerator, dto.Indicator19Denominator);

            // Indicator 21 is listed regardless of any toggle.
            FillIndicators(package, "Kennzahl Nr. 21", dto.Indicator21Numerator, dto.Indicator21Denominator);

        }


        #region Basis Method For Indicators in Excel

        /// <summary>
        /// this method is used for the kennzahlen sheets in Excel which has dto.Indicator Numerator and Denominator
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        /// <param name="nominatorCasesList"></param>
        /// <param name="denominatorCasesList"></param>
        private static void FillIndicators(ExcelPackage package, string sheetName, List<CaseRow> nominatorCasesList, List<CaseRow> denominatorCasesList)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            //Nominator
            BindingList<PatientIDCaseIDModel> CaseIDsNominator = new BindingList<PatientIDCaseIDModel>();
            // AddSelectedCaseToBindingList turns the CaseRow list into PatientIDCaseIDModel
            // entries. ToList makes a new list for the loops below.
            List<PatientIDCaseIDModel> caseListToDisplayNominator = CommonService.AddSelectedCaseToBindingList(CaseIDsNominator, nominatorCasesList).ToList();

            //Denominator
            BindingList<PatientIDCaseIDModel> CaseIDsDenominator = new BindingList<PatientIDCaseIDModel>();
            // The denominator list is converted the same way, into its own BindingList.
            List<PatientIDCaseIDModel> caseListToDisplayDenominator = CommonService.AddSelectedCaseToBindingList(CaseIDsDenominator, denominatorCasesList).ToList();

            // Columns H/I receive what ExceptCustom returns for the denominator list against the
            // numerator list, with both sides matched on CaseID.
            List<PatientIDCaseIDModel> theCaseIDsDUBLICATES = caseListToDisplayDenominator.ExceptCustom(caseListToDisplayNominator, a => a.CaseID, b => b.CaseID).ToList();

            // The header goes to column G (dates and audit text) and I3 (version), plus the centre
            // name in B6.
            FillCommonHeaderForKennzahl(package, sheetName);

            // Numerator cases go to columns B/C, denominator cases to D/E, each from row 10
            // downward. Each list restarts at row 10, so the columns can end at different heights.
            int rowStart = 10;
            foreach (var item in caseListToDisplayNominator)
            {
                // The border is drawn on the pair as a range and then on each cell.
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 2, rowStart, 3);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 2);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 3);

                worksheet.Cells[rowStart, 2].Value = item.PatientID;
                worksheet.Cells[rowStart, 3].Value = item.CaseID;
                rowStart += 1;
            }

            // Reset to row 10 so the denominator list starts level with the numerator list.
            rowStart = 10;
            foreach (var item in caseListToDisplayDenominator)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 4, rowStart, 5);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 4);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 5);

                worksheet.Cells[rowStart, 4].Value = item.PatientID;
                worksheet.Cells[rowStart, 5].Value = item.CaseID;
                rowStart += 1;
            }

            // The third list also starts at row 10, in columns H and I. Columns F and G get no IDs
            // in the data rows.
            rowStart = 10;
            foreach (var item in theCaseIDsDUBLICATES)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 8, rowStart, 9);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 8);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 9);

                // Example: with 3 numerator and 5 denominator cases, B/C fill rows 10–12 and D/E
                // rows 10–14, and H/I take as many rows as ExceptCustom returns.
                worksheet.Cells[rowStart, 8].Value = item.PatientID;
                worksheet.Cells[rowStart, 9].Value = item.CaseID;
                rowStart += 1;
            }
        }


        /// <summary>
        /// this method is used for the kennzahlen sheets in Excel which have only a numerator
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        /// <param name="nominatorCasesList"></param>
        private static void FillIndicatorsWithoutDenominator(ExcelPackage package, string sheetName, List<CaseRow> nominatorCasesList)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            BindingList<PatientIDCaseIDModel> CaseIDsNominator = new BindingList<PatientIDCaseIDModel>();
            // Converted as in FillIndicators, but only the B/C list is written.
            List<PatientIDCaseIDModel> caseListToDisplayNominator = CommonService.AddSelectedCaseToBindingList(CaseIDsNominator, nominatorCasesList).ToList();

            // The header comes first, then the IDs from row 10. The header rows 1–6 never overlap
            // the data rows.
            FillCommonHeaderForKennzahl(package, sheetName);
            int rowStart = 10;
            foreach (var item in caseListToDisplayNominator)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 2, rowStart, 3);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 2);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 3);

                // Example: 2 numerator cases fill B10:C11 with their patient and case IDs.
                worksheet.Cells[rowStart, 2].Value = item.PatientID;
                worksheet.Cells[rowStart, 3].Value = item.CaseID;
                rowStart += 1;
            }

        }

        #endregion

        #endregion

        #endregion



        #region Filter

        #region Filter BasicData

        /// <summary>
        /// This method fills the basic data export files
        /// </summary>
        /// <param name="newExcelFilename"></param>
        /// <param name="basicDataType"></param>
        public void ExportBasicData(string newExcelFilename, BasicDataType basicDataType)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                // Both BasicDataType branches use the same template,
                // Paths.BasicData_Filter_Template.
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.BasicData_Filter_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    FilterSelectionDTO selectionDTO = new FilterSelectionDTO();

                    // The two branches differ only in the selection and DTO source. Any other
                    // BasicDataType saves the template with no data filled.
                    if (basicDataType == BasicDataType.BasicDataCase)
                    {
                        // The case-based selection, followed by the CaseFiltered basic data and
                        // centre lists.
                        selectionDTO = _dataManager.GetBasicDataCaseFilterSelectionDTO();
                        FillFilterBasicData(package, "Filter", selectionDTO);
                        FillBasicData(package, "Basisdaten", ConstantsExcel.BasicDataExportType.CaseFiltered.ToDescription());
                        // The centre-case sheet lists IDs taken from the CaseFiltered DTO.
                        FillZentrumfaelle(package, "Zentrumsfälle", ConstantsExcel.BasicDataExportType.CaseFiltered.ToDescription());
                    }

                    if (basicDataType == BasicDataType.BasicDataKB)
                    {
                        // The KB variant fills the same three sheets, with the KB selection and
                        // KBFiltered data.
                        selectionDTO = _dataManager.GetBasicDataKBFilterSelectionDTO();
                        FillFilterBasicData(package, "Filter", selectionDTO);
                        FillBasicData(package, "Basisdaten", ConstantsExcel.BasicDataExportType.KBFiltered.ToDescription());
                        FillZentrumfaelle(package, "Zentrumsfälle", ConstantsExcel.BasicDataExportType.KBFiltered.ToDescription());
                    }


                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // Errors are traced but not rethrown, so a failed export ends silently with no
                // file.
                RTUtils.TraceError(ex);
            }
        }

        /// <summary>
        /// Fills the centre-case sheet with five ID lists in the column pairs B/C to N/O, chosen
        /// from the case- or KB-filtered basic-data DTO by exportType. Two lists come from the
        /// primary-case total through CommonService.GetPatientsWithNI and GetPatientsWithIV. The
        /// other three are DTO lists used as they stand.
        /// </summary>
        private void FillZentrumfaelle(ExcelPackage package, string sheetName, string exportType)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // The header helper uses the narrow layout: column G and I3.
            FillCommonHeaderForKennzahl(package, sheetName);

            //generate the Binding lists
            BindingList<PatientIDCaseIDModel> CaseIDsI = new BindingList<PatientIDCaseIDModel>();
            BindingList<PatientIDCaseIDModel> CaseIDsII = new BindingList<PatientIDCaseIDModel>();
            BindingList<PatientIDCaseIDModel> CaseIDsIII = new BindingList<PatientIDCaseIDModel>();
            BindingList<PatientIDCaseIDModel> CaseIDsIV = new BindingList<PatientIDCaseIDModel>();
            BindingList<PatientIDCaseIDModel> CaseIDsV = new BindingList<PatientIDCaseIDModel>();

            //prepare the data
            List<CaseRow> primaryCasePatientsTotal_total = new List<CaseRow>();
            // Filled below from the DTO's primaryCasePatientsTotal_incidentalFindingRCE list.
            List<CaseRow> patientTotal_incidentalFindingRCE = new List<CaseRow>();
            List<CaseRow> patientNewlyDiagnosedRelapsRecurence_total = new List<CaseRow>();
            List<CaseRow> patientNewlyDiagnosedDistantMetastasis_total = new List<CaseRow>();

            if (exportType == ConstantsExcel.BasicDataExportType.CaseFiltered.ToDescription())
            {
                // Each line calls GetBasicDataCaseFilteredDTO again, so the four lists come from
                // four separate calls.
                primaryCasePatientsTotal_total = _dataManager.GetBasicDataCaseFilteredDTO().primaryCasePatientsTotal_total;
                patientTotal_incidentalFindingRCE = _dataManager.GetBasicDataCaseFilteredDTO().primaryCasePatientsTotal_incidentalFindingRCE;
                patientNewlyDiagnosedRelapsRecurence_total = _dataManager.GetBasicDataCaseFilteredDTO().patientNewlyDiagnosedRelapsRecurence_total;
                patientNewlyDiagnosedDistantMetastasis_total = _dataManager.GetBasicDataCaseFilteredDTO().patientNewlyDiagnosedDistantMetastasis_total;
            }
            if (exportType == ConstantsExcel.BasicDataExportType.KBFiltered.ToDescription())
            {
                // The KB variant reads the same four lists from GetBasicDataKBFilteredDTO.
                primaryCasePatientsTotal_total = _dataManager.GetBasicDataKBFilteredDTO().primaryCasePatientsTotal_total;
                patientTotal_incidentalFindingRCE = _dataManager.GetBasicDataKBFilteredDTO().primaryCasePatientsTotal_incidentalFindingRCE;
                patientNewlyDiagnosedRelapsRecurence_total = _dataManager.GetBasicDataKBFilteredDTO().patientNewlyDiagnosedRelapsRecurence_total;
                patientNewlyDiagnosedDistantMetastasis_total = _dataManager.GetBasicDataKBFilteredDTO().patientNewlyDiagnosedDistantMetastasis_total;
            }

            //binding lists with case ids
            var csasListToDisplayI = CommonService.AddSelectedCaseToBindingList(CaseIDsI, CommonService.GetPatientsWithNI(primaryCasePatientsTotal_total));
            // The second list is the primary-case total passed through GetPatientsWithIV.
            var csasListToDisplayII = CommonService.AddSelectedCaseToBindingList(CaseIDsII, CommonService.GetPatientsWithIV(primaryCasePatientsTotal_total));
            // The incidental-finding list is used directly, without a CommonService filter.
            var csasListToDisplayIII = CommonService.AddSelectedCaseToBindingList(CaseIDsIII, patientTotal_incidentalFindingRCE);
            var csasListToDisplayIV = CommonService.AddSelectedCaseToBindingList(CaseIDsIV, patientNewlyDiagnosedRelapsRecurence_total);
            var csasListToDisplayV = CommonService.AddSelectedCaseToBindingList(CaseIDsV, patientNewlyDiagnosedDistantMetastasis_total);

            //Fill the excel
            int rowStart = 10;
            // The five lists fill the column pairs B/C, E/F, H/I, K/L and N/O, each from row 10.
            // For an exportType other than CaseFiltered or KBFiltered all lists stay empty, and
            // only the header is written.
            foreach (PatientIDCaseIDModel item in csasListToDisplayI)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 2, rowStart, 3);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 2);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 3);

                worksheet.Cells[rowStart, 2].Value = item.PatientID;
                worksheet.Cells[rowStart, 3].Value = item.CaseID;
                rowStart += 1;
            }

            // Each list restarts at row 10 in its own column pair, leaving one empty column
            // between pairs: D, G, J and M.
            rowStart = 10;
            foreach (PatientIDCaseIDModel item in csasListToDisplayII)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 5, rowStart, 6);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 5);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 6);

                worksheet.Cells[rowStart, 5].Value = item.PatientID;
                worksheet.Cells[rowStart, 6].Value = item.CaseID;
                rowStart += 1;
            }

            rowStart = 10;
            foreach (PatientIDCaseIDModel item in csasListToDisplayIII)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 8, rowStart, 9);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 8);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 9);

                worksheet.Cells[rowStart, 8].Value = item.PatientID;
                worksheet.Cells[rowStart, 9].Value = item.CaseID;
                rowStart += 1;
            }

            rowStart = 10;
            foreach (PatientIDCaseIDModel item in csasListToDisplayIV)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 11, rowStart, 12);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 11);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 12);

                worksheet.Cells[rowStart, 11].Value = item.PatientID;
                worksheet.Cells[rowStart, 12].Value = item.CaseID;
                rowStart += 1;
            }

            rowStart = 10;
            foreach (PatientIDCaseIDModel item in csasListToDisplayV)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 14, rowStart, 15);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 14);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 15);

                // Example: 7 distant-metastasis cases fill N10:O16.
                worksheet.Cells[rowStart, 14].Value = item.PatientID;
                worksheet.Cells[rowStart, 15].Value = item.CaseID;
                rowStart += 1;
            }
        }

        #endregion


        #region Filter Matrix
        /// <summary>
        /// This method fills the matrix export file
        /// </summary>
        /// <param name="newExcelFilename"></param>
        public void ExportMatrix(string newExcelFilename)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                // Paths.Matrix_Filter_Template must contain the four tabs hidden below, plus
                // "Filter", "Matrix" and "Primärfälle JJJJ".
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.Matrix_Filter_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    DataManager dataManager = new DataManager();
                    FilterSelectionDTO selectionDTO = new FilterSelectionDTO();
                    // The matrix selection drives only the Filter sheet text. The matrix counts
                    // come from GetMatrixFilteredDTO inside FillMatrix.
                    selectionDTO = dataManager.GetMatrixFilterSelectionDTO();

                    package.Workbook.Worksheets["Basisdaten"].Hidden = eWorkSheetHidden.VeryHidden;
                    package.Workbook.Worksheets["Datenquelle"].Hidden = eWorkSheetHidden.VeryHidden;
                    package.Workbook.Worksheets["Berechnung2"].Hidden = eWorkSheetHidden.VeryHidden;
                    package.Workbook.Worksheets["Berechnung3"].Hidden = eWorkSheetHidden.VeryHidden;

                    // The four sheets hidden just above are still filled, since writing ignores
                    // visibility. VeryHidden keeps them out of Excel's Unhide dialog.
                    FillBasicData(package, "Basisdaten", ConstantsExcel.BasicDataExportType.KBFiltered.ToDescription());
                    // The Filter sheet shows years, not full dates, unlike FillFilterFields.
                    FillMatrixFilter(package, "Filter", selectionDTO);
                    // Filtered selects GetMatrixFilteredDTO. The rows still run from
                    // StartYearCertified to EndYearCertified minus three.
                    FillMatrix(package, "Matrix", ConstantsExcel.MatrixExportType.Filtered.ToDescription());
                    // The per-year tabs are added after the other sheets are filled, one copy of
                    // the "Primärfälle JJJJ" tab per year.
                    FillPrimaryCasesBasedOnYears(package);

                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // Errors are traced but not rethrown, so a failed export ends silently with no
                // file.
                RTUtils.TraceError(ex);
            }
        }

        /// <summary>
        /// Writes the matrix filter selection to the same cells FillFilterFields uses, but shows
        /// the date range as years.
        /// </summary>
        private void FillMatrixFilter(ExcelPackage package, string sheetName, FilterSelectionDTO filterSelectionDto)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];
            // The header goes to columns 20 and 27 (T and AA), and the centre name to B6.
            FillCommonHeaderForMatrixFilter(package, sheetName);

            // Example: a start date in 2015 prints as the integer 2015 in H11.
            worksheet.Cells[11, 8].Value = filterSelectionDto.IndicatorYearStart.Year;
            worksheet.Cells[11, 12].Value = filterSelectionDto.IndicatorYearEnd.Year;
            worksheet.Cells[13, 8].Value = filterSelectionDto.AgeAtDiagnosisStart;
            worksheet.Cells[13, 12].Value = filterSelectionDto.AgeAtDiagnosisEnd;
            worksheet.Cells[15, 9].Value = SetXorEmptySpace(filterSelectionDto.LocalizedLowRisk);
            worksheet.Cells[15, 13].Value = SetXorEmptySpace(filterSelectionDto.LocalizedAverageRisk);
            worksheet.Cells[15, 17].Value = SetXorEmptySpace(filterSelectionDto.LocalizedHighRisk);
            worksheet.Cells[17, 9].Value = SetXorEmptySpace(filterSelectionDto.LocallyAdvanced);
            worksheet.Cells[19, 9].Value = SetXorEmptySpace(filterSelectionDto.AdvancedN1M0);
            worksheet.Cells[21, 9].Value = SetXorEmptySpace(filterSelectionDto.NonDeterminable);

            worksheet.Cells[23, 9].Value = SetXorEmptySpace(filterSelectionDto.ActiveSurveillance);
            worksheet.Cells[23, 13].Value = SetXorEmptySpace(filterSelectionDto.WatchfullWaiting);
            worksheet.Cells[25, 9].Value = SetXorEmptySpace(filterSelectionDto.RPEdueToPCA);
            worksheet.Cells[25, 13].Value = SetXorEmptySpace(filterSelectionDto.IncidentalFindingsRZE);
            worksheet.Cells[25, 17].Value = SetXorEmptySpace(filterSelectionDto.RCEdueToPCA);

            worksheet.Cells[28, 9].Value = SetXorEmptySpace(filterSelectionDto.DefinitivePercutaneousRadiotherapy);
            worksheet.Cells[28, 13].Value = SetXorEmptySpace(filterSelectionDto.LDRBrachythrapy);
            worksheet.Cells[28, 17].Value = SetXorEmptySpace(filterSelectionDto.HDRBrachythrapy);
            worksheet.Cells[28, 21].Value = SetXorEmptySpace(filterSelectionDto.OtherLocalTherapy);

            worksheet.Cells[31, 9].Value = SetXorEmptySpace(filterSelectionDto.SystemicTreatment);
            worksheet.Cells[33, 9].Value = SetXorEmptySpace(filterSelectionDto.OtherTreatment);
        }

        /// <summary>
        /// Creates one copy of the "Primärfälle JJJJ" tab per export year, from EndYearExportMatrix
        /// down to StartYearExportMatrix, and fills each copy with three ID lists cut to that year.
        /// </summary>
        private void FillPrimaryCasesBasedOnYears(ExcelPackage package)
        {
            // These export years are separate from the certified years FillMatrix uses.
            int startYear = _dataManager.GetGeneralInformation().StartYearExportMatrix;
            int endYear = _dataManager.GetGeneralInformation().EndYearExportMatrix;

            //0. Copy the primary cases template for each indicator year to export
            var worksheet = package.Workbook.Worksheets["Primärfälle JJJJ"];
            // The template tab stays in the workbook as the copy source, hidden as VeryHidden so
            // Excel's Unhide dialog does not offer it.
            worksheet.Hidden = eWorkSheetHidden.VeryHidden;

            // Runs from the newest year down to the oldest. Worksheets.Add appends each copy at
            // the end, so the tabs come out newest first. If StartYearExportMatrix is greater than
            // EndYearExportMatrix, no tab is created.
            for (int aYear = endYear; aYear >= startYear; aYear--)
            {
                // The predicate captures aYear, which the for loop shares across iterations. The
                // three ToList() calls below run it within this iteration. Dropping ToList() would
                // let a deferred query see a later year.
                Func<CaseRow, bool> isCaseInSelectedYear = c => c.DateIntroduce.Year == aYear;

                // Example: for 2018 the new tab is "Primärfälle 2018", and Worksheets.Add copies
                // the template tab under that name.
                string newTabName = $"Primärfälle {aYear}";
                package.Workbook.Worksheets.Add(newTabName, worksheet);

                // The total column is taken from the standard case DTO. The other two lists come
                // from the filtered matrix DTO, each cut to the same year.
                List<CaseRow> allCases = _dataManager.GetBasicDataCaseStandardDTO().primaryCasePatientsTotal_total.Where(f => isCaseInSelectedYear(f)).ToList();
                // The filtered matrix DTO is fetched twice, once for each of the two lists.
                List<CaseRow> casesNumberPrimaryCases = _dataManager.GetMatrixFilteredDTO().NumberPrimaryCases.Where(f => isCaseInSelectedYear(f)).ToList();
                List<CaseRow> casesPatientWithFollowUp = _dataManager.GetMatrixFilteredDTO().PatientWithFollowUp.Where(f => isCaseInSelectedYear(f)).ToList();

                // The overload below fills the tab just created, finding it again by its new name.
                FillPrimaryCasesBasedOnYears(package, newTabName, allCases, casesNumberPrimaryCases, casesPatientWithFollowUp);
            }
        }

        /// <summary>
        /// Fills one per-year tab: the header, the tab name in B2, and three ID lists in B/C, E/F
        /// and H/I from row 10.
        /// </summary>
        private void FillPrimaryCasesBasedOnYears(ExcelPackage package, string sheetName, List<CaseRow> casesTotal, List<CaseRow> casesFreeOfTumour, List<CaseRow> casesWithFollowUp)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            //generate the Binding lists
            BindingList<PatientIDCaseIDModel> CaseIDsCasesTotal = new BindingList<PatientIDCaseIDModel>();
            BindingList<PatientIDCaseIDModel> CaseIDsFreeOfTumour = new BindingList<PatientIDCaseIDModel>();
            BindingList<PatientIDCaseIDModel> CaseIDsWithFollowUp = new BindingList<PatientIDCaseIDModel>();

            List<CaseRow> patientTotal_incidentalFindingRCE = new List<CaseRow>();
            patientTotal_incidentalFindingRCE = _dataManager.GetBasicDataCaseFilteredDTO().patientTotal_incidentalFindingRCE;

            // Each CaseRow list becomes PatientIDCaseIDModel entries through CommonService, then a
            // List for iteration.
            List<PatientIDCaseIDModel> caseListCasesTotal = CommonService.AddSelectedCaseToBindingList(CaseIDsCasesTotal, casesTotal).ToList();
            List<PatientIDCaseIDModel> caseListFreeOfTumour = CommonService.AddSelectedCaseToBindingList(CaseIDsFreeOfTumour, casesFreeOfTumour).ToList();
            List<PatientIDCaseIDModel> caseListWithFollowUp = CommonService.AddSelectedCaseToBindingList(CaseIDsWithFollowUp, casesWithFollowUp).ToList();

            // The header writes G1–G3, I3 and B6. B2 is set right after it.
            FillCommonHeaderForMatrixPrimaryCases(package, sheetName);

            // B2 receives the tab name, so the sheet states its own year.
            worksheet.Cells[2, 2].Value = sheetName;

            // The three lists fill B/C, E/F and H/I from row 10. Cell B2 repeats the tab name,
            // e.g. "Primärfälle 2018".
            int rowStart = 10;
            foreach (var item in caseListCasesTotal)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 2, rowStart, 3);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 2);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 3);

                worksheet.Cells[rowStart, 2].Value = item.PatientID;
                worksheet.Cells[rowStart, 3].Value = item.CaseID;
                rowStart += 1;
            }

            // Reset so the second list also starts at row 10, in E/F.
            rowStart = 10;
            foreach (var item in caseListFreeOfTumour)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 5, rowStart, 6);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 5);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 6);

                worksheet.Cells[rowStart, 5].Value = item.PatientID;
                worksheet.Cells[rowStart, 6].Value = item.CaseID;
                rowStart += 1;
            }

            // The third list holds the follow-up cases, in columns H and I.
            rowStart = 10;
            foreach (var item in caseListWithFollowUp)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 8, rowStart, 9);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 8);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 9);

                worksheet.Cells[rowStart, 8].Value = item.PatientID;
                worksheet.Cells[rowStart, 9].Value = item.CaseID;
                rowStart += 1;
            }
        }

        #endregion



        #region Filter Conspicuities

        /// <summary>
        /// Builds the conspicuity list workbook. The Filter sheet shows the selection, and the list
        /// sheet shows one row per matching validation error of the cases
        /// ConspicuitiesFilterService returns.
        /// </summary>
        public void ExportConspicuities(string newExcelFilename)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.Conspicuities_Filter_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    DataManager dataManager = new DataManager();
                    ConspicuityDeficiencyFilterSelectionDTO filterSelectionDTO = new ConspicuityDeficiencyFilterSelectionDTO();
                    // The selection from GetConspicuitiesFilterSelectionDTO is both printed and
                    // converted into the filter model that picks the cases.
                    filterSelectionDTO = dataManager.GetConspicuitiesFilterSelectionDTO();

                    //1. Fill filter
                    FillConspicuityDeficiencyFilter(package, "Filter", filterSelectionDTO, BusinessLayer.ConstantsBL.Constants.ErrorType.ConspicuityError.ToDescription());
                    //2. Fill filtered errors
                    IEnumerable<CaseRow> filteredErrors = GetConspicuitiesErrorList(filterSelectionDTO);
                    // The tab name as it stands in the Conspicuities template.
                    string sheetName = "Liste Auffälligkeiten";
                    // The conspicuity error-type description both selects the title and filters
                    // each case's validation errors.
                    FillFilteredErrors(package, sheetName, filteredErrors, BusinessLayer.ConstantsBL.Constants.ErrorType.ConspicuityError.ToDescription());

                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // Errors are traced but not rethrown, so a failed export ends silently with no
                // file.
                RTUtils.TraceError(ex);
            }
        }

        /// <summary>
        /// Converts the selection into the service's filter model and returns the matching cases.
        /// FillFilteredErrors iterates the result once.
        /// </summary>
        private static IEnumerable<CaseRow> GetConspicuitiesErrorList(ConspicuityDeficiencyFilterSelectionDTO filterSelection)
        {
            IEnumerable<CaseRow> caseRows;
            ConspicuitiesFilterService conspicuitiesFilterService = new ConspicuitiesFilterService();
            caseRows = conspicuitiesFilterService.GetFilteredConspicuities(conspicuitiesFilterService.ConvertToFilterModel(filterSelection));
            return caseRows;
        }


        #endregion



        #region Filter Documentation Deficiency

        /// <summary>
        /// Builds the documentation-deficiency list workbook from the Conspicuities template, with
        /// a different selection, service, error type and list tab name.
        /// </summary>
        public void ExportDocumentationDeficiency(string newExcelFilename)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                // The same template resource as ExportConspicuities.
                // FillTitleAtConspicuityAndDeficiency replaces the titles on both sheets.
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.Conspicuities_Filter_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {

                    DataManager dataManager = new DataManager();
                    ConspicuityDeficiencyFilterSelectionDTO filterSelectionDTO = new ConspicuityDeficiencyFilterSelectionDTO();
                    // The selection comes from GetDocumentationDeficiencyFilterSelectionDTO.
                    filterSelectionDTO = dataManager.GetDocumentationDeficiencyFilterSelectionDTO();

                    //1. Fill filter
                    FillConspicuityDeficiencyFilter(package, "Filter", filterSelectionDTO, BusinessLayer.ConstantsBL.Constants.ErrorType.DocumentationDeficiencyError.ToDescription());
                    //2. Fill filtered errors
                    IEnumerable<CaseRow> filteredDocumentationDeficiencies = GetDocumentationDeficienciesErrorList(filterSelectionDTO);
                    string sheetName = "Liste Auffälligkeiten";
                    // DocumentationDeficiencyError keeps only validation errors whose ErrorType
                    // has exactly that text.
                    FillFilteredErrors(package, sheetName, filteredDocumentationDeficiencies, BusinessLayer.ConstantsBL.Constants.ErrorType.DocumentationDeficiencyError.ToDescription());

                    ExcelWorksheet sheet = package.Workbook.Worksheets[sheetName];
                    // The rename must follow FillFilteredErrors, because that method looks the
                    // sheet up under the template's name "Liste Auffälligkeiten". This export
                    // reuses the Conspicuities template.
                    sheet.Name = "Liste Dokumentationsdefizite";

                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // Errors are traced but not rethrown, so a failed export ends silently with no
                // file.
                RTUtils.TraceError(ex);
            }
        }

        /// <summary>
        /// Same shape as GetConspicuitiesErrorList, using DocumentationDeficiencyFilterService.
        /// </summary>
        private static IEnumerable<CaseRow> GetDocumentationDeficienciesErrorList(ConspicuityDeficiencyFilterSelectionDTO filterSelection)
        {
            IEnumerable<CaseRow> caseRows;
            DocumentationDeficiencyFilterService documentationDeficiencyFilterService = new DocumentationDeficiencyFilterService();
            caseRows = documentationDeficiencyFilterService.GetFilteredDocumentationDeficiencies(documentationDeficiencyFilterService.ConvertToFilterModel(filterSelection));
            return caseRows;
        }


        #endregion



        #region Common for Conspicuities and Documentation Deficiency

        /// <summary>
        /// Fills the Filter sheet of the conspicuity and deficiency exports: the title in B1 by
        /// error type, the header via FillCommonHeader, then the year and quality-of-results ranges
        /// and four treatment marks. It is public, unlike the other Fill methods.
        /// </summary>
        public void FillConspicuityDeficiencyFilter(ExcelPackage package, string sheetName, ConspicuityDeficiencyFilterSelectionDTO filterSelection, string errorType)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            // An errorType matching neither description leaves B1 as the template has it.
            FillTitleAtConspicuityAndDeficiency(errorType, worksheet);
            FillCommonHeader(package, sheetName);


            #region Filter selections

            // The year range is printed only if it is selected and both dates differ from
            // DateTime.MinValue. Otherwise both cells are set to an empty string, which overwrites
            // any template text.
            if (filterSelection.IsIndicatorYearSelected
                &&
                filterSelection.SelectedIndicatorYearStart != DateTime.MinValue
                &&
                filterSelection.SelectedIndicatorYearEnd != DateTime.MinValue
                )
            {
                // Example: a selected range from the first to the last day of year Y prints as
                // 01.01.Y and 31.12.Y.
                worksheet.Cells[11, 8].Value = filterSelection.SelectedIndicatorYearStart.ToString("dd.MM.yyyy");
                worksheet.Cells[11, 12].Value = filterSelection.SelectedIndicatorYearEnd.ToString("dd.MM.yyyy");
            }
            else
            {
                worksheet.Cells[11, 8].Value = string.Empty;
                worksheet.Cells[11, 12].Value = string.Empty;
            }

            // A bound of 0 counts as unset here, so a range with 0 at either end is printed as two
            // empty cells even when the selection flag is on.
            if (filterSelection.IsQualityOfResultsSelected &&
                filterSelection.SelectedQualityOfResultsStart != 0 &&
                filterSelection.SelectedQualityOfResultsEnd != 0
                )
            {
                // The quality-of-results bounds are written as numbers, the start in H13 and the
                // end in L13.
                worksheet.Cells[13, 8].Value = filterSelection.SelectedQualityOfResultsStart;
                worksheet.Cells[13, 12].Value = filterSelection.SelectedQualityOfResultsEnd;
            }
            else
            {
                worksheet.Cells[13, 8].Value = string.Empty;
                worksheet.Cells[13, 12].Value = string.Empty;
            }

            // The row gap between 17 and 20 follows the template layout.
            worksheet.Cells[15, 9].Value = SetXorEmptySpace(filterSelection.isSurgicallyTreatedCasesChecked);
            // The radiotherapy mark goes to I17.
            worksheet.Cells[17, 9].Value = SetXorEmptySpace(filterSelection.isCasesWithRadiotherapyChecked);

            worksheet.Cells[20, 9].Value = SetXorEmptySpace(filterSelection.isCasesWithOtherTreatmentChecked);

            // The last mark, in I22, uses isCasesWithASWSChecked.
            worksheet.Cells[22, 9].Value = SetXorEmptySpace(filterSelection.isCasesWithASWSChecked);

            #endregion

        }

        /// <summary>
        /// Sets the B1 title by comparing errorType with the two error-type descriptions. Any other
        /// value writes nothing.
        /// </summary>
        private static void FillTitleAtConspicuityAndDeficiency(string errorType, ExcelWorksheet worksheet)
        {
            if (errorType == BusinessLayer.ConstantsBL.Constants.ErrorType.DocumentationDeficiencyError.ToDescription())
            {
                //Title
                worksheet.Cells[1, 2].Value = "Liste Dokumentationsdefizite - OncoBox Prostata";
            }
            else if (errorType == BusinessLayer.ConstantsBL.Constants.ErrorType.ConspicuityError.ToDescription())
            {
                //Title
                worksheet.Cells[1, 2].Value = "Liste Auffälligkeiten - OncoBox Prostata";
            }
        }


        /// <summary>
        /// This methods filles the Errors based on the filter selections
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        /// <param name="errorList"></param>
        /// <param name="errorType"></param>
        private void FillFilteredErrors(ExcelPackage package, string sheetName, IEnumerable<CaseRow> errorList, string errorType)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            // The list sheet gets the same title as the Filter sheet for the given error type.
            FillTitleAtConspicuityAndDeficiency(errorType, worksheet);

            //Fill Header in the excel export
            //RightSideFields
            worksheet.Cells[1, 9].Value = GetFormattedDatumGenerierungXMLausTDS();
            // On this list sheet the header sits in columns 9/10, not in columns 20/27 as on the
            // filter sheets.
            worksheet.Cells[2, 9].Value = GetFormattedDatumImportXMLinOncobox();
            // The fixed-German audit/indicator text goes to I3 and the version to J3.
            worksheet.Cells[3, 9].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 10].Value = GetFormattedVersion();

            // B6 shows the centre name followed by the registration number in parentheses, unlike
            // FillCommonHeader, which writes the name only.
            worksheet.Cells[6, 2].Value = GetZentrumName();

            // Collects one model per matching error before any cell is written.
            BindingList<ConspicuitiesModel> CaseIDs = new BindingList<ConspicuitiesModel>();

            int rowStart = 10;
            foreach (CaseRow caseRowData in errorList)
            {
                // Each case can yield several rows, one per validation error whose ErrorType
                // equals errorType exactly. Example: a case with three matching errors fills three
                // rows. Cases with no match add nothing.
                List<ValidationErrorsRow> allFilteredValidationErrorsRow = caseRowData.GetValidationErrorsRows().Where(r => r.ErrorType == errorType).ToList();
                // Copies six fields of the validation error into the model. The IDs come from the
                // error row, not from caseRowData.
                allFilteredValidationErrorsRow.ForEach(e =>
                {
                    ConspicuitiesModel patientErrorModel = new ConspicuitiesModel();
                    patientErrorModel.PatientID = e.PatientID;
                    patientErrorModel.CaseID = e.CaseID;
                    patientErrorModel.IndicatorYear = e.IndicatorYear;
                    patientErrorModel.DataFields = e.DataFields;
                    patientErrorModel.ValuesInXML = e.ValuesInXML;
                    patientErrorModel.ErrorMessage = e.ErrorMessage;
                    CaseIDs.Add(patientErrorModel);
                });
            }

            // Column 7 and columns 9–10 get no value in the data rows. Rows start at 10 and grow
            // with the error count, with no upper limit.
            foreach (var item in CaseIDs)
            {
                // The range border spans B to J, while the single-cell borders cover B–F and H,
                // the cells that receive data.
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 2, rowStart, 10);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 2);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 3);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 4);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 5);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 6);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 8);

                // Example: the first collected error lands in row 10 and the fifth in row 14.
                worksheet.Cells[rowStart, 2].Value = item.PatientID;
                worksheet.Cells[rowStart, 3].Value = item.CaseID;
                worksheet.Cells[rowStart, 4].Value = item.IndicatorYear;
                worksheet.Cells[rowStart, 5].Value = item.DataFields;
                worksheet.Cells[rowStart, 6].Value = item.ValuesInXML;
                worksheet.Cells[rowStart, 8].Value = item.ErrorMessage;
                rowStart += 1;
            }

        }


        #endregion


        #region Filter ICIQIIEF
        /// <summary>
        /// Builds the filtered ICIQ/IIEF workbook for the indicator year: the Filter sheet, the
        /// questionnaire sheet, the centre-case lists and basic data, then renames the
        /// questionnaire tab to the indicator year.
        /// </summary>
        public void ExportICIQIIEFIndicatorYear(string newExcelFilename)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.ICIQIIEFIndicatorYear_Filter_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    DataManager dataManager = new DataManager();
                    FilterSelectionDTO selectionDTO = new FilterSelectionDTO();
                    // The selection from GetICIQIIEFIndicatorYearFilterSelectionDTO is printed on
                    // the Filter sheet.
                    selectionDTO = dataManager.GetICIQIIEFIndicatorYearFilterSelectionDTO();

                    FillFilterICIQIIEFIndicatorYear(package, "Filter", selectionDTO);
                    // The sheet is filled under its template name and renamed only after all
                    // filling. Renaming earlier would make the lookup by
                    // "Patientenfragebogen-PF_2018" return null. The new name is the indicator
                    // year, e.g. PF_2019.
                    FillICIQIIEFIndicatorYear(package, "Patientenfragebogen-PF_2018", ConstantsExcel.ICIQIIEFExportType.filtered.ToDescription());
                    // The indicator-year type selects the three responder lists from
                    // GetICIQIIEFIndicatorYearFilteredDTO and the indicator-year title.
                    FillICIQIIEFZentrumfaelle(package, "Zentrumsfälle", ConstantsExcel.ICIQIIEFExportType.ICIQIIEFIndicatorYearExport.ToDescription());
                    // ICIQIIEF selects GetBasicDataKBFilteredDTO in FillBasicData.
                    FillBasicData(package, "Basisdaten", ConstantsExcel.BasicDataExportType.ICIQIIEF.ToDescription());

                    //Set Sheet name
                    package.Workbook.Worksheets["Patientenfragebogen-PF_2018"].Name = $"Patientenfragebogen-PF_{CommonService.GetIndicatorYear()}";

                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // Errors are traced but not rethrown, so a failed export ends silently with no
                // file.
                RTUtils.TraceError(ex);
            }
        }

        /// <summary>
        /// Fills the centre-case sheet of the ICIQ/IIEF exports: the title in B1, the narrow
        /// header, then the continence, potency and quality-of-life responder IDs.
        /// </summary>
        private void FillICIQIIEFZentrumfaelle(ExcelPackage package, string sheetName, string exportType)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            if (exportType == ConstantsExcel.ICIQIIEFExportType.ICIQIIEFIndicatorYearExport.ToDescription())
            {
                // Example: indicator year 2019 gives the title with 2019, and the before-year type
                // below gives 2016.
                worksheet.Cells[1, 2].Value = $"Patientenbefragung ICIQ, IIEF {CommonService.GetIndicatorYear()} Prostata";
            }
            if (exportType == ConstantsExcel.ICIQIIEFExportType.ICIQIIEFBeforeIndicatorYearExport.ToDescription())
            {
                worksheet.Cells[1, 2].Value = $"Patientenbefragung ICIQ, IIEF {CommonService.GetIndicatorYear() - 3} Prostata";
            }

            // The header follows the title. The two write different cells: B1 against G1–G3, I3
            // and B6.
            FillCommonHeaderForKennzahl(package, sheetName);

            //generate the Binding lists
            BindingList<PatientIDCaseIDModel> CaseIDsFirst = new BindingList<PatientIDCaseIDModel>();
            BindingList<PatientIDCaseIDModel> CaseIDsSecond = new BindingList<PatientIDCaseIDModel>();
            BindingList<PatientIDCaseIDModel> CaseIDsThird = new BindingList<PatientIDCaseIDModel>();

            //prepare the data
            List<CaseRow> NumberOfResponsesContinence = new List<CaseRow>();
            List<CaseRow> NumberOfResponsesPotentz = new List<CaseRow>();
            List<CaseRow> NumberOfResponsesQualityOfLife = new List<CaseRow>();

            if (exportType == ConstantsExcel.ICIQIIEFExportType.ICIQIIEFIndicatorYearExport.ToDescription())
            {
                // For the indicator-year type, the three response lists come from the filtered
                // indicator-year DTO, fetched once per list.
                NumberOfResponsesContinence = _dataManager.GetICIQIIEFIndicatorYearFilteredDTO().NumberOfResponsesContinence;
                NumberOfResponsesPotentz = _dataManager.GetICIQIIEFIndicatorYearFilteredDTO().NumberOfResponsesPotentz;
                NumberOfResponsesQualityOfLife = _dataManager.GetICIQIIEFIndicatorYearFilteredDTO().NumberOfResponsesQualityOfLife;
            }
            else if (exportType == ConstantsExcel.ICIQIIEFExportType.ICIQIIEFBeforeIndicatorYearExport.ToDescription())
            {
                // For the before-year type, only the pretherapeutic column's lists are used. The
                // after-three-years lists are not listed on this sheet.
                NumberOfResponsesContinence = _dataManager.GetICIQIIEFBeforeIndicatorYearFilteredDTO().PretherapeuticSurveyCol.NumberOfResponsesContinence;
                NumberOfResponsesPotentz = _dataManager.GetICIQIIEFBeforeIndicatorYearFilteredDTO().PretherapeuticSurveyCol.NumberOfResponsesPotentz;
                NumberOfResponsesQualityOfLife = _dataManager.GetICIQIIEFBeforeIndicatorYearFilteredDTO().PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife;
            }

            //binding lists with case ids
            var csasListToDisplayFirst = CommonService.AddSelectedCaseToBindingList(CaseIDsFirst, NumberOfResponsesContinence);
            var csasListToDisplaySecond = CommonService.AddSelectedCaseToBindingList(CaseIDsSecond, NumberOfResponsesPotentz);
            var csasListToDisplayThird = CommonService.AddSelectedCaseToBindingList(CaseIDsThird, NumberOfResponsesQualityOfLife);

            //Fill the excel
            int rowStart = 10;
            // Continence, potency and quality-of-life responders fill B/C, E/F and H/I from row
            // 10. An exportType matching neither branch leaves all three lists empty and skips the
            // title.
            foreach (PatientIDCaseIDModel item in csasListToDisplayFirst)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 2, rowStart, 3);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 2);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 3);

                worksheet.Cells[rowStart, 2].Value = item.PatientID;
                worksheet.Cells[rowStart, 3].Value = item.CaseID;
                rowStart += 1;
            }

            // Reset so the potency list starts at row 10 in E/F.
            rowStart = 10;
            foreach (PatientIDCaseIDModel item in csasListToDisplaySecond)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 5, rowStart, 6);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 5);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 6);

                worksheet.Cells[rowStart, 5].Value = item.PatientID;
                worksheet.Cells[rowStart, 6].Value = item.CaseID;
                rowStart += 1;
            }

            rowStart = 10;
            foreach (PatientIDCaseIDModel item in csasListToDisplayThird)
            {
                ExcelUtils.SetBlackBorderForRange(worksheet, rowStart, 8, rowStart, 9);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 8);
                ExcelUtils.SetBlackBorderForCell(worksheet, rowStart, 9);

                worksheet.Cells[rowStart, 8].Value = item.PatientID;
                worksheet.Cells[rowStart, 9].Value = item.CaseID;
                rowStart += 1;
            }
        }

        /// <summary>
        /// The before-year counterpart of ExportICIQIIEFIndicatorYear. Unlike it, this export
        /// traces failures and then rethrows them.
        /// </summary>
        public void ExportICIQIIEFBeforeIndicatorYear(string newExcelFilename)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.ICIQIIEFBeforeIndicatorYear_Filter_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    DataManager dataManager = new DataManager();
                    FilterSelectionDTO selectionDTO = new FilterSelectionDTO();
                    // The selection comes from GetICIQIIEFBeforeIndicatorYearFilterSelectionDTO
                    // and is printed on the Filter sheet.
                    selectionDTO = dataManager.GetICIQIIEFBeforeIndicatorYearFilterSelectionDTO();

                    FillFilterICIQIIEFBeforeIndicatorYear(package, "Filter", selectionDTO);
                    // As in the indicator-year export, the sheet is filled under the template name
                    // "PF_2015" and renamed afterwards, to indicator year minus three. Example:
                    // indicator year 2019 gives "Patientenfragebogen-PF_2016".
                    FIllICIQIIEFBeforeIndicatorYear(package, "Patientenfragebogen-PF_2015", ConstantsExcel.ICIQIIEFExportType.filtered.ToDescription());
                    // The before-year type takes the pretherapeutic responder lists and puts the
                    // indicator year minus three in the title.
                    FillICIQIIEFZentrumfaelle(package, "Zentrumsfälle", ConstantsExcel.ICIQIIEFExportType.ICIQIIEFBeforeIndicatorYearExport.ToDescription());
                    // Basic data are the same as in the indicator-year export, from the
                    // KB-filtered DTO.
                    FillBasicData(package, "Basisdaten", ConstantsExcel.BasicDataExportType.ICIQIIEF.ToDescription());

                    //Set Sheet name
                    package.Workbook.Worksheets["Patientenfragebogen-PF_2015"].Name = $"Patientenfragebogen-PF_{CommonService.GetIndicatorYear() - 3}";


                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        #endregion



        #region Filter ZipMap
        /// <summary>
        /// Writes the list returned by ZipMapService.GetZipCodes into column A of the "ZipCodes"
        /// sheet and saves the workbook.
        /// </summary>
        public void ExportZipCodes(string newExcelFilename)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFilename);
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.ZipMap_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    var zipMapService = new ZipMapService();
                    // The whole list is built before any cell is written.
                    var patientList = zipMapService.GetZipCodes();

                    FillZipCodes(package, "ZipCodes", patientList);

                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // Errors are traced but not rethrown, so a failed export ends silently with no
                // file.
                RTUtils.TraceError(ex);
            }
        }

        /// <summary>
        /// Example: three codes fill A2, A3 and A4.
        /// </summary>
        private void FillZipCodes(ExcelPackage package, string sheetName, List<string> zipCodes)
        {
            var worksheet = package.Workbook.Worksheets[sheetName];

            // Row 1 is the header. Each code takes one row in column A in the given order, and
            // duplicates are written as they come.
            int rowStart = 2;
            foreach (String item in zipCodes)
            {
                worksheet.Cells[rowStart, 1].Value = item;
                rowStart += 1;
            }
        }
        #endregion




        #endregion

        #region Common Methods for Excel

        /// <summary>
        /// Generate the auditjahr text
        /// </summary>
        /// <returns></returns>
        private string SetAuditjahrKennzahlenjahr()
        {
            GeneralInformationDTO dtoGeneralInformation = new GeneralInformationDTO();

            // This is an instance method, so it reads through the shared _dataManager.
            dtoGeneralInformation = _dataManager.GetGeneralInformation();

            // Audit year is indicator year plus one. Example: indicator year 2019 gives "… 2020 /
            // … 2019". The labels come from the resource file, so they follow the export language.
            return $"{ResourceExcelExport.auditYear} {dtoGeneralInformation.IndicatorYear + 1} / {ResourceExcelExport.indicatorYear} {dtoGeneralInformation.IndicatorYear}";
        }

        /// <summary>
        /// Generate the Anlage Kennzahlenjahr und Auditjahr text
        /// </summary>
        /// <returns></returns>
        private string SetAnlageKennzahlenJahrAuditJahrText()
        {
            string returnValue = string.Empty;

            GeneralInformationDTO dtoGeneralInformation = new GeneralInformationDTO();

            // The general information is read again here, in addition to the read inside
            // SetAuditjahrKennzahlenjahr.
            dtoGeneralInformation = _dataManager.GetGeneralInformation();

            // Localized annex line, used by the DE and EN workbooks. FillFilteredKeyData uses the
            // fixed-German GetAnlageKennzahlenJahrAuditJahrText instead.
            returnValue = $"{ResourceExcelExport.annexVersion} {dtoGeneralInformation.ApplicationEB} ({SetAuditjahrKennzahlenjahr()})";
            // Example: ApplicationEB v and indicator year 2019 give "<annex label> v (<audit
            // label> 2020 / <indicator label> 2019)".
            return returnValue;
        }

        /// <summary>
        /// Gets the formatted version and datum
        /// </summary>
        /// <param name="version"></param>
        /// <param name="shortXMLDate"></param>
        /// <returns></returns>
        private static string SetVersionAndGenerationDate(string version, string shortXMLDate)
        {
            // The parentheses are part of the text. FillBasisdatenTopRegion places it in H26.
            return $"({ResourceExcelExport.version} {version}; {ResourceExcelExport.dateGenerationXML} {shortXMLDate})";
        }

        /// <summary>
        /// Gets the standard date format
        /// </summary>
        /// <returns></returns>
        private static string SetDataFormat()
        {
            // "dd.MM.yyyy" puts literal dots, so the text does not depend on the current culture.
            // The date is the local date at export time.
            DateTime now = DateTime.Now.Date;
            // Used for the generation date cells, M12 on the basic-data sheet and K8 on the
            // indicator sheet.
            return now.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Set X or empty spaces
        /// </summary>
        /// <param name="value"></param>
        private string SetXorEmptySpace(bool value)
        {
            // false yields an empty string, not a null. The cell is always overwritten, so any
            // mark already in the template is cleared.
            string returnValue = string.Empty;
            // Example: true gives "X" and false gives an empty string. Every filter mark in this
            // class goes through here.
            if (value) returnValue = "X";

            return returnValue;
        }

        /// <summary>
        /// Fills the common header for Excel exports
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        private static void FillCommonHeader(ExcelPackage package, string sheetName)
        {
            // Header layout for the conspicuity/deficiency filter sheet: dates and audit text in
            // column 20, version in column 27, centre name in B6.
            var worksheet = package.Workbook.Worksheets[sheetName];
            // A new DataManager is created because this helper is static and cannot use
            // _dataManager.
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();

            //RightSideFields
            worksheet.Cells[1, 20].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 20].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 20].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 27].Value = GetFormattedVersion();
            // Only the centre name is written, without the registration number.
            worksheet.Cells[6, 2].Value = generalInformationDTO.NameZentrum;
        }

        /// <summary>
        /// Fills the common header FilterBasicData for Excel exports
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        private static void FillCommonHeaderFilterBasicData(ExcelPackage package, string sheetName)
        {
            // Header layout for the basic-data filter sheet: column 13, with the version in column
            // 20.
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();

            //RightSideFields
            worksheet.Cells[1, 13].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 13].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 13].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 20].Value = GetFormattedVersion();
            // B6 again takes only the centre name.
            worksheet.Cells[6, 2].Value = generalInformationDTO.NameZentrum;
        }

        /// <summary>
        /// Fills the common header FillCommonHeaderFilterICIQIIEF for Excel exports
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        private static void FillCommonHeaderFilterICIQIIEF(ExcelPackage package, string sheetName)
        {
            // Same positions as FillCommonHeader: column 20 and AA3.
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();

            //RightSideFields
            worksheet.Cells[1, 20].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 20].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 20].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 27].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = generalInformationDTO.NameZentrum;
        }

        /// <summary>
        /// Fills the Common header for the Kennzahl (KZ) number
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        private static void FillCommonHeaderForKennzahl(ExcelPackage package, string sheetName)
        {
            // Header layout for the narrow list sheets (Kennzahl and Zentrumsfälle): column 7,
            // with the version in column 9.
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();

            //RightSideFields
            worksheet.Cells[1, 7].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 7].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 7].Value = GetAuditjahrKennzahlenjahr();
            // The version goes to I3, two columns right of the audit text in G3.
            worksheet.Cells[3, 9].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = generalInformationDTO.NameZentrum;
        }

        /// <summary>
        /// Fills the Commonheader for the Matrix filter sheet
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        private static void FillCommonHeaderForMatrixFilter(ExcelPackage package, string sheetName)
        {
            // The matrix filter header uses column 20 (T) and AA3.
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();

            //RightSideFields
            worksheet.Cells[1, 20].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 20].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 20].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 27].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = generalInformationDTO.NameZentrum;

        }

        /// <summary>
        /// Fills the Commonheader for the Matrix primary cases sheets
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        private static void FillCommonHeaderForMatrixPrimaryCases(ExcelPackage package, string sheetName)
        {
            // The per-year primary-case tabs use the narrow layout, column G and I3, like the
            // Kennzahl sheets.
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();

            //RightSideFields
            worksheet.Cells[1, 7].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 7].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 7].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 9].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = generalInformationDTO.NameZentrum;

        }

        /// <summary>
        /// Fills the Commonheader for the filtered key data filter sheet
        /// </summary>
        /// <param name="package"></param>
        /// <param name="sheetName"></param>
        private static void FillCommonHeaderForFilteredKeyDataFilter(ExcelPackage package, string sheetName)
        {
            // Same positions as the basic-data filter header: column 13, with the version in
            // column 20.
            var worksheet = package.Workbook.Worksheets[sheetName];
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();

            //RightSideFields
            worksheet.Cells[1, 13].Value = GetFormattedDatumGenerierungXMLausTDS();
            worksheet.Cells[2, 13].Value = GetFormattedDatumImportXMLinOncobox();
            worksheet.Cells[3, 13].Value = GetAuditjahrKennzahlenjahr();
            worksheet.Cells[3, 20].Value = GetFormattedVersion();
            worksheet.Cells[6, 2].Value = generalInformationDTO.NameZentrum;

        }

        /// <summary>
        /// Gets the AuditjahrKennzahlenJahr formatted text
        /// </summary>
        /// <returns></returns>
        private static string GetAuditjahrKennzahlenjahr()
        {
            // A fresh DataManager is created per call, and each header helper calls this once per
            // sheet.
            DataManager dataManager = new DataManager();
            GeneralInformationDTO dtoGeneralInformation = dataManager.GetGeneralInformation();
            // Same years as SetAuditjahrKennzahlenjahr, but the text is fixed German and does not
            // come from the resource file.
            return $"Auditjahr {dtoGeneralInformation.IndicatorYear + 1} / Kennzahlenjahr {dtoGeneralInformation.IndicatorYear}";
        }

        /// <summary>
        /// Gets the Datum XML Generierung
        /// </summary>
        /// <returns></returns>
        private static string GetFormattedDatumGenerierungXMLausTDS()
        {
            DataManager dataManager = new DataManager();
            GeneralInformationDTO dtoGeneralInformation = dataManager.GetGeneralInformation();

            // Example: a DatumXML on day 5 of month 3 prints "Generierung XML: 05.03.<year>".
            return $"Generierung XML: {dtoGeneralInformation.DatumXML.Date.ToString("dd.MM.yyyy")}";
        }

        /// <summary>
        /// Gets the Datum XML Import in Oncobox
        /// </summary>
        /// <returns></returns>
        private static string GetFormattedDatumImportXMLinOncobox()
        {
            // Prints the current local date at export time, not a stored value.
            return $"Import XML: {DateTime.Now.Date.ToString("dd.MM.yyyy")}";
        }

        /// <summary>
        /// Gets the formatted version
        /// </summary>
        /// <returns></returns>
        private static string GetFormattedVersion()
        {
            DataManager dataManager = new DataManager();
            GeneralInformationDTO dtoGeneralInformation = dataManager.GetGeneralInformation();
            // Example: ApplicationFullVersion v gives "Version v".
            return $"Version {dtoGeneralInformation.ApplicationFullVersion}";
        }

        /// <summary>
        /// Gets the formatted text "Anlage EB Version 5.4.0 (Auditjahr 2020 / Kennzahlenjahr 2019)"
        /// </summary>
        /// <returns></returns>
        private static string GetAnlageKennzahlenJahrAuditJahrText()
        {
            string returnValue = string.Empty;
            DataManager dataManager = new DataManager();
            GeneralInformationDTO dtoGeneralInformation = dataManager.GetGeneralInformation();
            returnValue = $"Anlage EB Version {dtoGeneralInformation.ApplicationEB} (Auditjahr {dtoGeneralInformation.IndicatorYear + 1} / Kennzahlenjahr {dtoGeneralInformation.IndicatorYear})";
            return returnValue;
        }

        /// <summary>
        /// Gets the date from XML
        /// </summary>
        /// <returns></returns>
        private static string GetDatumXML()
        {
            DataManager dataManager = new DataManager();
            GeneralInformationDTO dtoGeneralInformation = dataManager.GetGeneralInformation();
            // Returns only the date part as dd.MM.yyyy, without a label.
            return dtoGeneralInformation.DatumXML.Date.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Gets the Zentrum name and number
        /// </summary>
        /// <returns></returns>
        private static string GetZentrumName()
        {
            DataManager dataManager = new DataManager();
            GeneralInformationDTO dtoGeneralInformation = dataManager.GetGeneralInformation();
            // Yields "name (registration number)".
            return $"{dtoGeneralInformation.NameZentrum} ({dtoGeneralInformation.RegNr})";
        }

        #endregion


        #region TrueNTH EBKB de Export
        /// <summary>
        /// Builds the TrueNTH workbook: case-standard basic data, all-years key data on the KB
        /// sheet plus the TrueNTH additions, and, when arePreAndPostScoresComputed is true, sixteen
        /// score sheets filled by ExcelServiceTrueNTH. Failures are logged and rethrown.
        /// </summary>
        public void ExportTrueNTH(string newExcelFileName, bool arePreAndPostScoresComputed)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFileName);
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.EBProstataTrueNTH_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    KeyDataService keyDataService = new KeyDataService();
                    // Key data for all years must be computed before GetKeyDataAllYearsDTO reads
                    // it below.
                    keyDataService.ComputeKeyDataAllYears();
                    // CaseStandard reads GetBasicDataCaseStandardDTO and leaves rows 25/26 of
                    // column 8 to the template.
                    FillBasicData(package, "Basisdaten", ConstantsExcel.BasicDataExportType.CaseStandard.ToDescription());

                    // ExcelServiceTrueNTH fills TrueNTH-specific cells on sheets of the same
                    // package.
                    ExcelServiceTrueNTH exportTrueNTH = new ExcelServiceTrueNTH();

                    // This is read after ComputeKeyDataAllYears. Its KeyDataIndicatorsOfficial
                    // part goes through the same FillKeyData as the EB exports.
                    KeyDataAllYearsDTO dto = _dataManager.GetKeyDataAllYearsDTO();
                    // Indicators 21/22 are always written in this export.
                    FillKeyData(package, "Kennzahlenbogen_(KB)", dto.KeyDataIndicatorsOfficial, true);
                    // Called after FillKeyData on the same sheet, so any cell both of them write
                    // ends with the TrueNTH value.
                    exportTrueNTH.FillKeyDataTrueNTH(package, "Kennzahlenbogen_(KB)");

                    // All Compute calls run before any Fill call. When adding a score sheet, keep
                    // that order.
                    if (arePreAndPostScoresComputed)
                    {
                        // One service instance runs all sixteen computations below.
                        RiskClasificationScoresService riskClasificationScores = new RiskClasificationScoresService();
                        riskClasificationScores.ComputeRiskClasificationPre();
                        riskClasificationScores.ComputeRiskClasificationPostWithPre();
                        riskClasificationScores.ComputeRiskClasificationPost();
                        riskClasificationScores.ComputeRiskClasificationPreWithPost();
                        riskClasificationScores.ComputeScoresDiffAll();
                        riskClasificationScores.ComputeScoresDiffAS();
                        riskClasificationScores.ComputeScoresDiffWW();
                        riskClasificationScores.ComputeScoresDiffRP();
                        riskClasificationScores.ComputeScoresDiffRCP();
                        riskClasificationScores.ComputeScoresDiffRCPIncid();
                        riskClasificationScores.ComputeScoresDiffAllEBRTDTO();
                        riskClasificationScores.ComputeScoresDiffLDR();
                        riskClasificationScores.ComputeScoresDiffHDR();
                        riskClasificationScores.ComputeScoresDiffOtherLocal();
                        riskClasificationScores.ComputeScoresDiffOnlySysthemic();
                        riskClasificationScores.ComputeScoresDiffOtherIntervDTO();

                        // Each Fill writes one tab named exactly as in the TrueNTH template.
                        exportTrueNTH.FillRiskScoresAllPre(package, "Scores all pre");
                        exportTrueNTH.FillRiskScoresPreWithPost(package, "Scores pre with existing post");
                        exportTrueNTH.FillRiskScoresPost(package, "Scores post all");
                        exportTrueNTH.FillRiskScoresPostWithPre(package, "Scores post with existing pre");
                        exportTrueNTH.FillScoresDiffAllDTO(package, "Scores post-pre all");
                        exportTrueNTH.FillScoresDiffASDTO(package, "Scores post-pre AS");
                        exportTrueNTH.FillScoresDiffWWDTO(package, "Scores post-pre WW");
                        exportTrueNTH.FillScoresDiffRPDTO(package, "Scores post-pre RP");
                        exportTrueNTH.FillScoresDiffRCPDTO(package, "Scores post-pre RCP");
                        exportTrueNTH.FillScoresDiffRCPIncidDTO(package, "Scores post-pre RCP incid");
                        exportTrueNTH.FillScoresDiffAllEBRTDTO(package, "Scores post-pre all EBRT");
                        exportTrueNTH.FillScoresDiffLDRDTO(package, "Scores post-pre LDR");
                        exportTrueNTH.FillScoresDiffHDRDTO(package, "Scores post-pre HDR");
                        exportTrueNTH.FillScoresDiffOtherLocalDTO(package, "Scores post-pre other local");
                        exportTrueNTH.FillScoresDiffOnlySysthemicDTO(package, "Scores post-pre other systhemic");
                        exportTrueNTH.FillScoresDiffOtherIntervDTO(package, "Scores post-pre other interv");
                    }

                    package.File = newFile;
                    package.Save();
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        #endregion


        #region Analysis protocol 

        /// <summary>
        /// Builds the analysis protocol workbook, with ExcelServiceAnalysisProtocol filling the
        /// overview, documentation-deficiency and conspicuity tabs in turn. Failures are logged and
        /// rethrown.
        /// </summary>
        public void ExportAnalysisProtocol(string newExcelFileName)
        {
            try
            {
                FileInfo newFile = new FileInfo(newExcelFileName);
                using (Stream readFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.AnalysisProtocol_Template))
                using (ExcelPackage package = new ExcelPackage(readFile))
                {
                    ExcelServiceAnalysisProtocol exportAnalysisProtocol = new ExcelServiceAnalysisProtocol();

                    // The tab names must match the AnalysisProtocol template.
                    exportAnalysisProtocol.FillOverview(package, "Übersicht");
                    exportAnalysisProtocol.FillDocumentationDeficites(package, "Dokumentationsdefizite");
                    exportAnalysisProtocol.FillTrueNTHConspicuities(package, "Auffälligkeiten");

                    package.File = newFile;
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        #endregion


        #region Export StudyCases
        /// <summary>
        /// Logs and rethrows failures, as the EB, TrueNTH and analysis protocol exports do.
        /// </summary>
        public void ExportStudycasesSplitted(string newExcelFileName)
        {
            try
            {
                // The FileInfo constructor throws for a null or empty path, and that exception is
                // logged and rethrown below.
                FileInfo newFile = new FileInfo(newExcelFileName);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        #endregion
    }
}
