using System;
using System.IO;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Service;
using OP.BusinessLayer.Service.Choice;
using OP.DataAccesLayer.ApplicationData;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// Loads tests/Data/keydata.xml as the start window does (indicator year 2020, centre PZ-T001)
    /// and runs the computations of the main window (MainService) on it.
    /// </summary>
    internal static class ScreenTestData
    {
        public const string RegNr = "PZ-T001";

        public static void LoadAndCompute()
        {
            new DataManager().ResetApplicationData();
            ChoiceService choiceService = new ChoiceService();
            GeneralInformationModel gInfo = new GeneralInformationModel { IndicatorYear = 2020, RegNr = RegNr, NameZentrum = "Testzentrum" };
            choiceService.SaveIndicatorYear(gInfo);
            Assert.True(choiceService.LoadDataFromTudokuXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "keydata.xml")));
            choiceService.SaveGeneralInformation(gInfo);
            new MainService().DoAllComputationsForMainApplicationPart();
        }
    }
}
