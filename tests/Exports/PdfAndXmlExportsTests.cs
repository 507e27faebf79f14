using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Exports.XML;
using OP.BusinessLayer.Service.Exports.XML.ProP;
using OP.BusinessLayer.Service.PatientMonitor1Year;
using OP.DataAccesLayer.ApplicationData;
using OP.Excel;
using OP.Exports;
using OP.Tests.UI;
using Xunit;

namespace OP.Tests.Exports
{
    /// <summary>
    /// The 1-year patient monitor PDFs, the split study-cases XML and the Pro-P XML on the data of
    /// tests/Data/keydata.xml with pco.xml (ScreenTestData): P1/K1 (RPE) is the PCO patient
    /// "UserOne", P3/K3 was treated by radiotherapy.
    /// </summary>
    [Collection("ApplicationData")]
    public class PdfAndXmlExportsTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The stand-in writes the cell texts as uncompressed PDF strings.</summary>
        private static string PdfText(string file)
        {
            return Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(file));
        }

        [Fact]
        public void PatientMonitorPdfShowsTheSheetOfTheTherapyWithTheCaseValues()
        {
            ScreenTestData.LoadAndCompute(withSurveys: true);
            string folder = NewFolder();
            string single = Path.Combine(folder, "single.pdf");

            new DXExportService().ExportPatientMonitor1YearPDF(single, new PatientMonitor1YearService().GetPatientMonitor1YearModel(new DataManager().GetAllCases().Single(c => c.CaseID == "K1")));
            new DXExportService().ExportPatientMonitor1YearPDFs("PM", folder, new List<string> { "K1", "K3" });

            string text = PdfText(single);
            Assert.StartsWith("%PDF", text);
            // The template's formulas, recalculated after the fill, show the values of the case.
            Assert.Contains("(Patientenmonitor 1 Jahr: radikale Prostatektomie)", text);
            Assert.Contains("(UserOne)", text);
            Assert.Contains("(" + ScreenTestData.RegNr + ")", text);
            Assert.Equal(new[] { "PM_P1_UserOne.pdf", "PM_P3_.pdf" }, Directory.GetFiles(Path.Combine(folder, "PM")).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Contains("(Patientenmonitor 1 Jahr: Strahlentherapie der Prostata)", PdfText(Path.Combine(folder, "PM", "PM_P3_.pdf")));
        }

        [Fact]
        public void StudyCasesXmlIsSplitIntoFilesOnlyWhenTheCountsAddUp()
        {
            ScreenTestData.LoadAndCompute(withSurveys: true);
            string folder = NewFolder();

            Assert.False(new XmlSplitterService().ExportSplittedStudyCasesXML(new List<int> { 1, 1 }, folder).Success);
            Assert.Empty(Directory.GetFiles(folder));

            Assert.True(new XmlSplitterService().ExportSplittedStudyCasesXML(new List<int> { 1, 3 }, folder).Success);
            string[] files = Directory.GetFiles(folder).OrderBy(f => f).ToArray();
            Assert.Equal(2, files.Length);
            Assert.EndsWith("_1.xml", files[0]);
            XDocument first = XDocument.Load(files[0]);
            Assert.Equal("Tudok_PCOStudy", first.Root.Name.LocalName);
            Assert.Equal("PCO-T001", first.Root.Element("PCO_InfoXML").Element("Center").Element("CenterName").Value);
        }

        [Fact]
        public void ProPXmlHoldsTheSelectedCase()
        {
            ScreenTestData.LoadAndCompute();
            string xml = ProPXmlBuilder.BuildProPXmlAsString(new List<PatientIDCaseIDModel> { new PatientIDCaseIDModel { PatientID = "P2", CaseID = "K2" } });

            XDocument doc = XDocument.Parse(xml);
            Assert.Equal(ScreenTestData.RegNr, doc.Root.Element("InfoXML").Element("Center").Value);
            // The patient's id is the first field of its master data.
            Assert.Equal(new[] { "P2" }, doc.Root.Elements("Patient").Select(p => p.Element("Stammdaten").Elements().First().Value));
        }

        [Fact]
        public void OpeningTheWrittenFileDoesNotFailUnderMono()
        {
            string file = Path.Combine(NewFolder(), "written.xlsx");
            File.WriteAllText(file, "x");

            new FileDialogService().StartProcess(file);
        }
    }
}
