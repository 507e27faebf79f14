/*
 * Tests the loaders that fill the process-wide patient dataset. The tumour documentation export is
 * loaded first. The PCO survey export and the continence study export are merged onto its
 * patients, and the study-cases export brings patients, cases and surveys in one file. LoadTudok
 * resets the dataset before loading, so each test starts from one file. LoadTudokAndPco adds the
 * indicator year and the surveys on top, in the order ChoiceService uses. The remaining tests
 * cover validation against the embedded schemas and the centre list shipped in the assembly.
 */
using System;
using System.IO;
using System.Linq;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.DataAccesLayer.XmlRelated;
using OP.Util;
using Xunit;

namespace OP.Tests.Data
{
    /// <summary>
    /// Loading the input files the way ChoiceService joins DataManager, XmlService, the validation and
    /// the centre list. The dataset lives in the process-wide singleton, hence one collection.
    /// </summary>
    [Collection("ApplicationData")]
    public class DataLoadingTests
    {
        /// <summary>
        /// Input files are looked up in the Data folder under the test output directory, so they
        /// must be copied there with the build.
        /// </summary>
        private static string Input(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        private static DSPatients LoadTudok()
        {
            DataManager dm = new DataManager();
            // The reset clears whatever an earlier test loaded into the shared dataset.
            dm.ResetApplicationData();
            Assert.True(dm.SaveDataFromTudokuXmlIntoDataset(Input("tudok.xml")));
            return dm.GetDSPatients();
        }

        private static DSPatients LoadTudokAndPco()
        {
            // LoadTudok resets first, so the surveys merge into a freshly loaded tumour
            // documentation.
            LoadTudok();
            DataManager dm = new DataManager();
            // ChoiceService.SaveIndicatorYear: the survey scores need the indicator year.
            dm.SaveGeneralInformation(new GeneralInformationDTO { IndicatorYear = 2020 });
            Assert.True(dm.SaveDataFromSurveystXmlIntoDataset(Input("pco.xml")));
            return dm.GetDSPatients();
        }

        [Fact]
        public void TudokExportFillsPatientsCasesAndChildTablesInOrder()
        {
            DSPatients ds = LoadTudok();

            DSPatients.InfoXMLRow info = new DataManager().GetInfoXml();
            Assert.Equal(new DateTime(2021, 2, 1), info.DateXML);
            Assert.Equal("TUDOKSYS", info.NameTudocu);

            Assert.Equal(new[] { "P1", "P2" }, ds.Patient.Select(p => p.PatientID));
            DSPatients.PatientRow p1 = ds.Patient[0];
            Assert.Equal("DE", p1.CountryCode);
            // Absent values load as DateTime.MinValue, Utils.EmptyInt or an empty string, so
            // callers compare against these rather than checking for DBNull.
            Assert.Equal(DateTime.MinValue, p1.DateOfDeath);
            Assert.False(p1.IsPCOPatient);
            Assert.Equal(string.Empty, ds.Patient[1].ZipCode);

            // Cases of a patient come ordered by DateIntroduce, whatever the file order.
            Assert.Equal(new[] { "C1", "C2" }, p1.GetCaseRows().Select(c => c.CaseID));
            // GetAllCases returns the cases in the same order.
            Assert.Equal(new[] { "C1", "C2" }, new DataManager().GetAllCases().Select(c => c.CaseID));
            // P2 is loaded although it has no case.
            Assert.Empty(ds.Patient[1].GetCaseRows());

            DSPatients.CaseRow c2 = ds.Case.Single(c => c.CaseID == "C2");
            Assert.Same(p1, c2.PatientRow);
            // Decimal values such as the PSA level keep the file's text with a decimal comma and
            // are not parsed on load.
            Assert.Equal("0,5", c2.PSALevel);
            Assert.Equal(Utils.EmptyInt, c2.CoresInvolved);
            Assert.Equal("8;2", c2.PercentageOriginal);
            Assert.Equal("DRA", c2.Surgeon1);
            Assert.Equal(string.Empty, c2.Surgeon2);
            Assert.Equal(new[] { "DIABETES", "COPD" }, c2.GetComorbiditiesRows().Select(r => r.Comorbidity));
            Assert.Equal(new DateTime(2020, 7, 1), c2.GetTrialsRows().Single().Trial);
            Assert.Equal("2", c2.GetClavienDindoRows().Single().ClavienDindo);
            Assert.Equal(6, c2.GetDKGQuestionnaireRows().Single().HealthDKGQuestionnaire);
            Assert.Equal(DateTime.MinValue, c2.GetTreatmentRows().Single().TreatmentEnd);

            // Dated child rows come ordered by their date.
            Assert.Equal(new[] { "PRAE", "POST" }, c2.GetTumourBoardsRows().Select(r => r.BoardTime));
            Assert.Equal(new[] { new DateTime(2020, 12, 1), new DateTime(2021, 6, 1) }, c2.GetFollowUpRows().Select(r => r.FollowUpDate));
            Assert.Equal("0,01", c2.GetFollowUpRows()[0].FollowUpPSA);
            Assert.Equal("TF", c2.GetFollowUpRows()[0].TumorStatus);

            DSPatients.RadiotherapiesRow radio = c2.GetRadiotherapiesRows().Single();
            // CTCAE grades and domains hang under the radiotherapy row, not directly under the
            // case.
            Assert.Equal("1", radio.GetCTCAEGradesRows().Single().CTCAEGrade);
            Assert.Equal(new[] { "GU", "GI" }, radio.GetDomainsRows().Select(r => r.Domain));

            // One properties row per case, all flags down, so every case is good at first.
            Assert.Equal(2, ds.Properties.Count);
            Assert.All(ds.Case, c => Assert.Equal(DateTime.MinValue, c.GetPropertiesRows().Single().Stichtag));
            // No validation has run yet, so both cases count as good after the first validation.
            Assert.Equal(2, new DataManager().GetGoodCasesAfterFirstValidation().Count);
            // Only C2 is a study case, the same single case the study-cases XML test finds with
            // consent.
            Assert.Equal(new[] { "C2" }, new DataManager().GetAllStudyCases().Select(c => c.CaseID));
        }

        [Fact]
        public void PcoSurveysMergeIntoTheLoadedPatients()
        {
            DSPatients ds = LoadTudokAndPco();

            DSPatients.InfoXmlPCORow info = new DataManager().GetInfoXmlPCO();
            Assert.Equal("PCO-T001", info.CenterName);
            Assert.Equal(2, info.MovemberStatusID);
            // The centre has one status, and its end date is empty (DateTime.MinValue).
            DSPatients.CenterStatusesRow status = ds.CenterStatuses.Single();
            Assert.Equal("AKTIV", status.StatusName);
            Assert.Equal(DateTime.MinValue, status.StatusEndDate);

            // Matched on PatientID ignoring case and whitespace ("p1" against "P 1").
            DSPatients.PatientRow p1 = ds.Patient.Single(p => p.PatientID == "P1");
            Assert.True(p1.IsPCOPatient);
            // The PCO-side ID keeps the spelling from the survey file, even though the match to P1
            // ignored case and spaces.
            Assert.Equal("p1", p1.OncoBoxPatIDFromPCO);
            Assert.Equal("UserOne", p1.UsernamePCO);
            Assert.Equal(2, p1.PrefferedQuestioningModeID);
            Assert.Equal("ONLINE", p1.PrefferedQuestioningModeName);
            Assert.False(ds.Patient.Single(p => p.PatientID == "P2").IsPCOPatient);

            DSPatients.CyclesRow cycle = p1.GetCyclesRows().Single();
            Assert.True(cycle.IsActive);
            Assert.Equal(1, cycle.CycleID);
            Assert.Equal("ZYKLUS1", cycle.CycleName);
            Assert.Equal(new DateTime(2020, 6, 15), cycle.Stichtag);

            DSPatients.SurveysRow[] surveys = cycle.GetSurveysRows();
            // Surveys come in SurveyID order.
            Assert.Equal(new[] { 1, 2 }, surveys.Select(s => s.SurveyID));
            Assert.Equal(0, surveys[0].CyclePhase);
            Assert.Equal("ENGLISCH", surveys[0].SurveyLanguageName);
            // Without cyclePhase and SurveyLanguage: the empty number and German.
            Assert.Equal(Utils.EmptyInt, surveys[1].CyclePhase);
            Assert.Equal(1, surveys[1].SurveyLanguageID);
            Assert.Equal("DEUTSCH", surveys[1].SurveyLanguageName);

            // Age is the indicator year minus the birth year.
            DSPatients.SectionScoresRow score = surveys[0].GetSectionScoresRows().Single();
            Assert.Equal(87.5m, score.Score);
            // With indicator year 2020 and birth year 1950, the age is 70.
            Assert.Equal(70, score.Age);
            Assert.Equal("P1", score.PatientID);
            Assert.Same(surveys[0], score.SurveysRow);

            // Questions inside a Questions element and directly under the survey are both read.
            DSPatients.QuestionsRow q1 = surveys[0].GetQuestionsRows().Single();
            Assert.Equal("Q1", q1.QuestionID);
            // An answer without a value loads as Utils.EmptyInt, not as a missing row.
            Assert.Equal(new[] { 3, Utils.EmptyInt }, q1.GetAnswersRows().Select(a => a.AnswerValue));
            Assert.Equal("Q9", surveys[1].GetQuestionsRows().Single().QuestionID);
            Assert.Empty(surveys[1].GetQuestionsRows().Single().GetAnswersRows());

            // A survey patient with no match among the loaded patients goes into this table; no
            // patient row is created for it.
            DSPatients.PatientPCONotInTudokRow notInTudok = new DataManager().GetPCOPatientsNotInTudok().Single();
            Assert.Equal("P7", notInTudok.PatIDFromPCO);
            Assert.Equal("UserSeven", notInTudok.UsernamePCO);
        }

        [Fact]
        public void ProKontinenzMergesOnlyIntoPcoPatients()
        {
            LoadTudokAndPco();
            DataManager dm = new DataManager();
            // The continence export is loaded after the PCO merge, because it matches only
            // patients that are already PCO patients.
            Assert.True(dm.SaveDataFromProKontinenzXmlIntoDataset(Input("prokontinenz.xml")));
            DSPatients ds = dm.GetDSPatients();

            Assert.Equal("PK-T001", ds.InfoXmlProKontinenz.Single().CenterName);

            DSPatients.PatientRow p1 = ds.Patient.Single(p => p.PatientID == "P1");
            Assert.True(p1.IsProKontinenzPatient);
            Assert.Equal("P1", p1.OncoBoxIDProKontinenz);
            Assert.Equal("2", p1.StatusPatientProKontinenz);
            Assert.Equal("RANDOMISIERT", p1.StatusNameProKontinenz);
            Assert.True(p1.ConsentProKontinenz);
            Assert.True(p1.StudyPatientProKontinenz);
            Assert.False(p1.RandomisationProKontinenz);
            Assert.True(p1.T0ProKontinenz);
            Assert.False(p1.T1ProKontinenz);
            Assert.False(p1.T2ProKontinenz);

            // P2 is in the tumour documentation but not in the PCO export: not matched.
            Assert.False(ds.Patient.Single(p => p.PatientID == "P2").IsProKontinenzPatient);
            // An entry that matches no PCO patient lands in this table even when its ID exists in
            // the tumour documentation.
            Assert.Equal("P2", ds.PatientProKontinenzNotInTudok.Single().PatIDFromProKontinenz);
        }

        [Fact]
        public void LoadingATudokExportDropsWhatWasMergedBefore()
        {
            LoadTudokAndPco();
            DSPatients ds = LoadTudok();

            // A second tumour documentation load clears the cycles and PCO header merged before,
            // and it rebuilds the properties rows: two, not four.
            Assert.Empty(ds.Cycles);
            Assert.Empty(ds.InfoXmlPCO);
            Assert.Equal(2, ds.Properties.Count);
        }

        [Fact]
        public void SurveysWithoutALoadedTudokExportFail()
        {
            DataManager dm = new DataManager();
            dm.ResetApplicationData();

            // Without loaded patients, the survey load throws NullReferenceException instead of
            // returning false.
            Assert.Throws<NullReferenceException>(() => dm.SaveDataFromSurveystXmlIntoDataset(Input("pco.xml")));
        }

        [Fact]
        public void StudyCasesExportLoadsPatientsCasesAndSurveys()
        {
            DataManager dm = new DataManager();
            // No tumour documentation load comes first: the study-cases file supplies both
            // headers, the patients, the cases and the surveys itself.
            Assert.True(dm.SaveDataFromStudyCasesXmlIntoDataset(Input("studycases.xml")));
            DSPatients ds = dm.GetDSPatients();

            Assert.Equal("PCO-T002", dm.GetInfoXmlPCO().CenterName);
            Assert.Equal(new DateTime(2021, 3, 1), dm.GetInfoXml().DateXML);

            DSPatients.PatientRow s1 = ds.Patient.Single(p => p.PatientID == "S1");
            Assert.True(s1.IsPCOPatient);
            Assert.Equal("S1", s1.OncoBoxPatIDFromPCO);
            Assert.False(ds.Patient.Single(p => p.PatientID == "S2").IsPCOPatient);

            DSPatients.CaseRow sc1 = s1.GetCaseRows().Single();
            Assert.Equal("SC1", sc1.CaseID);
            Assert.Single(sc1.GetFollowUpRows());
            Assert.Single(sc1.GetPropertiesRows());

            DSPatients.SurveysRow survey = s1.GetCyclesRows().Single().GetSurveysRows().Single();
            Assert.False(survey.CyclesRow.IsActive);
            // Unlike the PCO export, this file yields no section scores and no centre statuses.
            Assert.Empty(survey.GetSectionScoresRows());
            Assert.Empty(ds.CenterStatuses);
        }

        [Fact]
        public void SchemasAcceptTheirExportAndRejectOthers()
        {
            XmlValidationService validation = new XmlValidationService();

            // IsXmlOk takes a file path and the name of an embedded schema.
            Assert.True(validation.IsXmlOk(Input("tudok.xml"), Paths.XmlTudokSchemaFileEmbedded).IsXMLOK);
            Assert.True(validation.IsXmlOk(Input("pco.xml"), Paths.XmlPCOSchemaFileEmbedded).IsXMLOK);
            Assert.True(validation.IsXmlOk(Input("studycases.xml"), Paths.XmlStudyCasesSchemaFileEmbedded).IsXMLOK);

            // A file of another kind: the root is not declared.
            XmlErrorsDTO wrongKind = validation.IsXmlOk(Input("pco.xml"), Paths.XmlTudokSchemaFileEmbedded);
            Assert.False(wrongKind.IsXMLOK);
            // A wrong root is reported as bad data, with the root name and the line in the
            // message, not as a structural error.
            Assert.Equal(string.Empty, wrongKind.ErrorMsgStrukturfehler);
            Assert.Contains("PCO-Study", wrongKind.ErrorMsgBadData);
            Assert.Contains("Zeile 2", wrongKind.ErrorMsgBadData);

            // A patient without PatientID.
            XmlErrorsDTO missing = validation.IsXmlOk(Input("tudok_bad.xml"), Paths.XmlTudokSchemaFileEmbedded);
            Assert.False(missing.IsXMLOK);
            Assert.Contains("PatientID", missing.ErrorMsgBadData);

            // A file that is not there is a structural error.
            XmlErrorsDTO absent = validation.IsXmlOk(Input("absent.xml"), Paths.XmlTudokSchemaFileEmbedded);
            Assert.False(absent.IsXMLOK);
            // A missing file fills the structural error text instead of throwing.
            Assert.NotEqual(string.Empty, absent.ErrorMsgStrukturfehler);
        }

        [Fact]
        public void CentresListLoadsFromTheAssembly()
        {
            CenterInfoDTO[] centres = XmlServiceCenters.GetCentersInfoList().ToArray();

            // The centres keep the order in which the list holds them.
            Assert.Equal(new[] { "PZ-T001", "PZ-T002", "PCO-T001", "PCO-T002" }, centres.Select(c => c.RegNr));
            Assert.Equal("Prostatakrebszentrum Musterstadt", centres[0].NameZentrum);
            Assert.Equal("Musterstadt", centres[0].NameStandort);
            Assert.Equal(new DateTime(2012, 5, 1), centres[0].DatumErstzertifizierung);
            // MIDZentrum is null when the entry has no value for it.
            Assert.Null(centres[0].MIDZentrum);
            Assert.Equal("JA", centres[2].MIDZentrum);
            // Only two of the four listed registration numbers pass IsValidRegNr.
            Assert.Equal(2, centres.Count(c => Utils.IsValidRegNr(c.RegNr)));
        }
    }
}
