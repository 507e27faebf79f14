/*
 * Supplies the selection step: the list of centers with a valid registration number, the choice of
 * indicator years and the mapping from a chosen text back to its year. It also validates an XML
 * file against an embedded schema and passes each import file to a new DataManager.
 * SaveGeneralInformation merges the user's choices with the info from the loaded Tudoku and PCO
 * files into one GeneralInformationDTO. It derives the audit, certification and matrix years from
 * the indicator year and the MID center flag from the center list. The class keeps no state,
 * because each method creates its own DataManager.
 */
using System.Collections.Generic;
using OP.DataAccesLayer.XmlRelated;
using OP.BusinessLayer.Model.Choice;
using System.Linq;
using OP.DataAccesLayer.DTO;
using System;
using OP.DataAccesLayer.ApplicationData;
using OP.BusinessLayer.Model;
using OP.Util;
using OP.CustomResources.ResourceFiles.Common;

namespace OP.BusinessLayer.Service.Choice
{
    public class ChoiceService
    {
        /// <summary>
        /// Get Centers Info
        /// </summary>
        /// <returns></returns>
        public IEnumerable<CenterInfoModel> GetCentersInfoList()
        {
            IEnumerable<CenterInfoModel> centerList = new List<CenterInfoModel>();
            // The Where and Select are deferred, so they run again on each enumeration of the
            // result and produce new CenterInfoModel objects each time. Centers whose RegNr fails
            // Utils.IsValidRegNr are left out.
            centerList = XmlServiceCenters.GetCentersInfoList().Where(c => Utils.IsValidRegNr(c.RegNr)).
                Select(r => new CenterInfoModel
                {
                    RegNr = r.RegNr,
                    NameZentrum = r.NameZentrum,
                    NameStandort = r.NameStandort,
                    DatumErstzertifizierung = r.DatumErstzertifizierung

                });
            return centerList;
        }

        /// <summary>
        /// Get center info using selected regNr
        /// </summary>
        /// <param name="centersInfoList"></param>
        /// <param name="selectedRegNr"></param>
        /// <returns></returns>
        public CenterInfoModel GetCenterInfoByRegNr(IEnumerable<CenterInfoModel> centersInfoList, string selectedRegNr)
        {
            CenterInfoModel selectedCenterInfo = new CenterInfoModel();

            // Each ToList enumerates the sequence again. The RegNr match is exact and
            // case-sensitive, and with duplicate RegNr values Find returns the first.
            if (centersInfoList.ToList().Exists(r => r.RegNr == selectedRegNr))
                selectedCenterInfo = centersInfoList.ToList().Find(r => r.RegNr == selectedRegNr);

            // For an unknown regNr the empty CenterInfoModel created above is returned, not null.
            return selectedCenterInfo;
        }

        /// <summary>
        /// Get Dictionary of KennzahlenJahr
        /// </summary>
        public Dictionary<int, string> GetKennzahlenjahrCmbItems()
        {
            Dictionary<int, string> kennzahlenjahrItems = new Dictionary<int, string>();

            // The year comes from the local clock. For a current year Y the keys are Y-2, Y-1 and
            // Y, in that order, so Add never meets a duplicate.
            int currentYear = DateTime.Now.Year;

            // Add all years from (currentYear - 2) to currentYear ascending
            for (int i = currentYear - 2; i <= currentYear; i++)
            {
                // generate text for this item 
                string text = SetKennzahlenJahrAuditJahrText(i);

                // Add item to dictionary
                kennzahlenjahrItems.Add(i, text);
            }

            return kennzahlenjahrItems;
        }

        /// <summary>
        /// Set text for kennzahljahr/auditjahr
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public string SetKennzahlenJahrAuditJahrText(int year)
        {
            // An indicator year is paired with the audit year after it: Y gives the IndicatorYear
            // resource text, Y, a slash, the AuditYear resource text and Y+1.
            // GetKennzahlenjahrBasedOnSelectedYear matches on this exact text.
            return $"{CommonResource.IndicatorYear} {year} / {CommonResource.AuditYear} {year + 1}";
        }

