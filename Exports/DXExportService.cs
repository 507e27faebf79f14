/*
 * Produces one-year follow-up PDF reports by filling an Excel template embedded in the assembly
 * and exporting one of its worksheets. Each public method runs the same sequence per report: load
 * the template into a fresh DevExpress Workbook, write the model into a fixed input sheet through
 * FillSheetWithData, recalculate, then export the worksheet named by the model's
 * SheetNameToExport. ExportPatientMonitor1YearPDF handles one prepared model and one output file.
 * The two batch methods look up each case ID, build its model, and then either write one PDF per
 * case into a subfolder or collect the PDFs into one zip archive. In the batch methods a case
 * without a usable model only adds a message to the returned result, and exceptions are traced and
 * rethrown.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using OP.BusinessLayer.Service.Patient;
using OP.BusinessLayer.Service.PatientMonitor1Year;
using OP.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace OP.Exports
{
    public class DXExportService
    {
        /// <summary>
        /// Exports the data of PatientMonitor1Year to a single Pdf file.
        /// </summary>
        public OperationResult ExportPatientMonitor1YearPDF(string pdfFileName,
                                                            OP.BusinessLayer.Model.PatientMonitor1Year.PatientMonitor1YearModel patientMonitor1YearModel)
        {
            try
            {
                // A null model or an empty SheetNameToExport returns an Error result before the
                // template is loaded or any file is created, because the export step needs that
                // sheet name to pick the worksheet.
                if (patientMonitor1YearModel == null || Utils.isValueEmpty(patientMonitor1YearModel.SheetNameToExport))
                {
                    return OperationResult.Error("Error at sheet computation. Cannot choose a sheet from the Excel template.");
                }

                Workbook newWorkbook = new Workbook();

                // The template is an embedded resource of this assembly, found by the name in
                // Paths.PatientMonitor1Year_Template. The stream is disposed as soon as
                // LoadDocument has read it.
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.PatientMonitor1Year_Template))
                {
                    newWorkbook.LoadDocument(stream, DocumentFormat.Xlsx);
                }

                var worksheetCollection = newWorkbook.Worksheets;

                // Input always goes to the fixed input sheet looked up by name, whichever sheet is
                // exported later, so the template must contain a sheet with that name.
                FillSheetWithData(worksheetCollection["QuelleOncoBox"], patientMonitor1YearModel);

                // Recalculating after the cells are filled makes the template's formulas reflect
                // the values just written; exporting before this would render whatever values the
                // template had stored.
                newWorkbook.Calculate();

                using (FileStream stream = new FileStream(pdfFileName, FileMode.Create))
                {
                    string sheetNameToExport = patientMonitor1YearModel.SheetNameToExport;

                    PdfExportOptions options = new PdfExportOptions();

                    options.DocumentOptions.Author = "OncoBox";
                    options.ImageQuality = PdfJpegImageQuality.Highest;

                    // Only the worksheet named by SheetNameToExport is written to the PDF, with
                    // the author metadata and highest JPEG image quality set just above.
                    newWorkbook.ExportToPdf(stream, options, sheetNameToExport);
                    return OperationResult.Ok("success");
                }
            }
            catch (Exception ex)
            {
                // Failures are traced through RTUtils and rethrown, so callers receive the
                // exception rather than an Error result.
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Writes one PDF per case ID into the subfolder folderName under folderPath and returns an
        /// OperationResult holding one message per case that could not be exported. Cases run in
        /// list order, and an exception in any case stops the loop with the PDFs already written
        /// left in place.
        /// </summary>
        public OperationResult ExportPatientMonitor1YearPDFs(string folderName, string folderPath, List<string> caseIdList)
        {
            try
            {
                OperationResult opRes = new OperationResult();
                string newFolderPath = Path.Combine(folderPath, folderName);

                // The subfolder is created only when it is missing, so an existing folder is
                // reused and files in it with the same names are replaced.
                if (!Directory.Exists(newFolderPath))
                {
                    DirectoryInfo di = Directory.CreateDirectory(newFolderPath);
                }

                caseIdList.ForEach(caseID =>
                {
                    var caseRow = PatientService.GetCaseRowByCaseID(caseID);
                    PatientMonitor1YearService patientMonitor1YearService = new PatientMonitor1YearService();
                    var patientMonitor1YearModel = patientMonitor1YearService.GetPatientMonitor1YearModel(caseRow);

                    // Unlike the single export, a case without a usable model adds a message with
                    // its CaseID and the loop moves on to the next ID.
                    if (patientMonitor1YearModel == null || Utils.isValueEmpty(patientMonitor1YearModel.SheetNameToExport))
                    {
                        opRes.AddMessage("Error at sheet computation. Cannot choose a sheet from the Excel template for OncoBoxID:"
                                         + caseRow.CaseID);
                    }
                    else
                    {
                        Workbook newWorkbook = new Workbook();

                        // Here the resource stream stays open while the sheet is filled,
                        // calculated and exported, and it is disposed once this case's PDF has
                        // been written.
                        using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.PatientMonitor1Year_Template))
                        {
                            newWorkbook.LoadDocument(stream, DocumentFormat.Xlsx);

                            var worksheetCollection = newWorkbook.Worksheets;

                            FillSheetWithData(worksheetCollection["QuelleOncoBox"], patientMonitor1YearModel);
                            newWorkbook.Calculate();

                            // The name joins folderName, PatientID and Username with underscores:
                            // folderName F, PatientID 12 and Username U7 give F_12_U7.pdf inside
                            // folderPath\F. Cases that share PatientID and Username map to the
                            // same file, and FileMode.Create replaces it.
                            string fileNameWithoutExtension = folderName + "_"
                                                              + patientMonitor1YearModel.PatientID + "_"
                                                              + patientMonitor1YearModel.Username; //OncoBoxID

                            string fileName = fileNameWithoutExtension + ".pdf";

                            string pdfFileName = Path.Combine(newFolderPath, fileName);

                            using (FileStream pdfStream = new FileStream(pdfFileName, FileMode.Create))
                            {
                                string sheetNameToExport = patientMonitor1YearModel.SheetNameToExport;

                                PdfExportOptions options = new PdfExportOptions();

                                options.DocumentOptions.Author = "OncoBox";
                                options.ImageQuality = PdfJpegImageQuality.Highest;

                                newWorkbook.ExportToPdf(pdfStream, options, sheetNameToExport);
                            }
                        }
                    }
                });

                // Returned after every case has been processed; messages from skipped cases are
                // the only content this method adds.
                return opRes;
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds one zip archive at zipFileName with a PDF entry per exportable case, named after
        /// the model's Username, and returns messages for cases that were skipped. Each case's
        /// workbook is also saved as an .xlsx file next to the zip before its PDF is rendered into
        /// memory.
        /// </summary>
        public OperationResult ExportPatientMonitor1YearZIP(string zipFileName, List<string> caseIdList)
        {
            try
            {
                OperationResult opRes = new OperationResult();

                using (Stream myZippedStream = new FileStream(zipFileName, FileMode.Create))
                {
                    using (DevExpress.Compression.ZipArchive archive = new DevExpress.Compression.ZipArchive())
                    {

                        caseIdList.ForEach(caseID =>
                        {


                            // Case lookup, model building and the skip-with-message rule are the
                            // same as in the folder export.
                            var caseRow = PatientService.GetCaseRowByCaseID(caseID);
                            PatientMonitor1YearService patientMonitor1YearService = new PatientMonitor1YearService();
                            var patientMonitor1YearModel = patientMonitor1YearService.GetPatientMonitor1YearModel(caseRow);

                            if (patientMonitor1YearModel == null || Utils.isValueEmpty(patientMonitor1YearModel.SheetNameToExport))
                            {
                                opRes.AddMessage("Error at sheet computation. Cannot choose a sheet from the Excel template for OncoBoxID:"
                                                  + caseRow.CaseID);
                            }
                            else
                            {
                                Workbook newWorkbook = new Workbook();

                                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.PatientMonitor1Year_Template))
                                {
                                    newWorkbook.LoadDocument(stream, DocumentFormat.Xlsx);

                                    var worksheetCollection = newWorkbook.Worksheets;

                                    FillSheetWithData(worksheetCollection["QuelleOncoBox"], patientMonitor1YearModel);
                                    newWorkbook.Calculate();


                                    // Keeps zipFileName up to and including its first dot, so
                                    // D:\out\batch.zip becomes D:\out\batch., and the next line
                                    // appends xlsx to give D:\out\batch.xlsx.
                                    string noExtension = zipFileName.Substring(0, zipFileName.IndexOf(".") + 1); ///C:\dev\ftp\sample1-group
                                    string path = noExtension + "xlsx"; //C:\dev\ftp\sample1-group.xlsx

                                    // Every case saves to this same path, so after the loop the
                                    // file holds the workbook of the last case exported.
                                    newWorkbook.SaveDocument(path, DocumentFormat.Xlsx); //in order for the file to appear, we need to save it;

                                    // Each PDF is rendered into its own MemoryStream rather than a
                                    // file, because the output only goes into the archive.
                                    MemoryStream pdfStream = new MemoryStream();
                                    {
                                        string sheetNameToExport = patientMonitor1YearModel.SheetNameToExport;

                                        PdfExportOptions options = new PdfExportOptions();

                                        options.DocumentOptions.Author = "OncoBox";
                                        options.ImageQuality = PdfJpegImageQuality.Highest;

                                        newWorkbook.ExportToPdf(pdfStream, options, sheetNameToExport);

                                        //fileName has to be unique in the zipped file
                                        archive.AddStream(patientMonitor1YearModel.Username + ".pdf", pdfStream);
                                    }
                                }
                            }
                        });

                        // All collected entries are written to the zip file only here, after the
                        // loop; an exception during the loop skips this save.
                        archive.Save(myZippedStream);
                    }
                }

                return opRes;
            }
            catch (Exception ex)
            {
                RTUtils.TraceError(ex);
                throw ex;
            }
        }


        /// <summary>
        /// Copies model properties as they are into the fixed cells B1 to B26, one per row in the
        /// order of the comments below. No formatting or conversion happens here, so date fields
        /// arrive as strings the model has already formatted. Nothing in this class reads these
        /// cells back; any use of them lies in the template.
        /// </summary>
        private void FillSheetWithData(Worksheet worksheet,
                                       OP.BusinessLayer.Model.PatientMonitor1Year.PatientMonitor1YearModel PatientMonitor1YearModel)
        {
            ///----- Input information for making a 1-year-follow-up report -----
            ///
            worksheet.Cells["B1"].Value = PatientMonitor1YearModel.PZ_RegNr;

            // Internal ID of OncoBox
            worksheet.Cells["B2"].Value = PatientMonitor1YearModel.PatientID; //patientid

            //Case ID
            worksheet.Cells["B3"].Value = PatientMonitor1YearModel.Username; // OncoboxID

            // Patient's date of birth (format is TT.MM.JJJJ)
            worksheet.Cells["B4"].Value = PatientMonitor1YearModel.DateOfBirthString;


            // Patient's date of diagnosis (dd.mm.yyyy)
            worksheet.Cells["B5"].Value = PatientMonitor1YearModel.DateOfDiagnosisString;


            // Date of the pre questionnaire  (dd.mm.yyyy)
            worksheet.Cells["B6"].Value = PatientMonitor1YearModel.DatePreQuestionnaireString;


            // Date of the post questionnaire  (dd.mm.yyyy)
            worksheet.Cells["B7"].Value = PatientMonitor1YearModel.DatePostQuestionnaireString;


            // Age on the pre questionnaire (years)
            worksheet.Cells["B8"].Value = PatientMonitor1YearModel.AgeAtPreQuestionnaire;


            // Type of primary therapy (radical prostatectomy | prostate radiotherapy | radical prostatectomy after prostate radiotherapy | radiotherapy after radical prostatectomy | active surveillance)
            worksheet.Cells["B9"].Value = PatientMonitor1YearModel.PrimaryTherapy;


            // Residual status lokal (0 = only one side | 1 = bilateral)
            worksheet.Cells["B10"].Value = PatientMonitor1YearModel.ResidualstatusLokal;


            // Risk classification (gering = low | intermediär = favorable intermediate | ungünstig = unfavorable intermediate | hoch = high | very high)
            worksheet.Cells["B11"].Value = PatientMonitor1YearModel.RiskClassification;


            // Number of comorbidities (integer)
            worksheet.Cells["B12"].Value = PatientMonitor1YearModel.Comorbidities;

            // Incontinence (Difference) (Scala from 1 to 11 and null)
            worksheet.Cells["B13"].Value = PatientMonitor1YearModel.Diff_Post_Prae_Incontinence_Difference;


            //• Incontinence (Post)(Scala from 1 to 5 and null):
            worksheet.Cells["B14"].Value = PatientMonitor1YearModel.Diff_Post_Prae_Incontinence_ValuePost;


            // Incontinence (Prae) (Scala from 1 to 5 and null):
            worksheet.Cells["B15"].Value = PatientMonitor1YearModel.Diff_Post_Prae_Incontinence_ValuePre;


            //• Sexuality (Difference) (Scala from 1 to 11 and null):
            worksheet.Cells["B16"].Value = PatientMonitor1YearModel.Diff_Post_Prae_Sexuality_Difference;

            //• Sexuality (Post) (Scala from 1 to 5 and null):
            worksheet.Cells["B17"].Value = PatientMonitor1YearModel.Diff_Post_Prae_Sexuality_ValuePost;


            // Pre, sexuality (Scala from 1 to 5 and null
            worksheet.Cells["B18"].Value = PatientMonitor1YearModel.Diff_Post_Prae_Sexuality_ValuePre;


            //• Clavien Dindo classification filled by the clinic :
            worksheet.Cells["B19"].Value = PatientMonitor1YearModel.ClavienDindoFromClinicalInfo;

            //• Clavien Dindo classification filled by the patient :
            worksheet.Cells["B20"].Value = PatientMonitor1YearModel.ClavienDindoFromPatientInfo;

            //• CTCAE classification filled by the clinic :
            worksheet.Cells["B21"].Value = PatientMonitor1YearModel.CTCAEFromClinicalInfo;

            //• CTCAE classification filled by the patient :
            worksheet.Cells["B22"].Value = PatientMonitor1YearModel.CTCAEFromPatientInfo;

            // PSA-value from clinical info:
            worksheet.Cells["B23"].Value = PatientMonitor1YearModel.PSAValueFromClinicalInfo;


            // PSA-value from patient:
            worksheet.Cells["B24"].Value = PatientMonitor1YearModel.PSAValueFromPatient;


            //• Recurrence (don't know, pending, no, yes) according to clinical info :
            worksheet.Cells["B25"].Value = PatientMonitor1YearModel.RecurrenceFromClinicalInfo;


            //• Recurrence (don't know, pending, no, yes) according to patient info :
            worksheet.Cells["B26"].Value = PatientMonitor1YearModel.RecurrenceFromPatientInfo;
        }
    }
}
