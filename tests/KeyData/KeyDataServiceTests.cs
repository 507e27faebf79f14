using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using OP.BusinessLayer.Service;
using OP.BusinessLayer.Service.KeyData;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using Xunit;

namespace OP.Tests.KeyData
{
    /// <summary>
    /// Key figures over Data/keydata.xml (indicator year 2020), computed in one pass of MainService
    /// after the first validation, categorisation, risk groups and basic data.
    /// K1: low risk, RPE 2020, pT2c pN0 R1, 12 nodes, boards PRE and POST.
    /// K2: intermediate risk, RPE 2020, pT3a pN0 R0, 8 nodes, Clavien-Dindo IIIa, board PRE.
    /// K3: high risk, definitive percutaneous radiotherapy 76 Gy in 2 Gy fractions with ADT, CTCAE
    /// grade 3, no board.
    /// K4: low risk, RPE 2019, pT2b pN0 R1, no lymphadenectomy, board PRE.
    /// K5: relapse of K4's patient in 2020, salvage radiotherapy, psycho-oncological care.
    /// K6: distant metastasis of K4's patient in 2020, ADT, social service counselling.
    /// The RPE cases carry an empty treatment block.
    /// </summary>
    [Collection("ApplicationData")]
    public class KeyDataServiceTests
    {
        /// <summary>
        /// Loads the input and runs the computations as the program does after loading; the key
        /// data of the indicator year is one of them.
        /// </summary>
        private static DataManager LoadAndRunMainService(string tudok = "keydata.xml")
        {
            DataManager dm = new DataManager();
            dm.ResetApplicationData();
            Assert.True(dm.SaveDataFromTudokuXmlIntoDataset(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", tudok)));
            dm.SaveGeneralInformation(new GeneralInformationDTO { IndicatorYear = 2020 });

            new MainService().DoAllComputationsForMainApplicationPart();
            return dm;
        }

        private static string[] Ids(List<DSPatients.CaseRow> cases)
        {
            return cases.Select(c => c.CaseID).ToArray();
        }

        [Fact]
        public void IndicatorYearCountsThePrimaryCasesOf2020()
        {
            DataManager dm = LoadAndRunMainService();

            KeyDataOfficialDTO dto = dm.GetKeyDataStandardDTO();

            Assert.Equal(new[] { "K1", "K2", "K3" }, Ids(dto.Indicator1aNumerator));
            // 2a: the 2020 primary cases, K3 without a pretherapeutic board.
            Assert.Equal(new[] { "K1", "K2", "K3" }, Ids(dto.Indicator2aDenominator));
            Assert.Equal(new[] { "K1", "K2" }, Ids(dto.Indicator2aNumerator));
            // 2b: RPE with R1 (K1) or pT3 (K2); only K1 was presented after the surgery.
            Assert.Equal(new[] { "K1", "K2" }, Ids(dto.Indicator2bDenominator));
            Assert.Equal(new[] { "K1" }, Ids(dto.Indicator2bNumerator));
            // 12: both had a lymphadenectomy, only K1 with at least 10 nodes.
            Assert.Equal(new[] { "K1", "K2" }, Ids(dto.Indicator12Denominator));
            Assert.Equal(new[] { "K1" }, Ids(dto.Indicator12Numerator));
            // 15: the high-risk radiotherapy with ADT.
            Assert.Equal(new[] { "K3" }, Ids(dto.Indicator15Numerator));
            // Each figure below counts a case that only its meaning counts.
            // 1b3 high risk: K3 had no brachytherapy.
            Assert.Equal(new[] { "K3" }, Ids(dto.Indicator1b3Numerator));
            // 6 psycho-oncological care: K1 is not under active surveillance; K4's patient counts
            // once, with the relapse of 2020, not with the case of 2019.
            Assert.Equal(new[] { "K1", "K2", "K3", "K5" }, Ids(dto.Indicator6Denominator).OrderBy(id => id));
            Assert.Equal(new[] { "K1", "K5" }, Ids(dto.Indicator6Numerator).OrderBy(id => id));
            // 7 social service counselling: K4's patient counts with the metastasis of 2020, which had it.
            Assert.Equal(new[] { "K1", "K2", "K3", "K6" }, Ids(dto.Indicator7Denominator).OrderBy(id => id));
            Assert.Equal(new[] { "K6" }, Ids(dto.Indicator7Numerator));
            // 13 complications after radiotherapy: K3 had no RPE.
            Assert.Equal(new[] { "K3" }, Ids(dto.Indicator13Numerator));
            // 17 complications after RPE: K2 had no radiotherapy.
            Assert.Equal(new[] { "K1", "K2" }, Ids(dto.Indicator17Denominator));
            Assert.Equal(new[] { "K2" }, Ids(dto.Indicator17Numerator));
            Assert.Same(dto, dm.GetKeyDataFilteredDTO());
        }

        [Fact]
        public void AllYearsAddsTheEarlierYearsAndTheTrueNTHFigures()
        {
            DataManager dm = LoadAndRunMainService();

            // As the TrueNTH export does before it reads the all-years key data.
            new KeyDataService().ComputeKeyDataAllYears();
            KeyDataAllYearsDTO dto = dm.GetKeyDataAllYearsDTO();

            // 10: RPE at pT2 pN0 M0 of 2019 and 2020, both R1.
            Assert.Equal(new[] { "K1", "K4" }, Ids(dto.KeyDataIndicatorsOfficial.Indicator10Denominator).OrderBy(id => id));
            Assert.Equal(2, dto.KeyDataIndicatorsOfficial.Indicator10Numerator.Count);
            // TrueNTH 23: low-risk cases of all years, none under active surveillance.
            Assert.Equal(new[] { "K1", "K4" }, Ids(dto.KeyDataIndicatorsTrueNTH.Indicator23Denominator).OrderBy(id => id));
            Assert.Empty(dto.KeyDataIndicatorsTrueNTH.Indicator23Numerator);

            // TrueNTH 27: two high-risk cases treated 15 months or more after their diagnosis, K3
            // (diagnosed 2019-03-01, radiotherapy 2020-07-01) and K4 (PSA 25, diagnosed 2017-12-01, RPE
            // 2019-04-01), both count.
            string lateTreatments = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            string xml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "keydata.xml"));
            xml = Regex.Replace(xml, @"(<CaseID>K3</CaseID>[\s\S]*?<DateDiagnosis>)[^<]*", "${1}2019-03-01");
            xml = Regex.Replace(xml, @"(<CaseID>K4</CaseID>[\s\S]*?<DateDiagnosis>)[^<]*([\s\S]*?<PSALevel>)[^<]*", "${1}2017-12-01${2}25");
            File.WriteAllText(lateTreatments, xml);
            dm = LoadAndRunMainService(lateTreatments);
            new KeyDataService().ComputeKeyDataAllYears();
            Assert.Equal(new[] { "K3", "K4" }, Ids(dm.GetKeyDataAllYearsDTO().KeyDataIndicatorsTrueNTH.Indicator27Numerator).OrderBy(id => id));
        }
    }
}
