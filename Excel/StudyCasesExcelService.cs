/*
 * Exports the patient dataset into an Excel workbook built from a template embedded in the
 * assembly. ExportExcel opens the template with EPPlus, loads one DSPatients dataset, and passes
 * it with the package to a series of private Fill methods. Each Fill method writes one named
 * worksheet, starting at row 2. The case-level sheets walk patient, case and child rows and repeat
 * center name, patient ID, case ID and UsernamePCO in the first four columns, while the
 * patient-level sheets leave out the case column. The two PROM sheets put each survey answer in a
 * fixed column chosen by question ID, using small Write helpers, and the package is saved to the
 * requested path only after every sheet is filled.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using OfficeOpenXml;
using System.IO;
using System.Linq;
using OP.Util;
using log4net;
using OP.Data;

namespace OP.Excel
{
    /// <summary>
    /// Holds no state of its own apart from the static logger, so every ExportExcel call builds its
    /// own package and loads its own dataset.
    /// </summary>
    public class StudyCasesExcelService
    {
        /// <summary>
        /// A log4net logger named after the declaring type, which is found through reflection. Only
        /// the catch block in ExportExcel uses it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Builds the whole workbook in memory and writes it once to newExcelFileName. Any failure
        /// is logged and rethrown, so the caller still sees it.
        /// </summary>
        public void ExportExcel(string newExcelFileName)
        {
            try
            {

                // Creating the FileInfo only names the target. Nothing is written there until Save
                // runs after all the sheets are filled.
                var newExcelFile = new FileInfo(newExcelFileName);
                // The name in Paths.StudyCases_Template must match a resource embedded in this
                // assembly. GetManifestResourceStream returns null when no such resource exists.
                Stream templateExcelFile = Assembly.GetExecutingAssembly().GetManifestResourceStream(Paths.StudyCases_Template);
                // The stream is disposed after the package because the package's using block is
                // nested inside this one.
                using (templateExcelFile)
                {
                    // The package reads the template stream, and every later cell write changes
                    // only the in-memory workbook. The template resource itself is never modified.
                    using (ExcelPackage package = new ExcelPackage(templateExcelFile))
                    {
                        // A new DataManager is created for each export, and the dataset it returns
                        // is the only data source for every sheet.
                        OP.DataAccesLayer.ApplicationData.DataManager dataManager = new OP.DataAccesLayer.ApplicationData.DataManager();
                        // The dataset is loaded once and shared read-only by all the Fill calls
                        // below. Every sheet therefore reflects the same snapshot.
                        DSPatients data = dataManager.GetDSPatients();

                        // Each Fill method looks up its own sheet and keeps its own row counter,
                        // so their order does not change any sheet's content. They only have to
                        // finish before the package is saved. An exception in any of them skips
                        // the save, so no output file is written.
                        FillBasic(package, "Basic", data);
                        FillTrials(package, "Trials", data);
                        FillComorbidities(package, "Comorbidities", data);
                        FillDiagnosis(package, "Diagnosis", data);
                        FillTumourBoard(package, "TumourBoard", data);
                        FillSurgery(package, "Surgery", data);
                        FillClavienDindo(package, "ClavienDindo", data);
                        FillPostoperativeHistology(package, "PostoperativeHistology", data);
                        FillRadiotherapy(package, "Radiotherapy", data);
                        FillCTCAE(package, "CTCAE", data);
                        FillTreatment(package, "Treatment", data);
                        FillFollowUp(package, "FollowUp", data);
                        FillPCOInfo(package, "PCOInfo", data);
                        FillCycle(package, "Cycle", data);
                        FillPROMpre(package, "PROMpre", data);
                        // This is the last fill. Right after it, the package is pointed at the new
                        // file and saved.
                        FillPROMpost(package, "PROMpost", data);

                        package.File = newExcelFile;
                        package.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged here before being passed on, so the failure appears in
                // the log even if the caller swallows it.
                log.Error(ex);
                // Rethrowing keeps the export a failure for the caller rather than returning as if
                // a file had been produced.
                throw ex;
            }
        }

        /// <summary>
        /// Writes one row per case across fourteen columns, with patient-level fields repeated on
        /// every case row. For example, a patient with three cases gives three consecutive rows
        /// that share columns 2 and 4 through 9.
        /// </summary>
        private void FillBasic(ExcelPackage package, string sheetName, DSPatients data)
        {
            // The template must contain a sheet with exactly this name. The same lookup pattern is
            // used by every Fill method.
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            // Data starts at row 2, so row 1 keeps whatever the template holds there. The counter
            // is a local captured by the lambdas below, so all nesting levels advance one shared
            // value.
            int row = 2;

            // ToList().ForEach runs the lambda for each patient in table order. The nested case
            // loop then runs entirely inside it, so a patient's cases end up on adjacent rows.
            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    // This reads the center name from the first InfoXmlPCO row. FirstOrDefault
                    // yields null when that table has no rows, and the CenterName access would
                    // then throw, so every sheet needs at least one row there.
                    worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                    worksheet.Cells[row, 2].Value = pat.PatientID;
                    worksheet.Cells[row, 3].Value = caseData.CaseID;
                    worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                    worksheet.Cells[row, 5].Value = pat.CountryCode;
                    worksheet.Cells[row, 6].Value = pat.ZipCode;
                    worksheet.Cells[row, 7].Value = Utils.FormatDateEvenIfItIsMinValue(pat.Birthday);
                    worksheet.Cells[row, 8].Value = pat.Gender;
                    worksheet.Cells[row, 9].Value = Utils.FormatDateEvenIfItIsMinValue(pat.DateOfDeath);
                    worksheet.Cells[row, 10].Value = Utils.FormatDateEvenIfItIsMinValue(caseData.DateIntroduce);
                    worksheet.Cells[row, 11].Value = caseData.PrimaryTumour;
                    worksheet.Cells[row, 12].Value = caseData.PatientIntroduced;
                    worksheet.Cells[row, 13].Value = caseData.PsychooncologicalCounseling;
                    worksheet.Cells[row, 14].Value = caseData.SocialserviceCounseling;

                    // The counter advances once per case, so the next case, even from the next
                    // patient, lands on the following row.
                    row++;
                });
            });
        }

        /// <summary>
        /// Writes one row for each trial row of each case. Cases with no trial rows add nothing, so
        /// a case may appear zero, one or several times.
        /// </summary>
        private void FillTrials(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    // This is a third level of nesting. The row counter is shared across all three
                    // levels, so trials from different cases and patients follow each other
                    // without gaps.
                    caseData.GetTrialsRows().ToList().ForEach(trial =>
                    {
                        worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                        worksheet.Cells[row, 2].Value = pat.PatientID;
                        worksheet.Cells[row, 3].Value = caseData.CaseID;
                        worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                        worksheet.Cells[row, 5].Value = Utils.FormatDateEvenIfItIsMinValue(trial.Trial);

                        // The counter advances per trial, not per case, so a case with two trials
                        // takes two rows.
                        row++;
                    });
                });
            });
        }

        /// <summary>
        /// Writes one row per comorbidity row, with the comorbidity in column 5. Cases without
        /// comorbidity rows produce no row.
        /// </summary>
        private void FillComorbidities(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    // There is no emptiness check here, so every comorbidity row is exported
                    // whatever its content.
                    caseData.GetComorbiditiesRows().ToList().ForEach(comorbidity =>
                    {
                        worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                        worksheet.Cells[row, 2].Value = pat.PatientID;
                        worksheet.Cells[row, 3].Value = caseData.CaseID;
                        worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                        // Column 5 is the only column specific to this sheet. Columns 1 to 4 carry
                        // the shared keys.
                        worksheet.Cells[row, 5].Value = comorbidity.Comorbidity;

                        row++;
                    });
                });
            });
        }

        /// <summary>
        /// Writes one row per case with no filter, so unlike the surgery and histology sheets,
        /// every case gets a diagnosis row. Columns 5 to 16 hold the diagnosis fields.
        /// </summary>
        private void FillDiagnosis(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    // The four key columns match the case sheets, so rows from different sheets
                    // can be joined on patient and case ID.
                    worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                    worksheet.Cells[row, 2].Value = pat.PatientID;
                    worksheet.Cells[row, 3].Value = caseData.CaseID;
                    worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                    worksheet.Cells[row, 5].Value = Utils.FormatDateEvenIfItIsMinValue(caseData.DateDiagnosis);
                    worksheet.Cells[row, 6].Value = caseData.ICD10;
                    worksheet.Cells[row, 7].Value = caseData.BasisDiagnosis;
                    worksheet.Cells[row, 8].Value = caseData.PSALevel;
                    worksheet.Cells[row, 9].Value = caseData.cT;
                    worksheet.Cells[row, 10].Value = caseData.cN;
                    worksheet.Cells[row, 11].Value = caseData.cM;
                    worksheet.Cells[row, 12].Value = caseData.CoresTaken;
                    worksheet.Cells[row, 13].Value = caseData.CoresInvolved;
                    worksheet.Cells[row, 14].Value = caseData.PercentageOriginal;
                    worksheet.Cells[row, 15].Value = caseData.preGleason1;
                    worksheet.Cells[row, 16].Value = caseData.preGleason2;

                    // The counter advances once per case here, so this sheet lines up row for row
                    // with the Basic sheet.
                    row++;
                });
            });
        }

        /// <summary>
        /// Writes one row per tumour board row that has a date or a time. Boards with neither are
        /// skipped.
        /// </summary>
        private void FillTumourBoard(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    caseData.GetTumourBoardsRows().ToList().ForEach(tumourBoard =>
                    {
                        // The board is kept if at least one of its two fields is not empty
                        // according to Utils.isValueEmpty. Because the row only advances inside
                        // this block, skipped boards leave no blank row.
                        if (!Utils.isValueEmpty(tumourBoard.BoardDate) || !Utils.isValueEmpty(tumourBoard.BoardTime))
                        {
                            worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                            worksheet.Cells[row, 2].Value = pat.PatientID;
                            worksheet.Cells[row, 3].Value = caseData.CaseID;
                            worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                            worksheet.Cells[row, 5].Value = Utils.FormatDateEvenIfItIsMinValue(tumourBoard.BoardDate);
                            worksheet.Cells[row, 6].Value = tumourBoard.BoardTime;

                            row++;
                        }
                    });
                });
            });
        }

        /// <summary>
        /// Writes one row per case that has surgery data, in ten columns. Cases whose tested fields
        /// are all empty are left out.
        /// </summary>
        private void FillSurgery(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    // The test covers date, type, lymphadenectomy, method and revision, but not
                    // Nervesparing. A case whose only filled surgery value is Nervesparing
                    // therefore gets no row.
                    if (!Utils.isValueEmpty(caseData.SurgeryDate) || !Utils.isValueEmpty(caseData.SurgeryType) || !Utils.isValueEmpty(caseData.Lymphadenectomy) || !Utils.isValueEmpty(caseData.SurgicalMethod) || !Utils.isValueEmpty(caseData.Revision))
                    {
                        worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                        worksheet.Cells[row, 2].Value = pat.PatientID;
                        worksheet.Cells[row, 3].Value = caseData.CaseID;
                        worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                        worksheet.Cells[row, 5].Value = Utils.FormatDateEvenIfItIsMinValue(caseData.SurgeryDate);
                        worksheet.Cells[row, 6].Value = caseData.SurgeryType;
                        worksheet.Cells[row, 7].Value = caseData.Lymphadenectomy;
                        worksheet.Cells[row, 8].Value = caseData.SurgicalMethod;
                        worksheet.Cells[row, 9].Value = caseData.Nervesparing;
                        worksheet.Cells[row, 10].Value = caseData.Revision;

                        // The counter advances only for cases that passed the test, so surgery
                        // rows stay contiguous.
                        row++;
                    }
                });
            });
        }

        /// <summary>
        /// Writes one row per Clavien-Dindo row of a case whose value is not empty. A case can
        /// contribute several rows.
        /// </summary>
        private void FillClavienDindo(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    caseData.GetClavienDindoRows().ToList().ForEach(clavienDindo =>
                    {
                        // This is the single-field test. A child row with an empty ClavienDindo
                        // value is dropped and does not use up a row number.
                        if (!Utils.isValueEmpty(clavienDindo.ClavienDindo))
                        {
                            worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                            worksheet.Cells[row, 2].Value = pat.PatientID;
                            worksheet.Cells[row, 3].Value = caseData.CaseID;
                            worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                            worksheet.Cells[row, 5].Value = clavienDindo.ClavienDindo;

                            row++;
                        }
                    });
                });
            });
        }

        /// <summary>
        /// Writes one row per case with any postoperative histology value, in columns 5 to 14.
        /// </summary>
        private void FillPostoperativeHistology(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    // The ten fields tested here are exactly the ten fields written below. A row
                    // appears as soon as any one of them is not empty, and the others may still be
                    // empty in that row.
                    if (!Utils.isValueEmpty(caseData.IncidentalFinding) || !Utils.isValueEmpty(caseData.pT) || !Utils.isValueEmpty(caseData.pN) || !Utils.isValueEmpty(caseData.pM) || !Utils.isValueEmpty(caseData.postGleason1) ||
                        !Utils.isValueEmpty(caseData.postGleason2) || !Utils.isValueEmpty(caseData.NodesTaken) || !Utils.isValueEmpty(caseData.NodesInvolved) || !Utils.isValueEmpty(caseData.MarginStatus) || !Utils.isValueEmpty(caseData.MarginStatusFocal))
                    {
                        worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                        worksheet.Cells[row, 2].Value = pat.PatientID;
                        worksheet.Cells[row, 3].Value = caseData.CaseID;
                        worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                        worksheet.Cells[row, 5].Value = caseData.IncidentalFinding;
                        worksheet.Cells[row, 6].Value = caseData.pT;
                        worksheet.Cells[row, 7].Value = caseData.pN;
                        worksheet.Cells[row, 8].Value = caseData.pM;
                        worksheet.Cells[row, 9].Value = caseData.postGleason1;
                        worksheet.Cells[row, 10].Value = caseData.postGleason2;
                        worksheet.Cells[row, 11].Value = caseData.NodesTaken;
                        worksheet.Cells[row, 12].Value = caseData.NodesInvolved;
                        worksheet.Cells[row, 13].Value = caseData.MarginStatus;
                        worksheet.Cells[row, 14].Value = caseData.MarginStatusFocal;

                        row++;
                    }
                });
            });
        }

        /// <summary>
        /// Writes one row per radiotherapy row of each case, in twelve columns. The start and end
        /// dates are in columns 8 and 12.
        /// </summary>
        private void FillRadiotherapy(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    caseData.GetRadiotherapiesRows().ToList().ForEach(radiotherapy =>
                    {
                        // All eight radiotherapy fields written below are tested. A radiotherapy
                        // row is dropped only when every one of them is empty.
                        if (!Utils.isValueEmpty(radiotherapy.RadiotherapyType) || !Utils.isValueEmpty(radiotherapy.RadiotherapyTime) || !Utils.isValueEmpty(radiotherapy.RadiotherapyIntent) || !Utils.isValueEmpty(radiotherapy.RadiotherapyInitiation) ||
                            !Utils.isValueEmpty(radiotherapy.Dose) || !Utils.isValueEmpty(radiotherapy.Fraction) || !Utils.isValueEmpty(radiotherapy.OngoingRadio) || !Utils.isValueEmpty(radiotherapy.RadiotherapyEnd))
                        {
                            worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                            worksheet.Cells[row, 2].Value = pat.PatientID;
                            worksheet.Cells[row, 3].Value = caseData.CaseID;
                            worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                            worksheet.Cells[row, 5].Value = radiotherapy.RadiotherapyType;
                            worksheet.Cells[row, 6].Value = radiotherapy.RadiotherapyTime;
                            worksheet.Cells[row, 7].Value = radiotherapy.RadiotherapyIntent;
                            worksheet.Cells[row, 8].Value = Utils.FormatDateEvenIfItIsMinValue(radiotherapy.RadiotherapyInitiation);
                            worksheet.Cells[row, 9].Value = radiotherapy.Dose;
                            worksheet.Cells[row, 10].Value = radiotherapy.Fraction;
                            worksheet.Cells[row, 11].Value = radiotherapy.OngoingRadio;
                            worksheet.Cells[row, 12].Value = Utils.FormatDateEvenIfItIsMinValue(radiotherapy.RadiotherapyEnd);

                            row++;
                        }
                    });
                });
            });
        }

        /// <summary>
        /// Writes CTCAE grades paired with domains for each radiotherapy row. The grade and domain
        /// lists are combined as a cross product, not matched by position.
        /// </summary>
        private void FillCTCAE(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    caseData.GetRadiotherapiesRows().ToList().ForEach(radiotherapy =>
                    {
                        // Every grade is paired with every domain of the same radiotherapy row.
                        // For example, two grades and three domains give up to six rows, and a
                        // radiotherapy row with no grades or no domains gives none.
                        radiotherapy.GetCTCAEGradesRows().ToList().ForEach(ctcae => {
                            radiotherapy.GetDomainsRows().ToList().ForEach(domain =>
                            {
                                // A pair is written if either the grade or the domain is not
                                // empty, so a pair may show a grade with an empty domain or the
                                // reverse.
                                if (!Utils.isValueEmpty(ctcae.CTCAEGrade) || !Utils.isValueEmpty(domain.Domain))
                                {
                                    worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                                    worksheet.Cells[row, 2].Value = pat.PatientID;
                                    worksheet.Cells[row, 3].Value = caseData.CaseID;
                                    worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                                    worksheet.Cells[row, 5].Value = ctcae.CTCAEGrade;
                                    worksheet.Cells[row, 6].Value = domain.Domain;

                                    row++;
                                }
                            });
                        });
                    });
                });
            });
        }

        /// <summary>
        /// Writes one row per treatment row of each case, in columns 5 to 10. Initiation and end
        /// dates are in columns 8 and 10.
        /// </summary>
        private void FillTreatment(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    caseData.GetTreatmentRows().ToList().ForEach(treatment =>
                    {
                        // The six fields tested are the six written below. A treatment row with
                        // all of them empty is skipped and uses no row.
                        if (!Utils.isValueEmpty(treatment.TreatmentType) || !Utils.isValueEmpty(treatment.TreatmentTime) || !Utils.isValueEmpty(treatment.TreatmentIntent) || !Utils.isValueEmpty(treatment.TreatmentInitiation) ||
                            !Utils.isValueEmpty(treatment.OngoingTreatment) || !Utils.isValueEmpty(treatment.TreatmentEnd))
                        {
                            worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                            worksheet.Cells[row, 2].Value = pat.PatientID;
                            worksheet.Cells[row, 3].Value = caseData.CaseID;
                            worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                            worksheet.Cells[row, 5].Value = treatment.TreatmentType;
                            worksheet.Cells[row, 6].Value = treatment.TreatmentTime;
                            worksheet.Cells[row, 7].Value = treatment.TreatmentIntent;
                            worksheet.Cells[row, 8].Value = Utils.FormatDateEvenIfItIsMinValue(treatment.TreatmentInitiation);
                            worksheet.Cells[row, 9].Value = treatment.OngoingTreatment;
                            worksheet.Cells[row, 10].Value = Utils.FormatDateEvenIfItIsMinValue(treatment.TreatmentEnd);

                            row++;
                        }
                    });
                });
            });
        }

        /// <summary>
        /// Writes one row per follow-up row, in fifteen columns. Dates alternate with the status
        /// fields they belong to, in columns 5, 9, 11 and 13.
        /// </summary>
        private void FillFollowUp(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCaseRows().ToList().ForEach(caseData =>
                {
                    caseData.GetFollowUpRows().ToList().ForEach(followUp =>
                    {
                        // The eleven tested fields match the eleven written below. A follow-up row
                        // is exported when any one of them is not empty.
                        if (!Utils.isValueEmpty(followUp.FollowUpDate) || !Utils.isValueEmpty(followUp.LifeStatus) || !Utils.isValueEmpty(followUp.FollowUpPSA) || !Utils.isValueEmpty(followUp.LocalRecurrence) ||
                            !Utils.isValueEmpty(followUp.DateRecurrence) || !Utils.isValueEmpty(followUp.BiochemicalRecurrence) || !Utils.isValueEmpty(followUp.DateBiochemical) || !Utils.isValueEmpty(followUp.Metastasis) ||
                            !Utils.isValueEmpty(followUp.DateMetastasis) || !Utils.isValueEmpty(followUp.TumorStatus) || !Utils.isValueEmpty(followUp.SecondaryTumor))
                        {
                            worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                            worksheet.Cells[row, 2].Value = pat.PatientID;
                            worksheet.Cells[row, 3].Value = caseData.CaseID;
                            worksheet.Cells[row, 4].Value = pat.UsernamePCO;
                            worksheet.Cells[row, 5].Value = Utils.FormatDateEvenIfItIsMinValue(followUp.FollowUpDate);
                            worksheet.Cells[row, 6].Value = followUp.LifeStatus;
                            worksheet.Cells[row, 7].Value = followUp.FollowUpPSA;
                            worksheet.Cells[row, 8].Value = followUp.LocalRecurrence;
                            worksheet.Cells[row, 9].Value = Utils.FormatDateEvenIfItIsMinValue(followUp.DateRecurrence);
                            worksheet.Cells[row, 10].Value = followUp.BiochemicalRecurrence;
                            worksheet.Cells[row, 11].Value = Utils.FormatDateEvenIfItIsMinValue(followUp.DateBiochemical);
                            worksheet.Cells[row, 12].Value = followUp.Metastasis;
                            worksheet.Cells[row, 13].Value = Utils.FormatDateEvenIfItIsMinValue(followUp.DateMetastasis);
                            worksheet.Cells[row, 14].Value = followUp.TumorStatus;
                            worksheet.Cells[row, 15].Value = followUp.SecondaryTumor;

                            row++;
                        }
                    });
                });
            });
        }

        /// <summary>
        /// Writes one row per patient with no case loop, so there is no case ID column. UsernamePCO
        /// moves to column 3 and the patient fields take columns 4 to 6.
        /// </summary>
        private void FillPCOInfo(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                        worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                        worksheet.Cells[row, 2].Value = pat.PatientID;
                        worksheet.Cells[row, 3].Value = pat.UsernamePCO;
                        worksheet.Cells[row, 4].Value = pat.StatusPatient;
                        worksheet.Cells[row, 5].Value = pat.PrefferedQuestioningModeID;
                        worksheet.Cells[row, 6].Value = pat.PrefferedLanguageID;
                        // The counter advances per patient, so each patient appears exactly once
                        // here, including patients with no cases.
                        row++;
            });
        }

        /// <summary>
        /// Writes one row per cycle of each patient, in eight columns. Like PCOInfo it has no case
        /// column, so UsernamePCO is in column 3.
        /// </summary>
        private void FillCycle(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                // Cycles hang directly off the patient, not a case. A patient with no cycle rows
                // contributes nothing to this sheet.
                pat.GetCyclesRows().ToList().ForEach(cycle =>
                {
                    worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                    worksheet.Cells[row, 2].Value = pat.PatientID;
                    worksheet.Cells[row, 3].Value = pat.UsernamePCO;
                    worksheet.Cells[row, 4].Value = cycle.CycleName;
                    worksheet.Cells[row, 5].Value = cycle.IsActive;
                    worksheet.Cells[row, 6].Value = Utils.FormatDateEvenIfItIsMinValue(cycle.DateCreated);
                    worksheet.Cells[row, 7].Value = Utils.FormatDateEvenIfItIsMinValue(cycle.Stichtag);
                    worksheet.Cells[row, 8].Value = cycle.CycleInitCauseID;
                    row++;
                });
            });
        }

        /// <summary>
        /// Writes one row per pre-survey, meaning surveys with SurveyID 1. All answers of a survey
        /// go on that survey's row, in columns chosen by question ID.
        /// </summary>
        private void FillPROMpre(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCyclesRows().ToList().ForEach(cycle =>
                {
                    // Only surveys with SurveyID 1 are taken. Other surveys of the same cycle are
                    // ignored here and FillPROMpost picks up SurveyID 2.
                    cycle.GetSurveysRows().ToList().Where(srv => srv.SurveyID == 1).ToList().ForEach(survey =>
                    {
                        worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                        worksheet.Cells[row, 2].Value = pat.PatientID;
                        worksheet.Cells[row, 3].Value = pat.UsernamePCO;
                        worksheet.Cells[row, 4].Value = cycle.CycleID;
                        worksheet.Cells[row, 5].Value = survey.SourceID;
                        worksheet.Cells[row, 6].Value = Utils.FormatDateEvenIfItIsMinValue(survey.DateQuestioning);

                        // Each question of the survey writes into the current row. The row counter
                        // is not advanced inside this loop, so a survey's questions share one row.
                        survey.GetQuestionsRows().ToList().ForEach(question =>
                        {
                            // Only the first answer row is used. If a listed question had no
                            // answer rows, this would be null and the Write call below would throw
                            // on it.
                            var answer = question.GetAnswersRows().FirstOrDefault();

                            // Maps question IDs to column writers. The lambdas capture row and
                            // answer and run straight away, so they see the current survey row.
                            // For example, question "4C" writes into column 12, and "16A" writes
                            // its value to 35 and its text to 36, which is why "16B" starts at 37.
                            // Each key is a distinct delegate, so adding entries never hits a
                            // duplicate key.
                            var insert = new Dictionary<Func<string, bool>, Action>{
                                        {x => x == "1", () => WriteAnswerValue(worksheet, row, 7, answer)},
                                        {x => x == "2", () => WriteAnswerValue(worksheet, row, 8, answer)},
                                        {x => x == "3", () => WriteAnswerValue(worksheet, row, 9, answer)},
                                        {x => x == "4A", () => WriteAnswerValue(worksheet, row, 10, answer)},
                                        {x => x == "4B", () => WriteAnswerValue(worksheet, row, 11, answer)},
                                        {x => x == "4C", () => WriteAnswerValue(worksheet, row, 12, answer)},
                                        {x => x == "4D", () => WriteAnswerValue(worksheet, row, 13, answer)},
                                        {x => x == "4E", () => WriteAnswerValue(worksheet, row, 14, answer)},
                                        {x => x == "5", () => WriteAnswerValue(worksheet, row, 15, answer)},
                                        {x => x == "6A", () => WriteAnswerValue(worksheet, row, 16, answer)},
                                        {x => x == "6B", () => WriteAnswerValue(worksheet, row, 17, answer)},
                                        {x => x == "6C", () => WriteAnswerValue(worksheet, row, 18, answer)},
                                        {x => x == "6D", () => WriteAnswerValue(worksheet, row, 19, answer)},
                                        {x => x == "6E", () => WriteAnswerValue(worksheet, row, 20, answer)},
                                        {x => x == "7", () => WriteAnswerValue(worksheet, row, 21, answer)},
                                        {x => x == "8A", () => WriteAnswerValue(worksheet, row, 22, answer)},
                                        {x => x == "8B", () => WriteAnswerValue(worksheet, row, 23, answer)},
                                        {x => x == "9", () => WriteAnswerValue(worksheet, row, 24, answer)},
                                        {x => x == "10", () => WriteAnswerValue(worksheet, row, 25, answer)},
                                        {x => x == "11", () => WriteAnswerValue(worksheet, row, 26, answer)},
                                        {x => x == "12", () => WriteAnswerValue(worksheet, row, 27, answer)},
                                        {x => x == "13A", () => WriteAnswerValue(worksheet, row, 28, answer)},
                                        {x => x == "13B", () => WriteAnswerValue(worksheet, row, 29, answer)},
                                        {x => x == "13C", () => WriteAnswerValue(worksheet, row, 30, answer)},
                                        {x => x == "13D", () => WriteAnswerValue(worksheet, row, 31, answer)},
                                        {x => x == "13E", () => WriteAnswerValue(worksheet, row, 32, answer)},
                                        {x => x == "14", () => WriteAnswerValue(worksheet, row, 33, answer)},
                                        {x => x == "15", () => WriteAnswerValue(worksheet, row, 34, answer)},
                                        {x => x == "16A", () => WriteAnswerValueAndText(worksheet, row, 35, answer)},
                                        {x => x == "16B", () => WriteAnswerValue(worksheet, row, 37, answer)},
                                        {x => x == "16C", () => WriteAnswerValue(worksheet, row, 38, answer)},
                                        {x => x == "16D", () => WriteAnswerValue(worksheet, row, 39, answer)},
                                        {x => x == "16E", () => WriteAnswerValueAndText(worksheet, row, 40, answer)},
                                        {x => x == "17", () => WriteAnswerValue(worksheet, row, 42, answer)},
                                        {x => x == "18", () => WriteAnswerValue(worksheet, row, 43, answer)},
                                        {x => x == "19", () => WriteAnswerValue(worksheet, row, 44, answer)},
                                        {x => true, () => {} }
                                };

                            //Write data for question
                            insert.First(item => item.Key.Invoke(question.QuestionID)).Value();
                        });

                        // The counter advances once per survey, after all its questions, so the
                        // next survey starts a fresh row.
                        row++;
                    });
                });
            });
        }

        /// <summary>
        /// Writes one row per post-survey, meaning surveys with SurveyID 2. It uses the same column
        /// layout as FillPROMpre up to question 16E, then has extra multi-answer columns for
        /// questions 17 to 20.
        /// </summary>
        private void FillPROMpost(ExcelPackage package, string sheetName, DSPatients data)
        {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[sheetName];

            int row = 2;

            data.Patient.ToList().ForEach(pat =>
            {
                pat.GetCyclesRows().ToList().ForEach(cycle =>
                {
                    // Selects surveys with SurveyID 2. A cycle that has both a pre-survey and a
                    // post-survey appears on both PROM sheets.
                    cycle.GetSurveysRows().ToList().Where(srv => srv.SurveyID == 2).ToList().ForEach(survey =>
                    {
                        worksheet.Cells[row, 1].Value = data.InfoXmlPCO.FirstOrDefault().CenterName;
                        worksheet.Cells[row, 2].Value = pat.PatientID;
                        worksheet.Cells[row, 3].Value = pat.UsernamePCO;
                        worksheet.Cells[row, 4].Value = cycle.CycleID;
                        worksheet.Cells[row, 5].Value = survey.SourceID;
                        worksheet.Cells[row, 6].Value = Utils.FormatDateEvenIfItIsMinValue(survey.DateQuestioning);

                        survey.GetQuestionsRows().ToList().ForEach(question =>
                        {
                            // The full answer array is kept because questions 17 to 20 read both
                            // its first and its last element, not only the first.
                            var answers = question.GetAnswersRows();
                            var answer = answers.FirstOrDefault();

                            // Question IDs are compared as exact, case-sensitive strings. The
                            // catch-all x => true entry means First always finds a match, so an
                            // unlisted ID such as "21" writes nothing instead of throwing.
                            // Questions 17 to 20 each fill two columns, so their start columns
                            // step by two: 17 uses 42 and 43, 18 uses 44 and 45, 19 uses 46 and
                            // 47, and 20 uses 48 and 49.
                            var insert = new Dictionary<Func<string, bool>, Action>{
                                            {x => x == "1", () => WriteAnswerValue(worksheet, row, 7, answer)},
                                            {x => x == "2", () => WriteAnswerValue(worksheet, row, 8, answer)},
                                            {x => x == "3", () => WriteAnswerValue(worksheet, row, 9, answer)},
                                            {x => x == "4A", () => WriteAnswerValue(worksheet, row, 10, answer)},
                                            {x => x == "4B", () => WriteAnswerValue(worksheet, row, 11, answer)},
                                            {x => x == "4C", () => WriteAnswerValue(worksheet, row, 12, answer)},
                                            {x => x == "4D", () => WriteAnswerValue(worksheet, row, 13, answer)},
                                            {x => x == "4E", () => WriteAnswerValue(worksheet, row, 14, answer)},
                                            {x => x == "5", () => WriteAnswerValue(worksheet, row, 15, answer)},
                                            {x => x == "6A", () => WriteAnswerValue(worksheet, row, 16, answer)},
                                            {x => x == "6B", () => WriteAnswerValue(worksheet, row, 17, answer)},
                                            {x => x == "6C", () => WriteAnswerValue(worksheet, row, 18, answer)},
                                            {x => x == "6D", () => WriteAnswerValue(worksheet, row, 19, answer)},
                                            {x => x == "6E", () => WriteAnswerValue(worksheet, row, 20, answer)},
                                            {x => x == "7", () => WriteAnswerValue(worksheet, row, 21, answer)},
                                            {x => x == "8A", () => WriteAnswerValue(worksheet, row, 22, answer)},
                                            {x => x == "8B", () => WriteAnswerValue(worksheet, row, 23, answer)},
                                            {x => x == "9", () => WriteAnswerValue(worksheet, row, 24, answer)},
                                            {x => x == "10", () => WriteAnswerValue(worksheet, row, 25, answer)},
                                            {x => x == "11", () => WriteAnswerValue(worksheet, row, 26, answer)},
                                            {x => x == "12", () => WriteAnswerValue(worksheet, row, 27, answer)},
                                            {x => x == "13A", () => WriteAnswerValue(worksheet, row, 28, answer)},
                                            {x => x == "13B", () => WriteAnswerValue(worksheet, row, 29, answer)},
                                            {x => x == "13C", () => WriteAnswerValue(worksheet, row, 30, answer)},
                                            {x => x == "13D", () => WriteAnswerValue(worksheet, row, 31, answer)},
                                            {x => x == "13E", () => WriteAnswerValue(worksheet, row, 32, answer)},
                                            {x => x == "14", () => WriteAnswerValue(worksheet, row, 33, answer)},
                                            {x => x == "15", () => WriteAnswerValue(worksheet, row, 34, answer)},
                                            {x => x == "16A", () => WriteAnswerValueAndText(worksheet, row, 35, answer)},
                                            {x => x == "16B", () => WriteAnswerValue(worksheet, row, 37, answer)},
                                            {x => x == "16C", () => WriteAnswerValue(worksheet, row, 38, answer)},
                                            {x => x == "16D", () => WriteAnswerValue(worksheet, row, 39, answer)},
                                            {x => x == "16E", () => WriteAnswerValueAndText(worksheet, row, 40, answer)},
                                            {x => x == "17", () => WriteMultipleAnswersWithTexts(worksheet, row, 42, answers)},
                                            {x => x == "18", () => WriteMultipleAnswersWithValueAndText(worksheet, row, 44, answers)},
                                            {x => x == "19", () => WriteMultipleAnswersWithValueAndText(worksheet, row, 46, answers)},
                                            {x => x == "20", () => WriteMultipleAnswersWithValueAndText(worksheet, row, 48, answers)},
                                            {x => true, () => {} }
                                    };

                            //Write data for question
                            insert.First(item => item.Key.Invoke(question.QuestionID)).Value();
                        });

                        // Advancing after the question loop keeps every answer of one post-survey
                        // on the same row.
                        row++;
                    });
                });
            });
        }

        /// <summary>
        /// Puts a single answer's AnswerValue into one cell. The answer must not be null, because
        /// its property is read directly.
        /// </summary>
        private static void WriteAnswerValue(ExcelWorksheet worksheet, int row, int column, DSPatients.AnswersRow answer)
        {

            worksheet.Cells[row, column].Value = answer.AnswerValue;
        }

        /// <summary>
        /// Writes into two adjacent cells, the value at column and the text at column + 1. Callers
        /// therefore leave the next column free, for example 16A uses 35 and 36.
        /// </summary>
        private static void WriteAnswerValueAndText(ExcelWorksheet worksheet, int row, int column, DSPatients.AnswersRow answer)
        {

            worksheet.Cells[row, column].Value = answer.AnswerValue;
            worksheet.Cells[row, column + 1].Value = answer.AnswerText;
        }

        /// <summary>
        /// Uses the first answer's text for column and the last answer's text for column + 1. With
        /// a single answer, both cells come from that one row. For example, for answers A, B and C,
        /// column gets A's text and column + 1 gets C's text, while B is not written.
        /// </summary>
        private static void WriteMultipleAnswersWithTexts(ExcelWorksheet worksheet, int row, int column, DSPatients.AnswersRow[] answers)
        {
            // LastOrDefault returns null on an empty array, so this line needs at least one
            // answer.
            var lastText = answers.LastOrDefault().AnswerText;

            worksheet.Cells[row, column].Value = answers.FirstOrDefault().AnswerText;
            // The last text is reformatted through Utils.FormatDateFromDBString only when
            // Utils.IsValidDateFormatInString accepts it. Otherwise it is written unchanged.
            worksheet.Cells[row, column + 1].Value = Utils.IsValidDateFormatInString(lastText) ? Utils.FormatDateFromDBString(lastText) : lastText;
        }

        /// <summary>
        /// Uses the opposite ends from WriteMultipleAnswersWithTexts: the last answer's value goes
        /// in column and the first answer's text in column + 1. For answers A, B and C, column gets
        /// C's value and column + 1 gets A's text.
        /// </summary>
        private static void WriteMultipleAnswersWithValueAndText(ExcelWorksheet worksheet, int row, int column, DSPatients.AnswersRow[] answers)
        {
            // The first text is read before any cell is written. Like the other helper, this needs
            // a non-empty answer array.
            var firstText = answers.FirstOrDefault().AnswerText;

            worksheet.Cells[row, column].Value = answers.LastOrDefault().AnswerValue;
            // The first text is date-formatted when Utils.IsValidDateFormatInString accepts it,
            // and written as is otherwise.
            worksheet.Cells[row, column + 1].Value = Utils.IsValidDateFormatInString(firstText) ? Utils.FormatDateFromDBString(firstText) : firstText;
        }

    }
}
