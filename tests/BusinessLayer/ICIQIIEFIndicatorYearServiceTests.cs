using System;
using System.IO;
using System.Linq;
using OP.BusinessLayer.Service.ICIQIIEFIndicatorYear;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using Xunit;

namespace OP.Tests.BusinessLayer
{
    /// <summary>
    /// The pretherapeutic DKG questionnaire figures of the indicator year on the tumour
    /// documentation of tests/Data, with the categories and basic data the earlier steps would set.
    /// </summary>
    [Collection("ApplicationData")]
    public class ICIQIIEFIndicatorYearServiceTests
    {
        [Fact]
        public void BandsAndMeansCountTheValidPretherapeuticScoresOfThePrimaryCases()
        {
            DataManager dm = new DataManager();
            dm.ResetApplicationData();
            Assert.True(dm.SaveDataFromTudokuXmlIntoDataset(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "tudok.xml")));
            dm.SaveGeneralInformation(new GeneralInformationDTO { IndicatorYear = 2020 });
            DSPatients ds = dm.GetDSPatients();
            DSPatients.CaseRow c1 = ds.Case.Single(c => c.CaseID == "C1");
            DSPatients.CaseRow c2 = ds.Case.Single(c => c.CaseID == "C2");
            c1.DateIntroduce = new DateTime(2020, 3, 1);
            c1.GetPropertiesRows().Single().CaseCategory = "NI";
            c2.GetPropertiesRows().Single().CaseCategory = "IV";
            dm.SaveBasicDataCaseStandardDTO(new BasicDataDTO { primaryCasePatientsTotal_total = ds.Case.ToList() });

            // C1: ICIQ 4, IIEF 24, life 3, health 4. C2: ICIQ 11, no IIEF, health 8 is out of range.
            // C2's own row from the file is timed PRAE, not PRE, and does not count.
            ds.DKGQuestionnaire.AddDKGQuestionnaireRow(c1, new DateTime(2020, 2, 20), "PRE", "", DateTime.MinValue, 3, 4, 4, 24);
            ds.DKGQuestionnaire.AddDKGQuestionnaireRow(c2, new DateTime(2020, 5, 25), "PRE", "", DateTime.MinValue, 5, 8, 11, Utils.EmptyInt);

            new ICIQIIEFIndicatorYearService().ComputeICIQIIEFIndicatorYear();
            ICIQIIEFIndicatorYearDTO dto = dm.GetICIQIIEFIndicatorYearStandardDTO();

            Assert.Equal(2, dto.NumberOfQuestionnaires.Count);
            Assert.Equal(2, dto.NumberOfResponsesContinence.Count);
            Assert.Empty(dto.PatientsWithICIQ0);
            Assert.Equal(new[] { c1 }, dto.PatientsWithICIQ15);
            Assert.Empty(dto.PatientsWithICIQ610);
            Assert.Equal(new[] { c2 }, dto.ICIQGreater11);
            Assert.Equal(7.5m, dto.MeanOfAllICIQScores);

            Assert.Equal(new[] { c1 }, dto.NumberOfResponsesPotentz);
            Assert.Equal(new[] { c1 }, dto.PatientsWithIIEFGreater22);
            Assert.Equal(24m, dto.MeanOfAllIIEFScores);

            Assert.Equal(new[] { c1 }, dto.NumberOfResponsesQualityOfLife);
            Assert.Equal(3m, dto.QualityOfLife);
            Assert.Equal(4m, dto.StateOfHealth);
            Assert.Same(dto, dm.GetICIQIIEFIndicatorYearFilteredDTO());

            // A case introduced in another year is not a primary case of the indicator year.
            c1.DateIntroduce = new DateTime(2019, 3, 1);
            new ICIQIIEFIndicatorYearService().ComputeICIQIIEFIndicatorYear();
            dto = dm.GetICIQIIEFIndicatorYearStandardDTO();
            Assert.Equal(new[] { c2 }, dto.NumberOfPrimaryCases);
            Assert.Empty(dto.NumberOfResponsesPotentz);
            Assert.Equal(0m, dto.MeanOfAllIIEFScores);
        }
    }
}