        /// <summary>
        /// It attributs the selected kennzahlenjahr 
        /// </summary>
        /// <param name="aSelectedKennzahlenjahr"></param>
        /// <returns></returns>
        public int GetKennzahlenjahrBasedOnSelectedYear(string aSelectedKennzahlenjahr, Dictionary<int, string> aKennzahlenjahrItems)
        {
            //Get KennzahlenJahr based on selected item
            int year = aKennzahlenjahrItems.Where(r => r.Value == aSelectedKennzahlenjahr).FirstOrDefault().Key;

            // If no item's text equals the selection, FirstOrDefault yields a default pair and the
            // result is 0.
            return year;
        }

        /// <summary>
        /// Validate XML
        /// </summary>
        /// <param name="xml_fileName"></param>
        /// <returns>booleun: xml is ok</returns>
        public XmlErrorsModel ValidateXML(string xml_fileName, string xmlSchemaFileEmbedded)
        {
            var validationService = new DataAccesLayer.XmlRelated.XmlValidationService();
            var xmlErrorsDTO = validationService.IsXmlOk(xml_fileName, xmlSchemaFileEmbedded);

            // Copies the OK flag and the two message texts, one for bad data and one for structure
            // errors, into the business model.
            return new XmlErrorsModel
            {
                IsXMLOK = xmlErrorsDTO.IsXMLOK,
                ErrorMsgBadData = xmlErrorsDTO.ErrorMsgBadData,
                ErrorMsgStrukturfehler = xmlErrorsDTO.ErrorMsgStrukturfehler
            };
        }

        /// <summary>
        /// Import Tudo XML Files
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public bool LoadDataFromTudokuXml(string xmlFileName)
        {
            DataManager datamanager = new DataManager();
            // Each loader creates its own DataManager and returns that manager's success flag
            // unchanged.
            return datamanager.SaveDataFromTudokuXmlIntoDataset(xmlFileName);
        }

        /// <summary>
        /// Import PCO Xml with Post files into dataset.
        /// </summary>
        /// <param name="_XML_fileNamePCOWithPost"></param>
        /// <returns></returns>
        public bool LoadDataFromSurveysXml(string _XML_fileNamePCOWithPost)
        {
            DataManager datamanager = new DataManager();
            return datamanager.SaveDataFromSurveystXmlIntoDataset(_XML_fileNamePCOWithPost);
        }

        /// <summary>
        /// Import ProKontinenz Xml files into dataset.
        /// </summary>
        /// <param name="xmlProkontinenz"></param>
        /// <returns></returns>
        public bool LoadDataFromProKontinenzXml(string xmlProkontinenz)
        {
            DataManager datamanager = new DataManager();
            return datamanager.SaveDataFromProKontinenzXmlIntoDataset(xmlProkontinenz);
        }

        /// <summary>
        /// Import Xml Studiy Cases into dataset.
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public bool LoadDataFromStudyCasesXml(string xmlFileName)
        {
            DataManager datamanager = new DataManager();
            return datamanager.SaveDataFromStudyCasesXmlIntoDataset(xmlFileName);
        }

