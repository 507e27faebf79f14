/*
 * Turns case and patient data loaded through DataManager and several services into binding lists
 * for the UI. These include patient and case ID lists and an export list of primary-tumor "RPE"
 * cases reduced to one case per patient. They also include the conspicuities and documentation
 * deficiencies of one case, and grids that put an "X" wherever a selected case occurs in an
 * indicator's numerator or denominator list or in a yearly matrix column. Every public method
 * creates its own DataManager or service and queries afresh, so nothing is cached between calls.
 * The only state shared between methods is the "X" marker used by the instance grid builders.
 */
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Conspicuities;
using OP.BusinessLayer.Service.Matrix;
using OP.CustomResources.ResourceFiles.KeyData;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.ApplicationData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace OP.BusinessLayer.Service.Patient
{

    public class PatientService
    {
        /// <summary>
        /// Marker written into a grid cell when the selected case is found. Cells without a hit
        /// keep their default in the key-data grid and get string.Empty in the matrix grid.
        /// </summary>
        string _checkedSignIndicator = "X";

        /// <summary>
        /// Adds one entry per CaseRow, so a patient with several cases appears once per case ID, in
        /// the order the data manager returns the cases.
        /// </summary>
        public static BindingList<PatientIDCaseIDModel> GetAllPatientsBindingList()
        {
            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            DataManager dataManager = new DataManager();
            foreach (CaseRow patient in dataManager.GetAllCases())
            {
                PatientIDCaseIDModel patientIdModel = new PatientIDCaseIDModel();

                // The patient ID comes from the case's parent PatientRow, not from the case
                // itself.
                patientIdModel.PatientID = patient.PatientRow.PatientID;
                patientIdModel.CaseID = patient.CaseID;

                bindingList.Add(patientIdModel);
            }

            return bindingList;
        }
        /// <summary>
        /// Builds the export list from the cases counted in the general overview's basic-data
        /// total. It keeps only cases that CommonService.isPrimaryTumor accepts and whose
        /// SurgeryType equals "RPE" exactly (ordinal and case-sensitive), sorts them by patient ID
        /// then case ID, and keeps one case per patient.
        /// </summary>
        public static BindingList<PatientIDCaseIDModel> GetCasesForProPExport()
        {
            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            DataManager dataManager = new DataManager();
            IEnumerable<CaseRow> caseRowsWithPrimaryTumors = dataManager.GetGeneralOverviewStandardDTO().CaseDataIncludedInBasicData_Total.Where(c => CommonService.isPrimaryTumor(c));
            List<CaseRow> caseRowsWithRPESurgeryType = caseRowsWithPrimaryTumors.Where(c => c.SurgeryType == "RPE").ToList();
            // Sorting before removing duplicates fixes the output order. RemoveAll keeps the order
            // of the remaining items, so the result stays ordered by patient ID and then case ID.
            List<CaseRow> sortedDuplicateCaseRowsWithRPESurgeryType = caseRowsWithRPESurgeryType.OrderBy(c => c.PatientRow.PatientID).ThenBy(c => c.CaseID).ToList();
            // Shrinks the list in place; the loop below reads the reduced list.
            RemoveDuplicateRPECasesPerPatient(sortedDuplicateCaseRowsWithRPESurgeryType);

            foreach (CaseRow caseRow in sortedDuplicateCaseRowsWithRPESurgeryType)
            {
                PatientIDCaseIDModel patientIdModel = new PatientIDCaseIDModel();

                patientIdModel.PatientID = caseRow.PatientRow.PatientID;
                patientIdModel.CaseID = caseRow.CaseID;

                bindingList.Add(patientIdModel);
            }

            return bindingList;
        }
        /// <summary>
        /// For each patient with more than one case in the list, keeps the case with the earliest
        /// SurgeryDate and removes that patient's other cases. Example: patient P with C1 (surgery
        /// 2020) and C2 (surgery 2019) keeps only C2. Patients with a single case are untouched.
        /// </summary>
        private static void RemoveDuplicateRPECasesPerPatient(List<CaseRow> casesWithRPESurgeryType)
        {
            // Cheap pre-check; when every patient has at most one case, the list is left as it is.
            bool argHasDuplicatRpeCasesPerPatient = casesWithRPESurgeryType.GroupBy(c => c.PatientRow.PatientID).Any(g => g.Count() > 1);
            if (argHasDuplicatRpeCasesPerPatient)
            {
                // The groups are materialized up front, so the loop walks a separate list while
                // the source list shrinks.
                List<IGrouping<string, CaseRow>> duplicatedPatientRpeCaseGrouping =
                    casesWithRPESurgeryType.GroupBy(c => c.PatientRow.PatientID).Where(g => g.Count() > 1).ToList();

                duplicatedPatientRpeCaseGrouping.ForEach(p =>
                {
                    // OrderBy is stable, so when two cases share the earliest SurgeryDate the one
                    // that comes first in the list wins, which is the lower case ID after the
                    // caller's sort.
                    CaseRow theCaseToKeep = casesWithRPESurgeryType.Where(c => c.PatientRow.PatientID == p.Key).OrderBy(c => c.SurgeryDate).First();
                    IEnumerable<string> notNeededCaseIds =
                        casesWithRPESurgeryType.Where(c => c.PatientRow.PatientID == p.Key && c.CaseID != theCaseToKeep.CaseID).Select(c => c.CaseID);

                    casesWithRPESurgeryType.RemoveAll(c => notNeededCaseIds.Contains(c.CaseID));
                });
            }
        }

        /// <summary>
        /// Returns the data manager's full case list from a fresh DataManager, so each call reloads
        /// the data.
        /// </summary>
        public static List<CaseRow> GetAllCases()
        {
            DataManager dataManager = new DataManager();
            return dataManager.GetAllCases();
        }

        /// <summary>
        /// Searches the freshly loaded case list linearly and returns the first case whose CaseID
        /// matches; List.Find returns null when none matches.
        /// </summary>
        public static CaseRow GetCaseRowByCaseID(string selectedCaseID)
        {
            List<CaseRow> allCaseRows = new List<CaseRow>();
            allCaseRows = GetAllCases();
            CaseRow selectedCase = allCaseRows.Find(f => { return f.CaseID == selectedCaseID; });
            return selectedCase;
        }

        /// <summary>
        /// Loads every conspicuity from ConspicuitiesService and keeps those whose CaseID equals
        /// the argument; the result is an empty list when none match.
        /// </summary>
        public static List<Model.Conspicuities.ConspicuitiesModel> GetConspicuitiesForCase(string selectedCaseID)
        {
            ConspicuitiesService conspicuitiesService = new ConspicuitiesService();
            List<Model.Conspicuities.ConspicuitiesModel> conspicuitiesDataSource = conspicuitiesService.GetAllConspicuitiesDataSource().ToList();
            List<Model.Conspicuities.ConspicuitiesModel> conspicuitiesForCase = conspicuitiesDataSource.Where(c => c.CaseID == selectedCaseID).ToList();
            return conspicuitiesForCase;
        }

        /// <summary>
        /// Works like GetConspicuitiesForCase but reads from DocumentationDeficiencyService; the
        /// deficiencies come back as the same ConspicuitiesModel type.
        /// </summary>
        public static List<Model.Conspicuities.ConspicuitiesModel> GetDefiziteForCase(string selectedCaseID)
        {
            DocumentationDeficiencyService docuDefiziteService = new DocumentationDeficiencyService();
            List<Model.Conspicuities.ConspicuitiesModel> docuDefizitesDataSource = docuDefiziteService.GetAllDocumentationDeficiencyDataSource().ToList();
            List<Model.Conspicuities.ConspicuitiesModel> docuDefizitesForCase = docuDefizitesDataSource.Where(c => c.CaseID == selectedCaseID).ToList();
            return docuDefizitesForCase;
        }
        /// <summary>
        /// Builds the upper grid of the indicator mask from a single read of the key-data DTO. It
        /// adds a row only for indicators whose numerator or denominator list contains the selected
        /// case, so a case found in none of them yields an empty list.
        /// </summary>
        public BindingList<Model.KeyData.KeyDataModel> GetUpperGridBindingListForIndicatorMask(string selectedCaseId)
        {
            DataManager dataManager = new DataManager();
            OP.DataAccesLayer.DTO.KeyDataOfficialDTO keyDataOfficialDTO = dataManager.GetKeyDataStandardDTO();
            BindingList<Model.KeyData.KeyDataModel> upperGridbindinglist = new BindingList<Model.KeyData.KeyDataModel>();

            // Rows are appended in call order, so this sequence fixes the grid's row order.
            // Indicators 1a, 1b1, 1b2, 1b3, 1c and 9 pass null as denominator and are matched on
            // the numerator alone.
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator1aNumerator, null, ResourceKeyData.KN_1a, ResourceKeyData.KennzahlDef_1a);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator1b1Numerator, null, ResourceKeyData.KN_1b1, ResourceKeyData.KennzahlDef_1b1);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator1b2Numerator, null, ResourceKeyData.KN_1b2, ResourceKeyData.KennzahlDef_1b2);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator1b3Numerator, null, ResourceKeyData.KN_1b3, ResourceKeyData.KennzahlDef_1b3);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator1cNumerator, null, ResourceKeyData.KN_1c, ResourceKeyData.KennzahlDef_1c);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator2aNumerator, keyDataOfficialDTO.Indicator2aDenominator, ResourceKeyData.KN_2a, ResourceKeyData.KennzahlDef_2a);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator2bNumerator, keyDataOfficialDTO.Indicator2bDenominator, ResourceKeyData.KN_2b, ResourceKeyData.KennzahlDef_2b);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator3aNumerator, keyDataOfficialDTO.Indicator3aDenominator, ResourceKeyData.KN_3a, ResourceKeyData.KennzahlDef_3a);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator3bNumerator, keyDataOfficialDTO.Indicator3bDenominator, ResourceKeyData.KN_3b, ResourceKeyData.KennzahlDef_3b);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator3cNumerator, keyDataOfficialDTO.Indicator3cDenominator, ResourceKeyData.KN_3c, ResourceKeyData.KennzahlDef_3c);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator4Numerator, keyDataOfficialDTO.Indicator4Denominator, ResourceKeyData.KN_4, ResourceKeyData.KennzahlDef_4);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator5Numerator, keyDataOfficialDTO.Indicator5Denominator, ResourceKeyData.KN_5, ResourceKeyData.KennzahlDef_5);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator6Numerator, keyDataOfficialDTO.Indicator6Denominator, ResourceKeyData.KN_6, ResourceKeyData.KennzahlDef_6);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator7Numerator, keyDataOfficialDTO.Indicator7Denominator, ResourceKeyData.KN_7, ResourceKeyData.KennzahlDef_7);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator8Numerator, keyDataOfficialDTO.Indicator8Denominator, ResourceKeyData.KN_8, ResourceKeyData.KennzahlDef_8);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator9Numerator, null, ResourceKeyData.KN_9, ResourceKeyData.KennzahlDef_9);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator10Numerator, keyDataOfficialDTO.Indicator10Denominator, ResourceKeyData.KN_10, ResourceKeyData.KennzahlDef_10);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator11Numerator, keyDataOfficialDTO.Indicator11Denominator, ResourceKeyData.KN_11, ResourceKeyData.KennzahlDef_11);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator12Numerator, keyDataOfficialDTO.Indicator12Denominator, ResourceKeyData.KN_12, ResourceKeyData.KennzahlDef_12);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator13Numerator, keyDataOfficialDTO.Indicator13Denominator, ResourceKeyData.KN_13, ResourceKeyData.KennzahlDef_13);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator14Numerator, keyDataOfficialDTO.Indicator14Denominator, ResourceKeyData.KN_14, ResourceKeyData.KennzahlDef_14);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator15Numerator, keyDataOfficialDTO.Indicator15Denominator, ResourceKeyData.KN_15, ResourceKeyData.KennzahlDef_15);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator16Numerator, keyDataOfficialDTO.Indicator16Denominator, ResourceKeyData.KN_16, ResourceKeyData.KennzahlDef_16);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator17Numerator, keyDataOfficialDTO.Indicator17Denominator, ResourceKeyData.KN_17, ResourceKeyData.KennzahlDef_17);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator18Numerator, keyDataOfficialDTO.Indicator18Denominator, ResourceKeyData.KN_18, ResourceKeyData.KennzahlDef_18);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator19Numerator, keyDataOfficialDTO.Indicator19Denominator, ResourceKeyData.KN_19, ResourceKeyData.KennzahlDef_19);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator20Numerator, keyDataOfficialDTO.Indicator20Denominator, ResourceKeyData.KN_20, ResourceKeyData.KennzahlDef_20);
            AddKennzahlToListIfPatientIsInCertainKennzahl(upperGridbindinglist, selectedCaseId, keyDataOfficialDTO.Indicator21Numerator, keyDataOfficialDTO.Indicator21Denominator, ResourceKeyData.KN_21, ResourceKeyData.KennzahlDef_21);
            return upperGridbindinglist;
        }
        /// <summary>
        /// Adds one row carrying the indicator number and definition and marks the column(s) where
        /// the case is found. Example: a case found only in the denominator list gives a row with
        /// Nenner "X" and Zaehler left unset. A null numerator list never adds a row, whatever the
        /// denominator holds.
        /// </summary>
        private void AddKennzahlToListIfPatientIsInCertainKennzahl(BindingList<Model.KeyData.KeyDataModel> list, string selectedCaseId, List<CaseRow> zaehlerCase, List<CaseRow> nennerCase, string kennzahlNr, string kennzahlDefinition)
        {
            Model.KeyData.KeyDataModel keydataModel = new Model.KeyData.KeyDataModel();
            keydataModel.Nr = kennzahlNr;
            keydataModel.Kennzahldefinition = kennzahlDefinition;

            // Both lists given: the row is added when the case is in either list, and each column
            // is marked on its own.
            if (zaehlerCase != null && nennerCase != null)
            {
                if (isCaseInCaseList(selectedCaseId, zaehlerCase) || isCaseInCaseList(selectedCaseId, nennerCase))
                {
                    if (isCaseInCaseList(selectedCaseId, zaehlerCase))
                        keydataModel.Zaehler = _checkedSignIndicator;
                    if (isCaseInCaseList(selectedCaseId, nennerCase))
                        keydataModel.Nenner = _checkedSignIndicator;

                    list.Add(keydataModel);
                }
            }
            else if (zaehlerCase != null && nennerCase == null)
            {
                // Numerator-only indicator: the row is added only for a numerator hit.
                if (isCaseInCaseList(selectedCaseId, zaehlerCase))
                {
                    keydataModel.Zaehler = _checkedSignIndicator;

                    list.Add(keydataModel);
                }
            }
        }
        /// <summary>
        /// Counts every row with the given CaseID, scanning the whole list, and reports whether
        /// there is at least one; an empty list gives false.
        /// </summary>
        private bool isCaseInCaseList(string selectedCaseID, List<CaseRow> caseList)
        {
            int countFound = caseList.Where(f => { return f.CaseID == selectedCaseID; }).Count();
            return countFound > 0;
        }

        /// <summary>
        /// Builds one matrix row per year from StartYearMatrix to EndYearMatrix inclusive; for
        /// example 2018 to 2020 gives three rows, and a start after the end gives an empty list.
        /// Each column is "X" when the selected case appears in the matching DTO list with a
        /// DateIntroduce in that row's year.
        /// </summary>
        public BindingList<Model.Matrix.MatrixModel> GetMatrixAtPatientenGridBindingList(string selectedCaseId)
        {
            BindingList<Model.Matrix.MatrixModel> bindingList = new BindingList<Model.Matrix.MatrixModel>();

            DataManager dataManager = new DataManager();
            OP.DataAccesLayer.DTO.GeneralInformationDTO generalInformationDTO = dataManager.GetGeneralInformation();
            OP.DataAccesLayer.DTO.MatrixDTO matrixDTO = dataManager.GetMatrixStandardDTO();
            int startYear = generalInformationDTO.StartYearMatrix;
            int endYear = generalInformationDTO.EndYearMatrix;

            MatrixService matrixService = new MatrixService();
            for (int currentYear = startYear; currentYear <= endYear; currentYear++)
            {
                Model.Matrix.MatrixModel matrixModel = new Model.Matrix.MatrixModel();

                matrixModel.YearRelevant = matrixService.SetRelevantYear(currentYear);
                // The year column is the plain year number as text.
                matrixModel.YearOfPrimaryCases = currentYear.ToString();
                matrixModel.PatientWithFollowUp = GetXorEmptySpace(matrixDTO.PatientWithFollowUp, selectedCaseId, currentYear);
                matrixModel.NumberPrimaryCases = GetXorEmptySpace(matrixDTO.NumberPrimaryCases, selectedCaseId, currentYear);
                matrixModel.DFSAbsolut = GetXorEmptySpace(matrixDTO.DFSAbsolut, selectedCaseId, currentYear);
                matrixModel.OASAbsolut = GetXorEmptySpace(matrixDTO.OASAbsolut, selectedCaseId, currentYear);

                bindingList.Add(matrixModel);
            }

            return bindingList;
        }

        /// <summary>
        /// Returns "X" when caseList holds the selected case with DateIntroduce in aYear, and
        /// otherwise string.Empty. Example: a case introduced in May 2019 gives "X" for 2019 and ""
        /// for 2020.
        /// </summary>
        private string GetXorEmptySpace(List<CaseRow> caseList, string selectedCaseId, int aYear)
        {
            string xorEmpty = string.Empty;

            Func<CaseRow, bool> isSelectedCaseThere = (r) => ((r.DateIntroduce.Year == aYear) && (r.CaseID == selectedCaseId));
            bool isCaseInZaehler = caseList.Where(f => isSelectedCaseThere(f)).Count() > 0;
            if (isCaseInZaehler == true)
            {
                xorEmpty = _checkedSignIndicator;
            }
            return xorEmpty;
        }




    }
}
