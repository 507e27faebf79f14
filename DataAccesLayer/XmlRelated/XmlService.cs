/*
 * Reads patient and tumour-documentation XML exports into the typed DSPatients dataset with LINQ
 * to XML. There are two ways to get a dataset. LoadDataFromTudokXmlIntoDataset and
 * LoadDataFromStudyCasesXmlIntoDataset each build a new one. LoadDataFromSurveysXmlIntoDataset and
 * LoadDataFromProKontinenzXmlIntoDataset change a dataset they are given. Inside one load,
 * patients go in first, then cases, then the case child tables, linked through dictionaries keyed
 * by whitespace-stripped IDs. The ProKontinenz merge matches on OncoBoxPatIDFromPCO, which only
 * the survey merge or the study-cases load fills, so it has to run after one of them.
 * OrderFollowUpsAndOtherRowsInDatasetForTudokXML copies a loaded dataset into a new one in a fixed
 * parent-then-child order. Each public load logs any exception and throws it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using log4net;
using OP.DataAccesLayer.ApplicationData;
using OP.Data;
using OP.Util;

namespace OP.DataAccesLayer.XmlRelated
{
    /// <summary>
    /// Has no instance fields, so one instance can run any number of loads one after another. The
    /// only shared member is the static logger, and each load gets its dictionaries as arguments.
    /// </summary>
    public class XmlService
    {
        /// <summary>
        /// Named after the declaring type; every public load writes caught exceptions here before
        /// throwing them on.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region LoadDataFromTudokXmlIntoDataset

        /// <summary>
        /// Loads a tumour-documentation export into a new dataset. Patients must be added before
        /// cases and cases before their child tables, since each step looks up its parent row in
        /// the dictionaries the earlier step filled.
        /// </summary>
        public DSPatients LoadDataFromTudokXmlIntoDataset(string aSelectedXmlFileName)
        {
            // A fresh dataset, so nothing from an earlier load carries over. The caller gets it
            // only if every step below succeeds.
            DSPatients dsPat = new DSPatients();

            // Maps the whitespace-stripped PatientID to its row. A duplicate ID overwrites the
            // earlier entry, so later cases attach to the last patient with that ID.
            IDictionary<string, DSPatients.PatientRow> patientCaseConnectionsList = new Dictionary<string, DSPatients.PatientRow>();
            // Maps the whitespace-stripped CaseID to its row; child tables look their parent case
            // up here, and an unknown CaseID throws KeyNotFoundException.
            IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList = new Dictionary<string, DSPatients.CaseRow>();
            IDictionary<string, DSPatients.RadiotherapiesRow> radiotherapyAndOtherTablesConnectionsList
                = new Dictionary<string, DSPatients.RadiotherapiesRow>();

            try
            {             
                // XDocument.Load reads the whole file into memory. A missing file or malformed XML
                // throws here, and the catch block below handles it.
                XDocument xmlDoc = XDocument.Load(aSelectedXmlFileName);

                // Element returns null when the root is not named Patienten, and the following
                // Elements call then throws NullReferenceException.
                IEnumerable<XElement> patElements = xmlDoc.Element("Patienten").Elements("Patient");
                // Cases sit directly under each Patient element in this format; the study-cases
                // format nests them deeper.
                IEnumerable<XElement> caseElements = xmlDoc.Element("Patienten").Elements("Patient").Elements("Case");

                // Each InfoXML element directly under the root becomes one InfoXML row; if there
                // are none, no rows are added. This step does not depend on the dictionaries, so
                // its position only affects row order.
                AddToInfoTudokuXMLTable(dsPat, xmlDoc.Element("Patienten").Elements("InfoXML"));
                // Passing false makes every patient a basic row, even one that carries a PCO_Info
                // element.
                AddToPatientsTable(dsPat, patientCaseConnectionsList, patElements, false);
                // Has to follow the patient step: each case looks up its patient in
                // patientCaseConnectionsList, and it fills caseAndOtherTablesConnectionsList for
                // all the steps after it.
                AddToCaseTableFromTudokXml(dsPat, patientCaseConnectionsList, caseAndOtherTablesConnectionsList, caseElements);
                // Each of the following steps makes one pass over all cases for one child table.
                // The tables are therefore filled one after another, not case by case.
                AddToFollowUpTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);

                AddToTumourBoardsTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToClavienDindoTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                // Besides radiotherapy rows, this step adds the CTCAE grade and domain rows that
                // belong to each radiotherapy.
                AddToRadiotherapiesTableAndFillCTCASGradesAndDomains(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToTreatmentBoardsTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToDKGQuestionnaireBoardsTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);

                // Trials and comorbidities are read from inside CaseInformation rather than
                // directly under the Case element.
                AddToTrialsTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToComorbiditiesTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
         
            }
            catch (Exception e)
            {
                log.Error(e);
                // Rethrowing with "throw e" resets the stack trace; the original trace is only in
                // the log entry written just before.
                throw e;
            }

            return dsPat;
        }

        /// <summary>
        /// The sequence may be empty, and then the InfoXML table stays empty.
        /// </summary>
        private void AddToInfoTudokuXMLTable(DSPatients dsPat, IEnumerable<XElement> infoElements)
        {            
            infoElements.ForEach(info =>
            {
                FillInfoXMLTable(dsPat, info);
            });
        }

        private static void FillInfoXMLTable(DSPatients dsPat, XElement info)
        {
            // The date helper receives the element itself, not its text. The two string fields
            // read .Value directly, so a missing NameTudocu or VersionTudocu element throws
            // NullReferenceException.
            DateTime dateXML = Utils.FormatDateFromXML(info.Element("DateXML"));
            string nameTudocu = RTUtils.CStrErr(info.Element("NameTudocu").Value.RemoveWhitespace().ToUpper());
            string versionTudocu = RTUtils.CStrErr(info.Element("VersionTudocu").Value.RemoveWhitespace().ToUpper());

            // Creates an InfoXML row holding the export date, name and version; the row has no
            // parent.
            dsPat.InfoXML.AddInfoXMLRow(dateXML, nameTudocu, versionTudocu);
        }

        /// <summary>
        /// isStudyCasesXmlLoaded picks the row shape: false always stores basic data only; true
        /// also stores survey info when a PCO_Info/Info element exists.
        /// </summary>
        private void AddToPatientsTable(DSPatients dsPat, IDictionary<string, DSPatients.PatientRow> patientCaseConnectionsList,
                                        IEnumerable<XElement> patElements, bool isStudyCasesXmlLoaded)
        {
            // Each Patient element produces exactly one patient row, added in document order.
            patElements.ForEach(p =>
            {
                DSPatients.PatientRow addedPatientRow = null;

                if (!isStudyCasesXmlLoaded)
                {
                    addedPatientRow = AddOnlyBasicInformationToPatientTable(dsPat, p);
                }
                else if(isStudyCasesXmlLoaded)
                {
                    // The PCO_Info/Info check decides, patient by patient, whether the survey
                    // columns are filled from the file or left at their defaults.
                    if (ExistsPCOInfoTagForPatient(p))
                    {
                        addedPatientRow = AddAllPatientInformation(dsPat, p);
                    }
                    else
                    {
                        addedPatientRow = AddOnlyBasicInformationToPatientTable(dsPat, p);
                    } 
                }

                // Uses the first BasicInformation/PatientID found under the patient; a patient
                // without one throws NullReferenceException here.
                string keyToPatientLoaded = p.Descendants("BasicInformation").Elements("PatientID").FirstOrDefault().Value.RemoveWhitespace();
                // The indexer is used instead of Add, so a repeated PatientID replaces the
                // dictionary entry and does not throw.
                patientCaseConnectionsList[keyToPatientLoaded] = addedPatientRow;
            });
        }

        private bool ExistsPCOInfoTagForPatient(XElement p)
        {
            // The null-conditional operator makes a missing PCO_Info give null instead of
            // throwing. Without an Info child the result is null as well.
            var nested = p.Element("PCO_Info")?.Element("Info");

            return nested != null;
        }

        /// <summary>
        /// Fills the survey fields from PCO_Info/Info and sets the PCO flag to true. The caller
        /// checks that the Info element exists; its child elements and name attributes must also be
        /// present, or .Value throws.
        /// </summary>
        private static DSPatients.PatientRow AddAllPatientInformation(DSPatients dsPat, XElement p)
        {
            // No null check is needed here because AddToPatientsTable calls this only after
            // ExistsPCOInfoTagForPatient returned true.
            var nested = p.Element("PCO_Info").Element("Info");

            // Arguments are positional and must follow the generated AddPatientRow column order.
            // The first six come from BasicInformation, where only ZipCode may be missing. The
            // Info values follow, with the PCO flag set to true; the remaining columns get fixed
            // empty or false values.
            return dsPat.Patient.AddPatientRow(
                 RTUtils.CStrErr(p.Descendants("BasicInformation").Elements("PatientID").FirstOrDefault().Value.RemoveWhitespace()),
                 RTUtils.CStrErr(p.Descendants("BasicInformation").Elements("CountryCode").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                 ExistsZipCodeTagForPatient(p) ? RTUtils.CStrErr(p.Descendants("BasicInformation").Elements("ZipCode").FirstOrDefault().Value.RemoveWhitespace()).ToUpper() : string.Empty,
                 Utils.FormatDateFromXML(p.Descendants("BasicInformation").Elements("Birthday").FirstOrDefault()),
                 RTUtils.CStrErr(p.Descendants("BasicInformation").Elements("Gender").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                 Utils.FormatDateFromXML(p.Descendants("BasicInformation").Elements("DateOfDeath").FirstOrDefault()),


                 RTUtils.CStrErr(nested.Element("OncoboxID").Value.RemoveWhitespace()),
                 RTUtils.CStrErr(nested.Element("Name").Value.RemoveWhitespace().ToUpper()),
                 RTUtils.CStrErr(nested.Element("Status").Value.RemoveWhitespace().ToUpper()),
                 RTUtils.CStrErr(nested.Element("Status").Attribute("name").Value.RemoveWhitespace().ToUpper()),
                 true,
                 RTUtils.CInt32ErrIfStrEmptyToMinus999(nested.Element("PrefferedQuestioningMode").Value.RemoveWhitespace().ToUpper()),
                 RTUtils.CStrErr(nested.Element("PrefferedQuestioningMode").Attribute("name").Value.RemoveWhitespace().ToUpper()),
                 RTUtils.CInt32ErrIfStrEmptyToMinus999(nested.Element("PrefferedLanguage").Value.RemoveWhitespace().ToUpper()),
                 RTUtils.CStrErr(nested.Element("PrefferedLanguage").Attribute("name").Value.RemoveWhitespace().ToUpper()),
                 false,
                 string.Empty,
                 string.Empty,
                 string.Empty,
                 string.Empty,
                 false,
                 false,
                 false,
                 false,
                 false,
                 false
             );
        }

        /// <summary>
        /// ZipCode is the only basic field checked for presence. CountryCode, Gender and PatientID
        /// are read through .Value and have to exist.
        /// </summary>
        private static bool ExistsZipCodeTagForPatient(XElement p)
        {
            var zipCodeElement = p.Descendants("BasicInformation").Elements("ZipCode").FirstOrDefault();

            return zipCodeElement != null;
        }

        /// <summary>
        /// Patient row with only basic data: text fields empty, numeric IDs 0 and every flag false.
        /// </summary>
        private static DSPatients.PatientRow AddOnlyBasicInformationToPatientTable(DSPatients dsPat, XElement p)
        {
            // Uses the same six BasicInformation reads as AddAllPatientInformation, so both row
            // kinds agree on the basic columns. Only the survey columns differ.
            return dsPat.Patient.AddPatientRow(RTUtils.CStrErr(p.Descendants("BasicInformation").Elements("PatientID").FirstOrDefault().Value.RemoveWhitespace()),
                                                              RTUtils.CStrErr(p.Descendants("BasicInformation").Elements("CountryCode").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                                                              ExistsZipCodeTagForPatient(p) ? RTUtils.CStrErr(p.Descendants("BasicInformation").Elements("ZipCode").FirstOrDefault().Value.RemoveWhitespace()).ToUpper() : string.Empty,                                                             
                                                              Utils.FormatDateFromXML(p.Descendants("BasicInformation").Elements("Birthday").FirstOrDefault()),
                                                              RTUtils.CStrErr(p.Descendants("BasicInformation").Elements("Gender").FirstOrDefault().Value.RemoveWhitespace()).ToUpper(),
                                                              Utils.FormatDateFromXML(p.Descendants("BasicInformation").Elements("DateOfDeath").FirstOrDefault()),


                                                              string.Empty,
                                                              string.Empty,
                                                              string.Empty,
                                                              string.Empty,
                                                              false,
                                                              0,
                                                              string.Empty,
                                                              0,
                                                              string.Empty,
                                                              false,
                                                              string.Empty,
                                                              string.Empty,
                                                              string.Empty,
                                                              string.Empty,
                                                              false,
                                                              false,
                                                              false,
                                                              false,
                                                              false,
                                                              false
                                                              );
        }

        /// <summary>
        /// Keys are compared with the dictionary's default comparer, which is case-sensitive. The
        /// PatientID read here has to match the key stored in AddToPatientsTable exactly once
        /// whitespace is stripped.
        /// </summary>
        private void AddToCaseTableFromTudokXml(DSPatients dsPat, IDictionary<string, DSPatients.PatientRow> patientCaseConnectionsList,
                                              IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, IEnumerable<XElement> caseElements)
        {
            caseElements.ForEach(c =>
            {
                // A case's parent is the Patient element in this format, so the patient key is
                // read from its sibling BasicInformation.
                string keyToPatient = c.Parent.Element("BasicInformation").Elements("PatientID").FirstOrDefault().Value.RemoveWhitespace();

                AddCasesRows(dsPat, patientCaseConnectionsList, caseAndOtherTablesConnectionsList, c, keyToPatient);
            });
        }

        /// <summary>
        /// The parameter p is the Case element. Each field uses Descendants, which searches the
        /// whole subtree under the case and takes the first match in document order. Every field
        /// read through .Value on FirstOrDefault() has to exist, or the call throws
        /// NullReferenceException and the whole load fails.
        /// </summary>
        private static void AddCasesRows(DSPatients dsPat, IDictionary<string, DSPatients.PatientRow> patientCaseConnectionsList,
                                        IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, XElement p, string KeyToPatient)
        {
            DSPatients.CaseDataTable caseTable = dsPat.Case;

            // Throws KeyNotFoundException if the case's patient was not added first.
            DSPatients.PatientRow aPatientRow = patientCaseConnectionsList[KeyToPatient];

            var caseId = RTUtils.CStrErr(p.Descendants("CaseInformation").Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            var dateDiagnosis = Utils.FormatDateFromXML(p.Descendants("Diagnosis").Elements("DateDiagnosis").FirstOrDefault());

            string icd10 = RTUtils.CStrErr(p.Descendants("Diagnosis").Elements("ICD10").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string basisDiagnosis = RTUtils.CStrErr(p.Descendants("Diagnosis").Elements("BasisDiagnosis").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            // PSALevel goes through FormatStringIfItStartsWithAComma instead of CStrErr and is
            // kept as a string, not converted to a number.
            string psaLevel = Utils.FormatStringIfItStartsWithAComma(p.Descendants("Diagnosis").Elements("PSALevel").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

            string ct = RTUtils.CStrErr(p.Descendants("Diagnosis").Elements("cT").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string cn = RTUtils.CStrErr(p.Descendants("Diagnosis").Elements("cN").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string cm = RTUtils.CStrErr(p.Descendants("Diagnosis").Elements("cM").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

            // Core counts are converted to int here; Percentage below stays a string after the
            // same comma formatting as PSALevel.
            int coresTaken = RTUtils.CInt32ErrIfStrEmptyToMinus999(p.Descendants("Diagnosis").Elements("CoresTaken").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            int coresInvolved = RTUtils.CInt32ErrIfStrEmptyToMinus999(p.Descendants("Diagnosis").Elements("CoresInvolved").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string percentage = Utils.FormatStringIfItStartsWithAComma(p.Descendants("Diagnosis").Elements("Percentage").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            // Incidental finding is never read from the export; it is always stored as false with
            // an empty date.
            bool incidentalFinding = false; string icFindingDate = string.Empty;

            string preGleason1 = RTUtils.CStrErr(p.Descendants("Diagnosis").Elements("preGleason1").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string preGleason2 = RTUtils.CStrErr(p.Descendants("Diagnosis").Elements("preGleason2").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

            // Dates are passed as elements to FormatDateFromXML, as in every other loader in this
            // class.
            DateTime surgeryDate = Utils.FormatDateFromXML(p.Descendants("Surgery").Elements("SurgeryDate").FirstOrDefault());
            string surgeryType = RTUtils.CStrErr(p.Descendants("Surgery").Elements("SurgeryType").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string lymphadenektomie = RTUtils.CStrErr(p.Descendants("Surgery").Elements("Lymphadenectomy").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string method = RTUtils.CStrErr(p.Descendants("Surgery").Elements("SurgicalMethod").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string nervesparing = RTUtils.CStrErr(p.Descendants("Surgery").Elements("Nervesparing").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            // Surgeon1 and Surgeon2 may be missing; the null-conditional operators let a missing
            // element pass null to CStrErr instead of throwing.
            string surgeon1 = RTUtils.CStrErr(p.Descendants("Surgery").Elements("Surgeon1").FirstOrDefault()?.Value.RemoveWhitespace()?.ToUpper());
            string surgeon2 = RTUtils.CStrErr(p.Descendants("Surgery").Elements("Surgeon2").FirstOrDefault()?.Value.RemoveWhitespace()?.ToUpper());

            // Revision comes from SurgeryCourse, the element that also holds the ClavienDindo
            // entries read later.
            string revision = RTUtils.CStrErr(p.Descendants("SurgeryCourse").Elements("Revision").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

            // The PostoperativeHistology fields, including the pathological staging, Gleason
            // values, node counts and margin status, all have to exist under the case.
            string incidentalFindingHistology = RTUtils.CStrErr(p.Descendants("PostoperativeHistology").Elements("IncidentalFinding").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string pT = RTUtils.CStrErr(p.Descendants("PostoperativeHistology").Elements("pT").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string pN = RTUtils.CStrErr(p.Descendants("PostoperativeHistology").Elements("pN").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string pM = RTUtils.CStrErr(p.Descendants("PostoperativeHistology").Elements("pM").FirstOrDefault().Value.RemoveWhitespace()).ToUpper();
            string postGleason1 = RTUtils.CStrErr(p.Descendants("PostoperativeHistology").Elements("postGleason1").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string postGleason2 = RTUtils.CStrErr(p.Descendants("PostoperativeHistology").Elements("postGleason2").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            int nodesTaken = RTUtils.CInt32ErrIfStrEmptyToMinus999(p.Descendants("PostoperativeHistology").Elements("NodesTaken").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            int nodesInvolved = RTUtils.CInt32ErrIfStrEmptyToMinus999(p.Descendants("PostoperativeHistology").Elements("NodesInvolved").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string marginStatus = RTUtils.CStrErr(p.Descendants("PostoperativeHistology").Elements("MarginStatus").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string marginStatusFocal = RTUtils.CStrErr(p.Descendants("PostoperativeHistology").Elements("MarginStatusFocal").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

            // The remaining CaseInformation fields are stored as strings, apart from
            // DateIntroduce, which later decides the case order in
            // OrderFollowUpsAndOtherRowsInDatasetForTudokXML.
            string centerCase = RTUtils.CStrErr(p.Descendants("CaseInformation").Elements("CenterCase").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

            DateTime dateIntroduce = Utils.FormatDateFromXML(p.Descendants("CaseInformation").Elements("DateIntroduce").FirstOrDefault());

            string primaryTumour = RTUtils.CStrErr(p.Descendants("CaseInformation").Elements("PrimaryTumour").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string patientIntroduced = RTUtils.CStrErr(p.Descendants("CaseInformation").Elements("PatientIntroduced").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string consent = RTUtils.CStrErr(p.Descendants("CaseInformation").Elements("Consent").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string psychooncologicalCounseling = RTUtils.CStrErr(p.Descendants("CaseInformation").Elements("PsychooncologicalCounseling").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
            string socialserviceCounseling = RTUtils.CStrErr(p.Descendants("CaseInformation").Elements("SocialserviceCounseling").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

            // Passing aPatientRow as the first argument links the new case to its patient through
            // the dataset relation. The rest are positional and must follow the AddCaseRow column
            // order.
            DSPatients.CaseRow addedCaseRow = caseTable.AddCaseRow(aPatientRow, caseId,
                                                                  dateDiagnosis, icd10, basisDiagnosis, psaLevel, ct,
                                                                  cn, cm, coresTaken, coresInvolved, percentage, incidentalFinding,
                                                                  icFindingDate, preGleason1, preGleason2,
                                                                  surgeryDate, surgeryType, lymphadenektomie,
                                                                  method, nervesparing, surgeon1, RTUtils.CStrErr(surgeon2), revision,
                                                                  RTUtils.CStrErr(incidentalFindingHistology), RTUtils.CStrErr(pT),
                                                                  RTUtils.CStrErr(pN), RTUtils.CStrErr(pM),
                                                                  RTUtils.CStrErr(postGleason1),
                                                                  RTUtils.CStrErr(postGleason2),
                                                                  RTUtils.CInt32ErrIfStrEmptyToMinus999(nodesTaken),
                                                                  RTUtils.CInt32ErrIfStrEmptyToMinus999(nodesInvolved),
                                                                  RTUtils.CStrErr(marginStatus.Trim()),
                                                                  RTUtils.CStrErr(marginStatusFocal.Trim()),
                                                                  RTUtils.CStrErr(centerCase), dateIntroduce, RTUtils.CStrErr(primaryTumour), RTUtils.CStrErr(patientIntroduced),
                                                                  RTUtils.CStrErr(consent), RTUtils.CStrErr(psychooncologicalCounseling), RTUtils.CStrErr(socialserviceCounseling));

            // The key is the CaseID with whitespace stripped but case kept, matching what the
            // child tables read. The stored CaseID column is upper-cased separately. A duplicate
            // CaseID overwrites the earlier entry.
            string KeyToCase = p.Element("CaseInformation").Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace();
            // Assigned after the row is added, so a case that throws while being read leaves no
            // key behind.
            caseAndOtherTablesConnectionsList[KeyToCase] = addedCaseRow;
        }

        /// <summary>
        /// Takes TumourBoard elements that are direct children of each Case element; nested ones
        /// elsewhere are not read.
        /// </summary>
        private void AddToTumourBoardsTable(DSPatients dsPat,
                                    IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, IEnumerable<XElement> caseElements)
        {
            caseElements.Elements("TumourBoard").ForEach(p =>
            {
                // Each child element's parent is its Case element, so the CaseID is read from that
                // case's CaseInformation.
                string keyToCase = p.Parent.Element("CaseInformation").Element("CaseID").Value.RemoveWhitespace();

                // Any number of boards per case is allowed, one row each. An unknown case key
                // throws KeyNotFoundException and stops the load.
                dsPat.TumourBoards.AddTumourBoardsRow(caseAndOtherTablesConnectionsList[keyToCase],
                                                   Utils.FormatDateFromXML(p.Element("BoardDate")),
                                                   RTUtils.CStrErr(p.Element("BoardTime").Value.RemoveWhitespace()).ToUpper());
            });
        }

        private void AddToFollowUpTable(DSPatients dsPat,
                                        IDictionary<string, DSPatients.CaseRow> CaseAndOtherTablesConnectionsList, IEnumerable<XElement> caseElements)
        {
            // Each FollowUp element becomes its own row under the case, so a case can have many
            // follow-ups.
            caseElements.Elements("FollowUp").ForEach(p =>
            {
                string keyToCase = p.Parent.Element("CaseInformation").Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace();

                // All listed child elements are required because their .Value is read directly.
                // The three event dates are handed to the date helper as elements.
                dsPat.FollowUp.AddFollowUpRow(CaseAndOtherTablesConnectionsList[keyToCase],
                                             Utils.FormatDateFromXML(p.Element("FollowUpDate")),
                                             RTUtils.CStrErr(p.Element("LifeStatus").Value.RemoveWhitespace().ToUpper()),
                                             Utils.FormatStringIfItStartsWithAComma(p.Element("FollowUpPSA").Value.RemoveWhitespace().ToUpper()),
                                             RTUtils.CStrErr(p.Element("LocalRecurrence").Value.RemoveWhitespace().ToUpper()),
                                             Utils.FormatDateFromXML(p.Element("DateRecurrence")),

                                             RTUtils.CStrErr(p.Element("BiochemicalRecurrence").Value.RemoveWhitespace().ToUpper()),
                                             Utils.FormatDateFromXML(p.Element("DateBiochemical")),

                                             RTUtils.CStrErr(p.Element("Metastasis").Value.RemoveWhitespace().ToUpper()),
                                             Utils.FormatDateFromXML(p.Element("DateMetastasis")),
                                            
                                             RTUtils.CStrErr(p.Element("TumourStatus").Value.RemoveWhitespace().ToUpper()),
                                             RTUtils.CStrErr(p.Element("SecondaryTumour").Value.RemoveWhitespace().ToUpper()));
            });
        }

        private void AddToClavienDindoTable(DSPatients dsPat,
                                           IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, IEnumerable<XElement> caseElements)
        {
            // The chained Elements calls collect every ClavienDindo under every SurgeryCourse of
            // every case. Each one becomes a row holding only its own text.
            caseElements.Elements("SurgeryCourse").Elements("ClavienDindo").ForEach(p =>
            {
                // ClavienDindo sits under SurgeryCourse, so the case is two levels up.
                var CaseID = p.Parent.Parent.Elements("CaseInformation").Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace();
                dsPat.ClavienDindo.AddClavienDindoRow(caseAndOtherTablesConnectionsList[CaseID], RTUtils.CStrErr(p.Value.RemoveWhitespace().ToUpper()));
            });
        }

        private void AddToRadiotherapiesTableAndFillCTCASGradesAndDomains(DSPatients dsPat,
                                        IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, IEnumerable<XElement> caseElements)
        {
            // Runs once per Radiotherapy element, and the row it adds becomes the parent for that
            // element's grades and domains.
            caseElements.Elements("Radiotherapy").ForEach(radTherapy =>
            {
                string keyToCase = radTherapy.Parent.Element("CaseInformation").Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace();
              
                // The new row is kept in a local variable because the two loops below need it as
                // their parent. Dose, Fraction and OngoingRadio are upper-cased after CStrErr,
                // while the other strings are upper-cased before it.
                var addedRadiotherapyRow = dsPat.Radiotherapies.AddRadiotherapiesRow(caseAndOtherTablesConnectionsList[keyToCase],
                                                                RTUtils.CStrErr(radTherapy.Element("RadiotherapyType").Value.RemoveWhitespace().ToUpper()),
                                                                RTUtils.CStrErr(radTherapy.Element("RadiotherapyTime").Value.RemoveWhitespace().ToUpper()),
                                                                RTUtils.CStrErr(radTherapy.Element("RadiotherapyIntent").Value.RemoveWhitespace().ToUpper()),
                                                                Utils.FormatDateFromXML(radTherapy.Element("RadiotherapyInitiation")),
                                                                RTUtils.CStrErr(radTherapy.Element("Dose").Value.RemoveWhitespace()).ToUpper(),
                                                                RTUtils.CStrErr(radTherapy.Element("Fraction").Value.RemoveWhitespace()).ToUpper(),
                                                                RTUtils.CStrErr(radTherapy.Element("OngoingRadio").Value.RemoveWhitespace()).ToUpper(),
                                                                Utils.FormatDateFromXML(radTherapy.Element("RadiotherapyEnd")));

                // CTCAE grades and domains hang off the radiotherapy row just added, not off the
                // case.
                radTherapy.Elements("CTCAEGrade").ForEach(ctc =>
                {
                    dsPat.CTCAEGrades.AddCTCAEGradesRow(addedRadiotherapyRow, 
                        RTUtils.CStrErr(ctc.Value.RemoveWhitespace()).ToUpper());
                });

                // Any number of Domain elements per radiotherapy, one row each, attached to the
                // same radiotherapy row as the grades.
                radTherapy.Elements("Domain").ForEach(dom =>
                {
                    dsPat.Domains.AddDomainsRow(addedRadiotherapyRow, 
                        RTUtils.CStrErr(dom.Value.RemoveWhitespace()).ToUpper());
                });
            });
        }

        private void AddToTreatmentBoardsTable(DSPatients dsPat, IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, 
                                                IEnumerable<XElement> caseElements)
        {
            // One Treatment row per Treatment element under each case. TreatmentInitiation is read
            // through Elements().FirstOrDefault(), which gives the same first child as Element.
            caseElements.Elements("Treatment").ForEach(p =>
            {
                string keyToCase = p.Parent.Element("CaseInformation").Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace();

                dsPat.Treatment.AddTreatmentRow(caseAndOtherTablesConnectionsList[keyToCase],
                                                RTUtils.CStrErr(p.Element("TreatmentType").Value.RemoveWhitespace().ToUpper()),
                                                RTUtils.CStrErr(p.Element("TreatmentTime").Value.RemoveWhitespace().ToUpper()),
                                                RTUtils.CStrErr(p.Element("TreatmentIntent").Value.RemoveWhitespace().ToUpper()),
                                                Utils.FormatDateFromXML(p.Elements("TreatmentInitiation").FirstOrDefault()),
                                                RTUtils.CStrErr(p.Element("OngoingTreatment").Value.RemoveWhitespace()).ToUpper(),
                                                Utils.FormatDateFromXML(p.Element("TreatmentEnd")));
            });
        }

        private void AddToDKGQuestionnaireBoardsTable(DSPatients dsPat, IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList,
                                                        IEnumerable<XElement> caseElements)
        {
            // Each DKGQuestionnaire element under a case becomes one row with a date, time, PSA
            // string, PSA date and four integer scores.
            caseElements.Elements("DKGQuestionnaire").ForEach(p =>
            {
                string keyToCase = p.Parent.Element("CaseInformation").Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace();

                // The PSA value uses the same comma formatting as the case's PSALevel. The four
                // score fields go through the integer converter.
                dsPat.DKGQuestionnaire.AddDKGQuestionnaireRow(caseAndOtherTablesConnectionsList[keyToCase],
                                                Utils.FormatDateFromXML(p.Element("DateDKGQuestionnaire")),
                                                RTUtils.CStrErr(p.Element("TimeDKGQuestionnaire").Value.RemoveWhitespace().ToUpper()),
                                                Utils.FormatStringIfItStartsWithAComma(p.Element("PSADKGQuestionnaire").Value.RemoveWhitespace().ToUpper()),
                                                Utils.FormatDateFromXML(p.Element("PSADateDKGQuestionnaire")),
                                                RTUtils.CInt32ErrIfStrEmptyToMinus999(p.Element("LifeDKGQuestionnaire").Value.RemoveWhitespace().ToUpper()),
                                                RTUtils.CInt32ErrIfStrEmptyToMinus999(p.Element("HealthDKGQuestionnaire").Value.RemoveWhitespace().ToUpper()),
                                                RTUtils.CInt32ErrIfStrEmptyToMinus999(p.Element("ICIQDKGQuestionnaire").Value.RemoveWhitespace().ToUpper()),
                                                RTUtils.CInt32ErrIfStrEmptyToMinus999(p.Element("IIEFDKGQuestionnaire").Value.RemoveWhitespace().ToUpper()));
            });
        }

        private void AddToTrialsTable(DSPatients dsPat,
                                      IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, IEnumerable<XElement> caseElements)
        {
            // Only Trial elements directly inside a case's CaseInformation are read, and each
            // becomes one row.
            caseElements.Elements("CaseInformation").Elements("Trial").ForEach(p =>
            {
                // Trial and Comorbidities sit inside CaseInformation, so the CaseID is a sibling
                // under the same parent.
                string keyToCase = p.Parent.Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace();

                // The Trial element's own content is passed to the date helper, so the row holds
                // just a date under the case.
                dsPat.Trials.AddTrialsRow(caseAndOtherTablesConnectionsList[keyToCase],
                                          Utils.FormatDateFromXML(p)
                                    );
            });
        }

        private void AddToComorbiditiesTable(DSPatients dsPat,
                                  IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, IEnumerable<XElement> caseElements)
        {
            // Like Trial, each Comorbidities element inside CaseInformation becomes a single row
            // holding its upper-cased text.
            caseElements.Elements("CaseInformation").Elements("Comorbidities").ForEach(p =>
            {
                string keyToCase = p.Parent.Elements("CaseID").FirstOrDefault().Value.RemoveWhitespace();

                dsPat.Comorbidities.AddComorbiditiesRow(caseAndOtherTablesConnectionsList[keyToCase],
                                                        RTUtils.CStrErr(p.Value.RemoveWhitespace().ToUpper())
                                );
            });
        }

        /// <summary>
        /// Builds a new dataset by copying rows via ItemArray in a fixed order: info rows, then
        /// each patient followed by its cases sorted by DateIntroduce and each case's child rows.
        /// Because ItemArray carries the key and foreign-key values, parents are always added
        /// before their children.
        /// </summary>
        public DSPatients OrderFollowUpsAndOtherRowsInDatasetForTudokXML(DSPatients aDSPatienten)
        {
            // The source dataset is read, not changed. Each ItemArray call returns a new array of
            // the row's values, which is added to this result.
            DSPatients res = new DSPatients();

            //InfoXML rows are loaded first
            aDSPatienten.InfoXML.ForEach(row => res.InfoXML.Rows.Add(row.ItemArray));


            // Patients keep their load order; only the rows below each patient are sorted.
            aDSPatienten.Patient.ForEach(p =>
            {
                res.Patient.Rows.Add(p.ItemArray);

                // LINQ OrderBy is stable. For example, cases introduced in 2019 and 2018 come out
                // 2018 first, and two cases with the same DateIntroduce keep their load order.
                p.GetCaseRows()
                 .OrderBy(c => c.DateIntroduce)
                 .ForEach(c =>
                {
                    res.Case.Rows.Add(c.ItemArray);

                    c.GetFollowUpRows()
                        .OrderBy(fur => (-1 * fur.Case_ID + fur.FollowUpDate.ToBinary()))
                        .ForEach(fur => res.FollowUp.Rows.Add(fur.ItemArray));

                    // Comorbidities, Clavien-Dindo and trial rows keep their load order; only the
                    // dated child tables are sorted.
                    c.GetComorbiditiesRows()
                        .ForEach(r => res.Comorbidities.Rows.Add(r.ItemArray));

                    c.GetClavienDindoRows()
                        .ForEach(r => res.ClavienDindo.Rows.Add(r.ItemArray));

                    c.GetTrialsRows()
                        .ForEach(r => res.Trials.Rows.Add(r.ItemArray));

                    // The same date ordering is used for questionnaires, tumour boards, treatments
                    // and radiotherapies, each by its own date column.
                    c.GetDKGQuestionnaireRows()
                        .OrderBy(f => (-1 * f.Case_ID + f.DateDKGQuestionnaire.ToBinary()))
                        .ForEach(r => res.DKGQuestionnaire.Rows.Add(r.ItemArray));
                   
                    c.GetTumourBoardsRows()
                      .OrderBy(f => (-1 * f.Case_ID + f.BoardDate.ToBinary()))
                      .ForEach(r => res.TumourBoards.Rows.Add(r.ItemArray));

                    c.GetTreatmentRows()
                     .OrderBy(f => (-1 * f.Case_ID + f.TreatmentInitiation.ToBinary()))
                     .ForEach(r => res.Treatment.Rows.Add(r.ItemArray));

                    c.GetRadiotherapiesRows()
                     .OrderBy(f => (-1 * f.Case_ID + f.RadiotherapyInitiation.ToBinary()))
                     .ForEach(radiotherapyRow =>
                     {           
                    
                         // The radiotherapy row is added before its domains and grades because
                         // their copied values refer to it.
                         res.Radiotherapies.Rows.Add(radiotherapyRow.ItemArray);

                         // Domains and CTCAE grades are not sorted; they keep the order in which
                         // the radiotherapy loader added them.
                         radiotherapyRow.GetDomainsRows().ForEach(d => res.Domains.Rows.Add(d.ItemArray));
                         radiotherapyRow.GetCTCAEGradesRows().ForEach(d => res.CTCAEGrades.Rows.Add(d.ItemArray));
                     });

                 });
            });

            // Returns a new dataset; the one passed in still has its original row order.
            return res;
        }
        #endregion     

        #region LoadDataFromSurveysXmlIntoDataset
        /// <summary>
        /// Merges a survey export into an existing dataset and changes it in place; the returned
        /// dataset is the one passed in. Patients are matched on PatientID against the survey
        /// OncoboxID, ignoring whitespace and letter case.
        /// </summary>
        public DSPatients LoadDataFromSurveysXmlIntoDataset( DSPatients currentDSFilledFromTudokXML, string _XML_fileNamePCOSurveys)
        {
            // This is the caller's object, not a copy. If an exception is thrown partway, the rows
            // and fields changed before it stay in the caller's dataset.
            DSPatients dsPat = currentDSFilledFromTudokXML;
            XDocument xmlDoc;
            IEnumerable<XElement> pcoInfoElements;

            try
            {
                xmlDoc = XDocument.Load(_XML_fileNamePCOSurveys);

                // Each call appends new InfoXmlPCO rows, so merging the same file twice adds its
                // info rows twice.
                pcoInfoElements = xmlDoc.Element("PCO-Study").Elements("InfoXML");

                AddToInfoXMLPCOTable(dsPat, pcoInfoElements);
                // Center statuses are read from the Center elements inside the same InfoXML
                // elements.
                AddToCenterStatusesTable(dsPat, pcoInfoElements);

                // Patients in this format sit under a Patients wrapper, and each one carries its
                // data in an Info child.
                IEnumerable<XElement> patElements = xmlDoc.Element("PCO-Study").Elements("Patients").Elements("Patient");

                patElements.ForEach(p =>
                {
                    // The Info element and its OncoboxID and Name children are required. The ID is
                    // stored as read here, and upper-casing happens only when comparing.
                    string oncoboxIdFromSurveysXml = RTUtils.CStrErr(p.Element("Info").Element("OncoboxID").Value.RemoveWhitespace());
                    string nameFromSurveysXml = RTUtils.CStrErr(p.Element("Info").Element("Name").Value.RemoveWhitespace());

                    // The existence check and the FirstOrDefault lookup below each scan every
                    // patient row again.
                    if (IsPatientInTudokuDataset(oncoboxIdFromSurveysXml, dsPat))
                    {
                        // The existence check just before guarantees a match, so pat is not null
                        // here. The first matching patient wins if IDs repeat.
                        DSPatients.PatientRow pat = dsPat.Patient.FirstOrDefault(x => x.PatientID.RemoveWhitespace().ToUpper().Equals(oncoboxIdFromSurveysXml.RemoveWhitespace().ToUpper()));

                        XElement infoElement = p.Element("Info");
                        IEnumerable<XElement> cycleElements = p.Elements("Cycle");

                        // Storing the survey ID on the patient is what lets
                        // LoadDataFromProKontinenzXmlIntoDataset find this patient later.
                        pat.OncoBoxPatIDFromPCO = oncoboxIdFromSurveysXml;
                        pat.UsernamePCO = nameFromSurveysXml;
                        pat.StatusPatient = RTUtils.CStrErr(infoElement.Element("Status").Value.RemoveWhitespace().ToUpper());
                        pat.StatusName = RTUtils.CStrErr(infoElement.Element("Status").Attribute("name").Value.RemoveWhitespace().ToUpper());
                        pat.IsPCOPatient = true;
                        // The questioning mode and language each have an integer code in the
                        // element text and a display name in its name attribute.
                        pat.PrefferedQuestioningModeID = RTUtils.CInt32ErrIfStrEmptyToMinus999(infoElement.Element("PrefferedQuestioningMode").Value.RemoveWhitespace().ToUpper());
                        pat.PrefferedQuestioningModeName = RTUtils.CStrErr(infoElement.Element("PrefferedQuestioningMode").Attribute("name").Value.RemoveWhitespace().ToUpper());
                        pat.PrefferedLanguageID = RTUtils.CInt32ErrIfStrEmptyToMinus999(infoElement.Element("PrefferedLanguage").Value.RemoveWhitespace().ToUpper());
                        pat.PrefferedLanguageName = RTUtils.CStrErr(infoElement.Element("PrefferedLanguage").Attribute("name").Value.RemoveWhitespace().ToUpper());

                        // Cycles are appended under the matched patient, so running the merge
                        // again for the same patient adds its cycles a second time.
                        FillPCOCyclesSurveysQuestionsAnswersTables(cycleElements, pat, dsPat);
                    }
                    else if(!IsPatientInTudokuDataset(oncoboxIdFromSurveysXml, dsPat))
                    {
                        // An unmatched survey patient goes to the not-found list, and its cycles
                        // and surveys are not read.
                        AddToPatientPCONotInTudok(dsPat, oncoboxIdFromSurveysXml, nameFromSurveysXml);
                        log.Info($"Patient {oncoboxIdFromSurveysXml} von EPIC XML ist nicht drinn in Tudoku XML !!!");
                    }
                });

            }
            catch (Exception e)
            {
                log.Error(e);
                throw e;
            }

            return dsPat;
        }

        private void AddToPatientPCONotInTudok(DSPatients dsPat, string patIdFromPCOXml, string usernameFromPCOXml)
        {
            // Stores only the survey ID and the user name; no link to any patient row exists.
            dsPat.PatientPCONotInTudok.AddPatientPCONotInTudokRow(patIdFromPCOXml, usernameFromPCOXml);
        }

        private static bool IsPatientInTudokuDataset(string oncoboxIdFromXml, DSPatients dsPat)
        {
            // Linear scan over all patients for each lookup, so a merge costs patients times
            // survey entries.
            return dsPat.Patient.ToList().Exists(x => x.PatientID.RemoveWhitespace().ToUpper().Equals(oncoboxIdFromXml.RemoveWhitespace().ToUpper()));
        }

        private static bool IsPatientInPCODataset(string oncoboxIdFromProKontinenzXml, DSPatients dsPat)
        {
            // Matches on OncoBoxPatIDFromPCO, which only the survey merge sets; patients the merge
            // did not reach keep the value from their row creation.
            return dsPat.Patient.ToList().Exists(x => x.OncoBoxPatIDFromPCO.RemoveWhitespace().ToUpper().Equals(oncoboxIdFromProKontinenzXml.RemoveWhitespace().ToUpper()));
        }

        /// <summary>
        /// Public and also used by the study-cases load. Each Center child is read through
        /// Elements().FirstOrDefault(), so when an InfoXML holds several Center elements only the
        /// first one counts.
        /// </summary>
        public void AddToInfoXMLPCOTable(DSPatients dsPat, IEnumerable<XElement> pcoInfoElements)
        {
            pcoInfoElements.ForEach(info =>
            {
                DateTime dateGenerated = Utils.FormatDateFromXML(info.Elements("DateGenerated").FirstOrDefault());
                string centerName = RTUtils.CStrErr(info.Elements("Center").Elements("CenterName").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                // The language has a display name in its name attribute and an integer ID in its
                // text. Movember status is read the same way.
                string languageName = RTUtils.CStrErr(info.Elements("Center").Elements("Language").Attributes("name").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                int  languageID = RTUtils.CInt32ErrIfStrEmptyToMinus999(info.Elements("Center").Elements("Language").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                string membershipStatus = RTUtils.CStrErr(info.Elements("Center").Elements("MovemberStatus").Attributes("name").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                int membershipID = RTUtils.CInt32ErrIfStrEmptyToMinus999(info.Elements("Center").Elements("MovemberStatus").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                dsPat.InfoXmlPCO.AddInfoXmlPCORow(dateGenerated, centerName, languageName, languageID, membershipStatus, membershipID);
            });
        }

        private static void AddToCenterStatusesTable(DSPatients dsPat, IEnumerable<XElement> elements)
        {
            // Collects every Status under every Center/Statuses of all given info elements. The
            // rows take no parent, so they are not tied to a particular InfoXmlPCO row.
            elements.Elements("Center").Elements("Statuses").Elements("Status").ForEach(item =>
            {
                // As elsewhere in this format, the name attribute holds the display name and the
                // element text holds the numeric ID.
                string statusName = RTUtils.CStrErr(item.Elements("StatusName").Attributes("name").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                int statusID = RTUtils.CInt32ErrIfStrEmptyToMinus999(item.Elements("StatusName").FirstOrDefault().Value.RemoveWhitespace().ToUpper());
                DateTime statusStartDate = Utils.FormatDateFromXML(item.Elements("StatusStartDate").FirstOrDefault());
                DateTime statusEndDate = Utils.FormatDateFromXML(item.Elements("StatusEndDate").FirstOrDefault());
             
                dsPat.CenterStatuses.AddCenterStatusesRow(statusName, statusID, statusStartDate, statusEndDate);
            });
        }

        /// <summary>
        /// Each cycle gets a row under the patient, and its surveys, scores, questions and answers
        /// are added under that cycle row.
        /// </summary>
        private static void FillPCOCyclesSurveysQuestionsAnswersTables(IEnumerable<XElement> cycleElements, DSPatients.PatientRow pat, DSPatients dsPat)
        {
            // Each Cycle element needs an Info child with CycleName, IsActive, DateCreated,
            // Stichtag and CycleInitCause, or the .Value and Attribute reads throw.
            cycleElements.ForEach(cycle =>
            {
                string cycleName = RTUtils.CStrErr(cycle.Element("Info").Element("CycleName").Attribute("name").Value.RemoveWhitespace().ToUpper());
                int cycleNr = RTUtils.CInt32ErrIfStrEmptyToMinus999(cycle.Element("Info").Element("CycleName").Value.RemoveWhitespace().ToUpper());
                bool isActive = Utils.GetBool(cycle.Element("Info").Element("IsActive").Value.RemoveWhitespace().ToUpper());
                DateTime dateCreated = Utils.FormatDateFromXML(cycle.Element("Info").Element("DateCreated"));
                DateTime stichtag = Utils.FormatDateFromXML(cycle.Element("Info").Element("Stichtag"));
                string cycleInitCauseName = RTUtils.CStrErr(cycle.Element("Info").Element("CycleInitCause").Attribute("name").Value.RemoveWhitespace().ToUpper());
                int cycleInitCauseID = RTUtils.CInt32ErrIfStrEmptyToMinus999(cycle.Element("Info").Element("CycleInitCause").Value.RemoveWhitespace().ToUpper());

                // The patient row passed in becomes the parent of the cycle. Surveys are filled
                // only after the cycle row exists so they can reference it.
                DSPatients.CyclesRow addedCycleRow = dsPat.Cycles.AddCyclesRow(pat,  cycleName, cycleNr, isActive, dateCreated, stichtag, cycleInitCauseID, cycleInitCauseName);

                FillPCOSurveysTable(dsPat,  cycle, addedCycleRow);
            });
        }

        private static void FillPCOSurveysTable(DSPatients dsPat,  XElement cycle, DSPatients.CyclesRow addedCycleRow)
        {
            // Each Survey element in the cycle becomes one Surveys row, and its scores and
            // questions are then added under it.
            cycle.Elements("Survey").ForEach(survey =>
            {
                // The Id element's text is the survey ID and its name attribute is the survey
                // name.
                int surveyId = RTUtils.CInt32ErrIfStrEmptyToMinus999(survey.Element("Id").Value.RemoveWhitespace().ToUpper());
                string surveyName = RTUtils.CStrErr(survey.Element("Id").Attribute("name").Value.RemoveWhitespace().ToUpper());
                // cyclePhase is optional; without the attribute the row gets Utils.EmptyInt.
                int cyclePhase = Utils.EmptyInt;
                if (survey.Element("Id").Attribute("cyclePhase") != null)
                {
                    cyclePhase = RTUtils.CInt32ErrIfStrEmptyToMinus999(survey.Element("Id").Attribute("cyclePhase").Value.RemoveWhitespace().ToUpper());
                }
                // Source and SurveyLanguage follow the same pattern: a numeric code in the text
                // and a display name in the name attribute.
                int sourceCode = RTUtils.CInt32ErrIfStrEmptyToMinus999(survey.Element("Source").Value.RemoveWhitespace().ToUpper());
                string sourceName = RTUtils.CStrErr(survey.Element("Source").Attribute("name").Value.RemoveWhitespace().ToUpper());
                DateTime dateQuestioning = Utils.FormatDateFromXML(survey.Element("DateQuestioning"));

                // Without a SurveyLanguage element the survey is stored with language ID 1 and
                // name "DEUTSCH".
                int surveyLanguageID = 1;
                string surveyLanguageName = "DEUTSCH";

                if (ExistsSurveyLanguageTagForSurvey(survey))
                {
                    surveyLanguageID = RTUtils.CInt32ErrIfStrEmptyToMinus999(survey.Element("SurveyLanguage").Value.RemoveWhitespace().ToUpper());
                    surveyLanguageName = RTUtils.CStrErr(survey.Element("SurveyLanguage").Attribute("name").Value.RemoveWhitespace().ToUpper());
                }

                // Scores and questions are filled only after this call so they can reference the
                // new survey row.
                DSPatients.SurveysRow addedSurveyRow = dsPat.Surveys.AddSurveysRow(addedCycleRow, surveyId, surveyName, cyclePhase, sourceCode, sourceName,
                                                         dateQuestioning, surveyLanguageID, surveyLanguageName);

                FillScoresTable(dsPat, survey, addedSurveyRow);
                FillPCOQuestionsTable(dsPat, survey, addedSurveyRow);
            });
        }

        /// <summary>
        /// Only the element's presence is checked. Once it exists, both its text and its name
        /// attribute are read.
        /// </summary>
        private static bool ExistsSurveyLanguageTagForSurvey(XElement p)
        {
            var nested = p.Element("SurveyLanguage");

            return nested != null;
        }

        private static int GetSurveyLanguageID(XElement element, string name)
        {
            if (!string.IsNullOrEmpty(element.TryGetElementValue(name)))
            {
                return RTUtils.CInt32ErrIfStrEmptyToMinus999(element.Element(name).Value.RemoveWhitespace().ToUpper());
            }
            else
            {
                return 1;
            }
        }

        private static void HasAttributeValue(XAttribute attribute)
        {
          
        }

        private static void FillScoresTable(DSPatients dsPat, XElement survey, DSPatients.SurveysRow addedSurveyRow)
        {
            // Elements() never returns null, so this only guards a missing Scores element; an
            // empty Scores element adds no rows.
            if (survey?.Element("Scores")?.Elements("Score") != null)
            {                
                // The loop variable is named question but holds a Score element, whose Section and
                // Value children are required.
                survey.Element("Scores").Elements("Score").ForEach(question =>
                {
                    // The patient ID is reached through the parent relations survey to cycle to
                    // patient, so it matches the patient the cycle was added under.
                    string patId = addedSurveyRow.CyclesRow.PatientRow.PatientID;
                    string sectionName = RTUtils.CStrErr(question.Element("Section").Attribute("name").Value.RemoveWhitespace().ToUpper());
                    int sectionID = RTUtils.CInt32ErrIfStrEmptyToMinus999(question.Element("Section").Value.RemoveWhitespace().ToUpper());
                    // The score value is converted to decimal through Utils.GetDecimal rather than
                    // the integer converter used for IDs.
                    decimal sectionScore = Utils.GetDecimal(question.Element("Value").Value.RemoveWhitespace().ToUpper());
                    // The age is the indicator year minus the birth year, with no month or day
                    // taken into account. For example, indicator year 2020 and birthday in
                    // December 1950 give 70.
                    int age = GetAge(addedSurveyRow);
                    string compID = string.Empty;
                    string points = string.Empty;

                    // Every score row gets the survey ID from the parent row, the flag true, and
                    // empty compID and points.
                    DSPatients.SectionScoresRow scoreRow = dsPat.SectionScores.AddSectionScoresRow(addedSurveyRow, patId, age, addedSurveyRow.SurveyID, sectionName, sectionID,
                                                                                                   sectionScore, true, compID, points);
                });
            }
        }

        private static int GetAge(DSPatients.SurveysRow srv)
        {
            // A new DataManager is created on each call, which happens once per score row.
            DataManager dm = new DataManager();
            int actualYear = dm.GetIndicatorYear();

            // Uses only the year part of Birthday and the indicator year; the full dates are not
            // compared.
            int age = actualYear - srv.CyclesRow.PatientRow.Birthday.Year;

            return age;
        }

        private static void FillPCOQuestionsTable(DSPatients dsPat, XElement survey, DSPatients.SurveysRow addedSurveyRow)
        {
            // Questions may appear both inside a Questions wrapper and directly under the survey;
            // both sets are read and added.
            if (survey?.Element("Questions")?.Elements("Question") != null)
            {
                // Questions inside the wrapper are processed first, so their rows come before
                // those of questions placed directly under the survey.
                IEnumerable<XElement> questionTag = survey.Element("Questions").Elements("Question");
                FillQuestions(dsPat, addedSurveyRow, questionTag);
            }

            // This check is always true for a non-null survey because Elements() returns a
            // possibly empty sequence, not null.
            if (survey?.Elements("Question") != null)
            {
                IEnumerable<XElement> questionTag = survey.Elements("Question");
                FillQuestions(dsPat, addedSurveyRow, questionTag);
            }
        }

        private static void FillQuestions(DSPatients dsPat, DSPatients.SurveysRow addedSurveyRow, IEnumerable<XElement> questionTag)
        {
            // Each question needs Section with a name attribute and Nr, and it becomes one
            // Questions row under the survey.
            questionTag.ForEach(question =>
            {
                string sectionName = RTUtils.CStrErr(question.Element("Section").Attribute("name").Value.RemoveWhitespace().ToUpper());
                int sectionId = RTUtils.CInt32ErrIfStrEmptyToMinus999(question.Element("Section").Value.RemoveWhitespace().ToUpper());
                string nrQuestion = RTUtils.CStrErr(question.Element("Nr").Value.RemoveWhitespace().ToUpper());

                DSPatients.QuestionsRow questionRow = dsPat.Questions.AddQuestionsRow(addedSurveyRow, sectionName, sectionId, nrQuestion);

                // Answers are added only after the question row exists, because each answer
                // references it.
                FillPCOAnswersTable(dsPat, question, questionRow);
            });
        }

        private static void FillPCOAnswersTable(DSPatients dsPat, XElement question, DSPatients.QuestionsRow addedQuestionRow)
        {
            // A question without Answer elements simply has no answer rows. Each answer needs
            // Value and Text children.
            question.Elements("Answer").ForEach(item =>
            {
                int answerValue = RTUtils.CInt32ErrIfStrEmptyToMinus999(item.Element("Value").Value.RemoveWhitespace().ToUpper());
                string   answerText = RTUtils.CStrErr(item.Element("Text").Value.RemoveWhitespace().ToUpper());
                DSPatients.AnswersRow  answerRow = dsPat.Answers.AddAnswersRow(addedQuestionRow, answerValue, answerText);               
            });
        }
        #endregion

        #region LoadDataFromStudyCasesXmlIntoDataset
        /// <summary>
        /// Loads a combined export holding both tumour and survey data into a new dataset. Patients
        /// are added with survey info where present, then cases, then child tables, then cycles.
        /// </summary>
        public DSPatients LoadDataFromStudyCasesXmlIntoDataset(string aSelectedXmlFileName)
        {
            // A new dataset, as in the tumour-only load. The dictionaries do the same job here,
            // and only the XML paths and the survey steps differ.
            DSPatients dsPat = new DSPatients();

            IDictionary<string, DSPatients.PatientRow> patientCaseConnectionsList = new Dictionary<string, DSPatients.PatientRow>();
            IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList = new Dictionary<string, DSPatients.CaseRow>();
            IDictionary<string, DSPatients.RadiotherapiesRow> radiotherapyAndOtherTablesConnectionsList
                = new Dictionary<string, DSPatients.RadiotherapiesRow>();

            XDocument xmlDoc;
            IEnumerable<XElement> patElements;
            IEnumerable<XElement> caseElements;
            IEnumerable<XElement> pcoInfoElements;

            try
            {
                xmlDoc = XDocument.Load(aSelectedXmlFileName);

                // Patients sit under a Patients wrapper below the root Tudok_PCOStudy, and the
                // basic data is read from their descendants.
                patElements = xmlDoc.Element("Tudok_PCOStudy").Elements("Patients").Elements("Patient");
                // In this format cases sit under Patient/Tudok_Info/StudyCases, so the shared
                // child-table loaders still reach the Case element through Parent.
                caseElements = xmlDoc.Element("Tudok_PCOStudy").Elements("Patients")
                    .Elements("Patient")
                    .Elements("Tudok_Info") 
                    .Elements("StudyCases")
                    .Elements("Case");

                // The survey info uses PCO_InfoXML here, while the tumour info below uses
                // Tudok_InfoXML. The same two loaders handle them.
                pcoInfoElements = xmlDoc.Element("Tudok_PCOStudy").Elements("PCO_InfoXML");

                AddToInfoTudokuXMLTable(dsPat, xmlDoc.Element("Tudok_PCOStudy").Elements("Tudok_InfoXML"));
                AddToInfoXMLPCOTable(dsPat, pcoInfoElements);
                AddToCenterStatusesTable(dsPat, pcoInfoElements);

                // Passing true lets patients with PCO_Info/Info get their survey columns,
                // including the survey ID, when the row is added.
                AddToPatientsTable(dsPat, patientCaseConnectionsList, patElements, true);
                // Uses the study-cases case loader because the case is nested differently; every
                // later step is shared with the tumour-only load.
                AddToCaseTableFromStudyCasesXml(dsPat, patientCaseConnectionsList, caseAndOtherTablesConnectionsList, caseElements);
                AddToFollowUpTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToTumourBoardsTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToClavienDindoTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToRadiotherapiesTableAndFillCTCASGradesAndDomains(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToTreatmentBoardsTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToDKGQuestionnaireBoardsTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);

                AddToTrialsTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);
                AddToComorbiditiesTable(dsPat, caseAndOtherTablesConnectionsList, caseElements);

                // Cycles are read after all patients exist, matching PCO_Info/Info/OncoboxID
                // against the OncoboxID stored on the patient row when it was added.
                patElements.ForEach(p =>
                {
                    if (ExistsPCOInfoTagForPatient(p))
                    {
                        string patIdFromSurveysXml = RTUtils.CStrErr(p.Element("PCO_Info").Element("Info").Element("OncoboxID").Value.RemoveWhitespace());

                        // The lookup compares by survey ID, not PatientID, so only patients added
                        // with PCO_Info survey columns can match.
                        DSPatients.PatientRow pat = dsPat.Patient.FirstOrDefault(x => x.OncoBoxPatIDFromPCO.RemoveWhitespace().ToUpper().Equals(patIdFromSurveysXml.RemoveWhitespace().ToUpper()));
                        // Collects Cycle elements from every PCO_Info child of the patient, not
                        // only from the first one.
                        IEnumerable<XElement> cycleElements = p.Elements("PCO_Info").Elements("Cycle");

                        FillPCOCyclesSurveysQuestionsAnswersTables(cycleElements, pat, dsPat);
                    }
                });

            }
            catch (Exception e)
            {
                log.Error(e);
                throw e;
            }

            return dsPat;
        }

        private void AddToCaseTableFromStudyCasesXml(DSPatients dsPat, IDictionary<string, DSPatients.PatientRow> patientCaseConnectionsList,
                                                    IDictionary<string, DSPatients.CaseRow> caseAndOtherTablesConnectionsList, IEnumerable<XElement> caseElements)
        {
            // Each case is added through the same AddCasesRows as the tumour-only load, so both
            // formats produce identical case rows.
            caseElements.ForEach(c =>
            {
                // A case here is three levels below Patient (StudyCases, Tudok_Info), so the key
                // is read three parents up.
                string keyToPatient = c.Parent.Parent.Parent.Element("BasicInformation").Elements("PatientID").FirstOrDefault().Value.RemoveWhitespace();

                AddCasesRows(dsPat, patientCaseConnectionsList, caseAndOtherTablesConnectionsList, c, keyToPatient);
            });
        }

        #endregion

        /// <summary>
        /// Merges a continence-study export into an existing dataset in place. Only patients
        /// already linked by the survey merge, through OncoBoxPatIDFromPCO, are updated; others are
        /// listed as not found.
        /// </summary>
        public DSPatients LoadDataFromProKontinenzXmlIntoDataset(DSPatients currentDSFilledFromTudokXML, string xmlProkontinenz)
        {
            // The caller's dataset is changed in place. Rows and fields set before an exception
            // stay in it.
            DSPatients dsPat = currentDSFilledFromTudokXML;
            XDocument xmlDoc;
            IEnumerable<XElement> infoElements;

            try
            {
                xmlDoc = XDocument.Load(xmlProkontinenz);

                #region Read Generation Info
                // Each InfoXML element under the root ProKontinenz becomes one info row holding
                // only the generation date and the first center name.
                infoElements = xmlDoc.Element("ProKontinenz").Elements("InfoXML");

                infoElements.ForEach(info =>
                {
                    DateTime dateGenerated = Utils.FormatDateFromXML(info.Elements("DateGenerated").FirstOrDefault());
                    string centerName = RTUtils.CStrErr(info.Elements("Center").Elements("CenterName").FirstOrDefault().Value.RemoveWhitespace().ToUpper());

                    // Appended like the survey info rows, so merging the same file twice gives
                    // duplicate info rows.
                    dsPat.InfoXmlProKontinenz.AddInfoXmlProKontinenzRow(dateGenerated, centerName);
                });
                #endregion

                #region Read all Patients
                // Unlike the survey format, each patient's fields are direct children of Patient,
                // with no Info wrapper.
                IEnumerable<XElement> patElements = xmlDoc.Element("ProKontinenz").Elements("Patients").Elements("Patient");

                patElements.ForEach(patientElement =>
                {
                    // OncoboxID and Name are required; the name is upper-cased but the ID is
                    // stored as read.
                    string oncoboxIdFromProKontinenzXml = RTUtils.CStrErr(patientElement.Element("OncoboxID").Value.RemoveWhitespace());
                    string nameFromProKontinenzXml      = RTUtils.CStrErr(patientElement.Element("Name").Value.RemoveWhitespace().ToUpper());

                    // Matching uses the survey ID column, so patients that were never linked by a
                    // survey load go to the not-found list.
                    if (IsPatientInPCODataset(oncoboxIdFromProKontinenzXml, dsPat))
                    {
                        // The match is checked against OncoBoxPatIDFromPCO and the row is looked
                        // up by the same value, so pat is not null here.
                        DSPatients.PatientRow pat = dsPat.Patient.FirstOrDefault(x => x.OncoBoxPatIDFromPCO.RemoveWhitespace().ToUpper().Equals(oncoboxIdFromProKontinenzXml.RemoveWhitespace().ToUpper()));
                   
                        pat.OncoBoxIDProKontinenz      = oncoboxIdFromProKontinenzXml;
                        pat.UsernameProKontinenz       = nameFromProKontinenzXml;
                        // Status has an integer code in its text and a display name in its name
                        // attribute, the same pattern as in the survey format.
                        pat.StatusPatientProKontinenz  = RTUtils.CStrErr(patientElement.Element("Status").Value.RemoveWhitespace().ToUpper());
                        pat.StatusNameProKontinenz     = RTUtils.CStrErr(patientElement.Element("Status").Attribute("name").Value.RemoveWhitespace().ToUpper());
                        pat.IsProKontinenzPatient      = true;
                        // The consent, study, randomisation and T0 to T2 flags are converted with
                        // CBlnErr after upper-casing.
                        pat.ConsentProKontinenz        = RTUtils.CBlnErr(patientElement.Element("Consent").Value.RemoveWhitespace().ToUpper());                      
                        pat.StudyPatientProKontinenz   = RTUtils.CBlnErr(patientElement.Element("StudyPatient").Value.RemoveWhitespace().ToUpper());
                        pat.RandomisationProKontinenz  = RTUtils.CBlnErr(patientElement.Element("Randomisation").Value.RemoveWhitespace().ToUpper());
                        pat.T0ProKontinenz             = RTUtils.CBlnErr(patientElement.Element("T0").Value.RemoveWhitespace().ToUpper());
                        pat.T1ProKontinenz             = RTUtils.CBlnErr(patientElement.Element("T1").Value.RemoveWhitespace().ToUpper());
                        pat.T2ProKontinenz             = RTUtils.CBlnErr(patientElement.Element("T2").Value.RemoveWhitespace().ToUpper());
                    }
                    else if (!IsPatientInPCODataset(oncoboxIdFromProKontinenzXml, dsPat))
                    {
                        // Unmatched patients are recorded with ID and name only, and an info
                        // message naming the ID is logged.
                        dsPat.PatientProKontinenzNotInTudok.AddPatientProKontinenzNotInTudokRow(oncoboxIdFromProKontinenzXml, nameFromProKontinenzXml);
                        log.Info($"Patient {oncoboxIdFromProKontinenzXml} von ProKontinenz XML ist nicht drinn in Tudoku XML !!!");
                    }
                });
                #endregion
            }
            catch (Exception e)
            {
                log.Error(e);
                throw e;
            }

            // Returns the same object that was passed in, now carrying the merged ProKontinenz
            // fields.
            return dsPat;
        }

    }
}
