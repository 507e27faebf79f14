/*
 * Reads the stored general information through a new DataManager and copies it field by field into
 * a new GeneralInformationModel on each call.
 */
using OP.BusinessLayer.Model;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;

namespace OP.BusinessLayer.Service.Choice
{
    public class GeneralInformationService
    {
        /// <summary>
        /// Get General information
        /// </summary>
        /// <returns></returns>
        public GeneralInformationModel GetGeneralInformationModel()
        {
            GeneralInformationModel gInfo = new GeneralInformationModel();

            DataManager datamanager = new DataManager();

            // There is no null check on the returned DTO, so the copying below needs
            // GetGeneralInformation to return an object.
            GeneralInformationDTO dto = datamanager.GetGeneralInformation();

            #region fill GeneralInformationModel
            gInfo.ApplicationTitle = dto.ApplicationTitle;
            gInfo.ApplicationFullVersion = dto.ApplicationFullVersion;
            gInfo.ApplicationEB = dto.ApplicationEB;
            gInfo.DatumErstzertifizierung = dto.DatumErstzertifizierung;

            gInfo.NameStandort = dto.NameStandort;
            gInfo.NameZentrum = dto.NameZentrum;
            gInfo.RegNr = dto.RegNr;
            gInfo.PCORegNr = dto.PCORegNr;
            gInfo.IndicatorYear = dto.IndicatorYear;
            // AuditYear and the matrix and export matrix year ranges that
            // ChoiceService.SaveGeneralInformation writes are not copied here.
            gInfo.StartYearCertified = dto.StartYearCertified;
            gInfo.EndYearCertified = dto.EndYearCertified;

            gInfo.NameTudokusys = dto.NameTudokusys;
            gInfo.DatumXML = dto.DatumXML;
            gInfo.VersionTudokusys = dto.VersionTudokusys;

            gInfo.IsPCOXMLSuccessfullyLoaded = dto.IsPCOXMLSuccessfullyLoaded;
            gInfo.IsStudyCasesXMLSuccessfullyLoaded = dto.IsStudyCasesXMLSuccessfullyLoaded;
            gInfo.IsProKontinenzXMLSuccessfullyLoaded = dto.IsProKontinenzXMLSuccessfullyLoaded;
            // IsMIDCenter is the flag computed at save time; it is not recomputed from the center
            // list.
            gInfo.IsMIDCenter = dto.IsMIDCenter;

            #endregion

            return gInfo;
        }
    }
}
