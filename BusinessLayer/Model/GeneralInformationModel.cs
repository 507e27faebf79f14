/*
 * Plain data holder that gathers center and site names, registration numbers, certification date
 * and years, application and XML metadata, load-success flags for three XML sources, and a
 * ConfigModel reference. It performs no checks, so the DateTime properties stay DateTime.MinValue
 * and the bool flags stay false until a caller assigns them.
 */
using System;

namespace OP.BusinessLayer.Model
{
    public class GeneralInformationModel
    {
        #region Properties (18)

        public string NameZentrum { get; set; }

        public string NameStandort { get; set; }

        public string RegNr { get; set; }

        public string PCORegNr { get; set; }

        public DateTime DatumErstzertifizierung { get; set; }

        public int IndicatorYear { get; set; }

        /// <summary>
        /// Nothing here keeps StartYearCertified at or below EndYearCertified, or ties either one
        /// to IndicatorYear.
        /// </summary>
        public int StartYearCertified { get; set; }

        public int EndYearCertified { get; set; }

        public string ApplicationTitle { get; set; }

        public string ApplicationFullVersion { get; set; }

        public string ApplicationEB { get; set; }

        public DateTime DatumXML { get; set; }

        public string NameTudokusys { get; set; }

        public string VersionTudokusys { get; set; }

        public bool IsPCOXMLSuccessfullyLoaded { get; set; }

        public bool IsStudyCasesXMLSuccessfullyLoaded { get; set; }

        public bool IsProKontinenzXMLSuccessfullyLoaded { get; set; }

        /// <summary>
        /// Prüft ob es sich bei dem angemeldeten Zentrum um ein MID Zentrum handelt.
        /// </summary>
        public bool IsMIDCenter { get; set; }

        public Config.ConfigModel Config { get; set; }

        #endregion
    }
}
