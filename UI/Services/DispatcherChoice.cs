/*
 * Passes the choice screen's requests to the business layer and reads start-up parameters from the
 * command line. Every data method creates its own ChoiceService and returns that service's result
 * unchanged, so no instance state is kept between calls. GetCommandLineArgumentsData works on its
 * own, reading either three positional arguments or flag/value pairs.
 */
using log4net;
using OP.BusinessLayer;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Model.Choice;
using OP.BusinessLayer.Service.Choice;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using static OP.BusinessLayer.ConstantsBL.Constants;

namespace OP.UI.Services
{
    public class DispatcherChoice
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Diese Methode füllt die Drop Down List mit Hilfe der Registerinformation
        /// </summary>
        public IEnumerable<CenterInfoModel> GetCentersInfoList()
        {
            IEnumerable<CenterInfoModel> centersInfoList = new List<CenterInfoModel>();
            ChoiceService choiceService = new ChoiceService();
            centersInfoList = choiceService.GetCentersInfoList();
            return centersInfoList;
        }

        /// <summary>
        /// Sucht das Zentrum filled von der Registerverbund
        /// </summary>
        /// <param name="selectedRegNr">Registerverbund</param>
        /// <returns></returns>
        public CenterInfoModel GetCenterInfoByRegNr(IEnumerable<CenterInfoModel> centersInfoList, string selectedRegNr)
        {
            // Searches the list the caller passes in, so it works on centres that were already
            // loaded.
            ChoiceService choiceService = new ChoiceService();
            return choiceService.GetCenterInfoByRegNr(centersInfoList, selectedRegNr);
        }

        /// <summary>
        /// Füllt CmbBox mit Kennzahlenjahr Items
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, string> GetKennzahlenjahrCmbItems()
        {
            Dictionary<int, string> kennzahlenjahrItems = new Dictionary<int, string>();

            ChoiceService choiceService = new ChoiceService();
            kennzahlenjahrItems = choiceService.GetKennzahlenjahrCmbItems();
            return kennzahlenjahrItems;
        }
        /// <summary>
        /// Passes the selected combo box text and an item dictionary to ChoiceService, which works
        /// out the returned year.
        /// </summary>
        public int GetKennzahlenjahrBasedOnSelectedYear(string aSelectedKennzahlenjahr, Dictionary<int, string> aKennzahlenjahrItems)
        {
            ChoiceService choiceService = new ChoiceService();
            return choiceService.GetKennzahlenjahrBasedOnSelectedYear(aSelectedKennzahlenjahr, aKennzahlenjahrItems);
        }

        public void SaveGeneralInformation(GeneralInformationModel gInfo)
        {
            ChoiceService choiceService = new ChoiceService();
            choiceService.SaveGeneralInformation(gInfo);
        }

        /// <summary>
        /// Takes the same model as SaveGeneralInformation but goes to a separate service call.
        /// </summary>
        public void SaveIndicatorYear(GeneralInformationModel gInfo)
        {
            ChoiceService choiceService = new ChoiceService();
            choiceService.SaveIndicatorYear(gInfo);
        }

        public XmlErrorsModel ValidateXML(string xML_fileName, string xmlSchemaFileEmbedded)
        {
            ChoiceService choiceService = new ChoiceService();
            return choiceService.ValidateXML(xML_fileName, xmlSchemaFileEmbedded);
        }

        /// <summary>
        /// XML laden
        /// </summary>
        public bool LoadDataFromTudokXml(string xmlFileName)
        {
            ChoiceService choiceService = new ChoiceService();
            return choiceService.LoadDataFromTudokuXml(xmlFileName);
        } 
        
        /// <summary>
        /// XML laden
        /// </summary>
        public bool LoadDataFromPCOSurveysXml(string _XML_fileNamePCOWithPost)
        {
            ChoiceService choiceService = new ChoiceService();
            return choiceService.LoadDataFromSurveysXml(_XML_fileNamePCOWithPost);
        }      

        /// <summary>
        /// XML laden
        /// </summary>
        public bool LoadDataFromProKontinenzXml(string xmlProKontinenz)
        {
            ChoiceService choiceService = new ChoiceService();
            return choiceService.LoadDataFromProKontinenzXml(xmlProKontinenz);
        }
        
        /// <summary>
        /// StudyCase XML laden
        /// </summary>
        public bool LoadDataFromStudyCasesXml(string xmlFileName)
        {
            ChoiceService choiceService = new ChoiceService();
            return choiceService.LoadDataFromStudyCasesXml(xmlFileName);
        }

        public CommandLineData GetCommandLineArgumentsData()
        {
            // Empty strings and 0 are the results when the arguments match neither accepted
            // layout, so callers can test for them.
            CommandLineData result = new CommandLineData();
            result.RegNr = "";
            result.IndicatorYear = 0;
            result.XMLFilePath = "";

            // GetCommandLineArgs puts the program path first, so skipping it leaves only the
            // user's arguments.
            string[] args = Environment.GetCommandLineArgs().Skip(1).ToArray();
            // Exactly three arguments are read by position as register number, year and file path,
            // e.g. "AB 2021 C:\d.xml" gives RegNr "AB", IndicatorYear 2021 and XMLFilePath
            // "C:\d.xml".
            if (args.Length == 3)
            {
                int i = 0;
                result.RegNr = args[i].CStrErr();
                result.IndicatorYear = args[i + 1].CInt32Err();
                result.XMLFilePath = args[i + 2].CStrErr();
                result.ParameterSource = CommandLineParameterSource.FromCommandLine.ToDescription();
            }
            else if (args.Length >= 6)
            {
                // In this branch the source is set to command line before any flag is matched,
                // even if no flag is found.
                result.ParameterSource = CommandLineParameterSource.FromCommandLine.ToDescription();

                // Only the first five arguments are tested as flags, so args[i + 1] stays in
                // range, and a flag written after the fifth argument is never read. Flags match by
                // substring in any order, so "-year 2021 -reg AB -path C:\x.xml" gives 2021 at
                // i=0, AB at i=2 and the path at i=4. A later match overwrites an earlier one.
                for (int i = 0; i < 5; i++)   // -reg XYZ, -year 1234, -path "C:\"
                {
                    if (args[i].Contains("reg"))
                        result.RegNr = args[i + 1].CStrErr();
                    else if (args[i].Contains("year"))
                        result.IndicatorYear = args[i + 1].CInt32Err();
                    else if (args[i].Contains("path"))
                        result.XMLFilePath = args[i + 1].CStrErr();
                }
            }
            // With one, two, four or five arguments, neither branch runs and only the defaults are
            // returned.
            return result;
        }
    }
}