        /// <summary>
        /// Save General Information using DataManager.
        /// This should be fired after XML import process.
        /// </summary>
        /// <param name="gInfo"></param>
        public void SaveGeneralInformation(GeneralInformationModel gInfo)
        {
            DataManager datamanager = new DataManager();

            
            // Either info object may be null. Each field read from them below then falls back to
            // an empty string or DateTime.MinValue.
            var INFOXML = datamanager.GetInfoXml();
            var INFOXMLPCO = datamanager.GetInfoXmlPCO();


            GeneralInformationDTO dto = new GeneralInformationDTO();

            #region fill GeneralInformationDTO object
            dto.ApplicationTitle = gInfo.ApplicationTitle;
            dto.ApplicationFullVersion = gInfo.ApplicationFullVersion;
            dto.ApplicationEB = gInfo.ApplicationEB;
            dto.DatumErstzertifizierung = gInfo.DatumErstzertifizierung;

            dto.NameStandort = gInfo.NameStandort;
            dto.NameZentrum = gInfo.NameZentrum;
            dto.RegNr = gInfo.RegNr;
            // PCORegNr is taken from the PCO info's CenterName, not from the user's choice.
            // ComputeIsMIDCenter looks this value up as a registration number.
            dto.PCORegNr = INFOXMLPCO != null ? INFOXMLPCO.CenterName : string.Empty;
            dto.IndicatorYear = gInfo.IndicatorYear;
            dto.AuditYear = gInfo.IndicatorYear+1;
            // The certified range starts at a fixed year whatever the indicator year is, and it
            // ends at the audit year, Y+1.
            dto.StartYearCertified = 2016;
            dto.EndYearCertified = gInfo.IndicatorYear + 1;

            // For indicator year Y the matrix covers the five years from Y-6 to Y-2.
            dto.StartYearMatrix = gInfo.IndicatorYear - 6;
            dto.EndYearMatrix = gInfo.IndicatorYear - 2;

            // The export matrix starts at the same year but runs on to Y+1, eight years in all.
            dto.StartYearExportMatrix = gInfo.IndicatorYear - 6;
            dto.EndYearExportMatrix = gInfo.IndicatorYear + 1;

            dto.NameTudokusys = INFOXML != null ? INFOXML.NameTudocu : string.Empty;
            dto.DatumXML = INFOXML != null ? INFOXML.DateXML : DateTime.MinValue;
            dto.VersionTudokusys = INFOXML != null ? INFOXML.VersionTudocu : string.Empty;

            dto.IsPCOXMLSuccessfullyLoaded = gInfo.IsPCOXMLSuccessfullyLoaded;
            dto.IsStudyCasesXMLSuccessfullyLoaded = gInfo.IsStudyCasesXMLSuccessfullyLoaded;
            dto.IsProKontinenzXMLSuccessfullyLoaded = gInfo.IsProKontinenzXMLSuccessfullyLoaded;
            // This call must follow the lines that set PCORegNr and the PCO load flag, because it
            // reads both from the DTO.
            dto.IsMIDCenter = ComputeIsMIDCenter(dto.IsPCOXMLSuccessfullyLoaded, dto.PCORegNr);

            #endregion

            datamanager.SaveGeneralInformation(dto);
        }


        private bool ComputeIsMIDCenter(bool isPCOXMLSuccessfullyLoaded, string pcoRegNr)
        {
            bool isMIDCenter = false;

            // A failed PCO import or an empty PCO number gives false without reading the center
            // list.
            if (!isPCOXMLSuccessfullyLoaded || Utils.isValueEmpty(pcoRegNr))
            {
                return false;
            }
            
            // Unlike GetCentersInfoList, this lookup does not filter with IsValidRegNr. With
            // duplicates, the first center whose RegNr equals the PCO number is used.
            var centerInfo = XmlServiceCenters.GetCentersInfoList().Where(center => center.RegNr == pcoRegNr).FirstOrDefault();
            if (centerInfo != null)
            {
                // The result is true only when MIDZentrum equals the description of the JA
                // constant. An unknown center leaves it false.
                isMIDCenter = centerInfo.MIDZentrum == ConstantsApplication.MIDZentrum.JA.ToDescription();                
            }
            return isMIDCenter;
        }

        /// <summary>
        /// Save the indicator year using DataManager.
        /// </summary>
        /// <param name="gInfo"></param>
        public void SaveIndicatorYear(GeneralInformationModel gInfo)
        {
            DataManager datamanager = new DataManager();

            GeneralInformationDTO dto = new GeneralInformationDTO();

            #region fill GeneralInformationDTO object
            // Only IndicatorYear is set. Every other DTO field keeps its type's default value when
            // passed to SaveGeneralInformation.
            dto.IndicatorYear = gInfo.IndicatorYear;
            #endregion

            datamanager.SaveGeneralInformation(dto);
        }
    }
}
