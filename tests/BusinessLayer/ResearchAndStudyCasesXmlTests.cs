/*
 * Tests the research fields and the XML exports built on the same loaded data.
 * LoadAndComputeResearch loads the tumour documentation and the PCO survey into the shared
 * dataset, then sets C2's category and the PCO study start by hand. It computes the cut-off dates
 * and then the research rows, in that order. The export tests pass that state through
 * XmlExportService.PrepareAllPatientsData and XmlBuilder, then parse the returned string with LINQ
 * to XML to check single elements by path. The last test repeats the export once on the tumour
 * documentation alone and once after a full study-cases start.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Service;
using OP.BusinessLayer.Service.Choice;
using OP.BusinessLayer.Service.Computations;
using OP.BusinessLayer.Service.Exports.XML;
using OP.BusinessLayer.Service.Exports.XML.Model;
using OP.BusinessLayer.Service.Research;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Tests.UI;
using Xunit;

namespace OP.Tests.BusinessLayer
{
    /// <summary>
    /// The research fields computed after the PCO XML is loaded, and the study-cases XML built from
    /// the loaded data (tests/Data/tudok.xml + pco.xml).
    /// </summary>
    [Collection("ApplicationData")]
    public class ResearchAndStudyCasesXmlTests
    {
        private static DSPatients LoadAndComputeResearch()
        {
            DataManager dm = new DataManager();
            dm.ResetApplicationData();
            Assert.True(dm.SaveDataFromTudokuXmlIntoDataset(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "tudok.xml")));
            // The PCO loaded flag is set in advance here, while the study-cases start further down
            // takes its loaded flag from the load result.
            dm.SaveGeneralInformation(new GeneralInformationDTO { IndicatorYear = 2020, RegNr = "PZ-T001", IsPCOXMLSuccessfullyLoaded = true });
            Assert.True(dm.SaveDataFromSurveystXmlIntoDataset(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "pco.xml")));
            DSPatients ds = dm.GetDSPatients();

            // What the categorisation and the general overview would set (not in the build yet):
            // C2 is an IV case, the PCO study starts at the reference date.
            ds.Case.Single(c => c.CaseID == "C2").GetPropertiesRows().Single().CaseCategory = Constants.CaseCategory.IV.ToString();
            // The PCO study start is the reference constant, saved in an otherwise empty overview
            // DTO.
            dm.SaveGeneralOverviewStandardDTO(new GeneralOverviewDTO { PCOStudyStartDate = Constants.RefferencePCOStartDate });
            // Cut-off dates are computed after C2's category is set, so the service sees C2 as an
            // IV case.
            new CutOffDateService().ComputeStichtagDates();

            // With AllCases both loaded cases get a research row, including C1, which was given no
            // category.
            new ResearchService().ComputeResearchFields(XMLCompareExportTypes.AllCases);
            return ds;
        }

        private static DSPatients.ResearchRow Research(DSPatients ds, string caseID)
        {
            // Single asserts one research row per case.
            return ds.Case.Single(c => c.CaseID == caseID).GetResearchRows().Single();
        }

        [Fact]
        public void ResearchRowPerCaseWithAgeAndFollowUpCategory()
        {
            DSPatients ds = LoadAndComputeResearch();

            Assert.Equal(2, ds.Research.Count);
            // Born 1950-12-01, diagnosed 2020-05-10: 69 full years.
            Assert.Equal(69, Research(ds, "C2").Age);
            // Alive, two follow-ups with findings and no event, not under surveillance: D.
            Assert.Equal("D) Alive (no relaps/recurrence)", Research(ds, "C2").CategoryFUResearch);
            // No follow-up and no death: G.
            Assert.Equal("G", Research(ds, "C1").FollowUpType);
        }

        [Fact]
        public void DeathAfterARecurrenceGivesCategoryBAndWithoutFollowUpH()
        {
            DSPatients ds = LoadAndComputeResearch();
            DSPatients.CaseRow c2 = ds.Case.Single(c => c.CaseID == "C2");
            // The date of death is set on the patient row, which C1 and C2 share, since both
            // belong to P1.
            c2.PatientRow.DateOfDeath = new DateTime(2021, 7, 1);
            c2.GetFollowUpRows()[0].BiochemicalRecurrence = "Y";
            c2.GetFollowUpRows()[0].DateBiochemical = new DateTime(2020, 11, 20);

            new ResearchService().ComputeResearchFields(XMLCompareExportTypes.AllCases);

            // Recomputing replaces the research rows instead of adding to them, so the count stays
            // at two.
            Assert.Equal(2, ds.Research.Count);
            Assert.Equal("B", Research(ds, "C2").FollowUpType);
            // The first follow-up's biochemical recurrence date becomes
            // FirstBiochemicalRecurrence.
            Assert.Equal(new DateTime(2020, 11, 20), Research(ds, "C2").FirstBiochemicalRecurrence);
            // C1 still has no follow-up; only the shared patient's death moves it from G to H.
            Assert.Equal("H", Research(ds, "C1").FollowUpType);
        }

        [Fact]
        public void StudyCasesXmlHoldsTheConsentedCaseOfThePcoPatient()
        {
            LoadAndComputeResearch();
            // The export model is collected from the shared dataset as LoadAndComputeResearch left
            // it.
            TudokPCODataModel data = new XmlExportService().PrepareAllPatientsData(XMLCompareExportTypes.AllCases);

            // The builder returns a string, which is parsed back so elements can be reached by
            // name.
            XDocument doc = XDocument.Parse(new XmlBuilder().BuildTudokAndPCOXmlAsString(data));

            Assert.Equal("PCO-T001", doc.Root.Element("PCO_InfoXML").Element("Center").Element("CenterName").Value);
            // P2 has no case; of P1's cases only C2 has consent.
            XElement patient = doc.Root.Element("Patients").Elements("Patient").Single();
            Assert.Equal("P1", patient.Element("BasicInformation").Element("PatientID").Value);
            // Descendants finds CaseInformation at any depth under the patient, and only C2 is
            // there.
            Assert.Equal(new[] { "C2" }, patient.Descendants("CaseInformation").Select(ci => ci.Element("CaseID").Value));
        }

        [Fact]
        public void CompareXmlWritesResearchFieldsAndPromStatus()
        {
            LoadAndComputeResearch();
            TudokPCODataModel data = new XmlExportService().PrepareAllPatientsData(XMLCompareExportTypes.AllCases);

            // Only the compare export adds the PROM status and the Research elements checked
            // below.
            XDocument doc = XDocument.Parse(new XmlBuilder().BuildTudokAndPCOXmlAsString(data, isCompareExport: true));

            // The centre status valid on the day the PCO XML was generated.
            Assert.Equal("AKTIV", doc.Descendants("PROMStatusXML").Single().Value);
            XElement c2 = doc.Descendants("Case").Single(c => c.Element("CaseInformation").Element("CaseID").Value == "C2");
            // Dates are written as year-month-day text.
            Assert.Equal("2020-09-01", c2.Element("Research").Element("ResearchTherapy").Element("EbrtAdjInitiationFirst").Value);
            Assert.Equal("RPE", c2.Element("Research").Element("ResearchTherapy").Element("LeadingTherapy").Value);
        }

        [Fact]
        public void CompareXmlIsWrittenWithoutPcoXmlAndOnStudyCases()
        {
            // Tumour documentation alone: no PCO header values, the research fields are computed for the export.
            ScreenTestData.LoadAndCompute("tudok.xml", 2020);
            // The helper from the UI tests loads the given tumour documentation for indicator year
            // 2020 and computes on it.
            XDocument withoutPco = XDocument.Parse(new XmlBuilder().BuildTudokAndPCOXmlAsString(new XmlExportService().PrepareAllPatientsData(XMLCompareExportTypes.AllCases), isCompareExport: true));
            // Without a PCO file, DateGenerated is still written, but empty.
            Assert.Equal(string.Empty, withoutPco.Root.Element("PCO_InfoXML").Element("DateGenerated").Value);
            Assert.NotEmpty(withoutPco.Descendants("ResearchTherapy"));

            // The study-cases start, as the start window loads it.
            new DataManager().ResetApplicationData();
            ChoiceService choiceService = new ChoiceService();
            GeneralInformationModel gInfo = new GeneralInformationModel { IndicatorYear = 2020, RegNr = ScreenTestData.RegNr, NameZentrum = "Testzentrum" };
            choiceService.SaveIndicatorYear(gInfo);
            // The loaded flag is taken from the load result and then saved with the general
            // information, as the start window does.
            gInfo.IsStudyCasesXMLSuccessfullyLoaded = choiceService.LoadDataFromStudyCasesXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "studycases.xml"));
            choiceService.SaveGeneralInformation(gInfo);
            new MainService().DoAllComputationsForMainApplicationPart();
            XDocument studyCases = XDocument.Parse(new XmlBuilder().BuildTudokAndPCOXmlAsString(new XmlExportService().PrepareAllPatientsData(XMLCompareExportTypes.AllCases), isCompareExport: true));
            // DateGenerated now comes from the study-cases file header; that file's DateXML
            // carries the same day.
            Assert.Equal("2021-03-01", studyCases.Root.Element("PCO_InfoXML").Element("DateGenerated").Value);
            Assert.NotEmpty(studyCases.Descendants("ResearchTherapy"));
        }
    }
}
