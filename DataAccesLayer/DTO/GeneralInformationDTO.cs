using System;


namespace OP.DataAccesLayer.DTO
{
    /// <summary>
    /// central class for loading information in the xml file
    /// </summary>
    public class GeneralInformationDTO
    {
        #region public Attributes

        #region Erstzertifizierung

        /// <summary>
        /// name of the certification institution
        /// </summary>
        public string NameZentrum { get; set; }

        /// <summary>
        /// name of the location of the certification institution
        /// </summary>
        public string NameStandort { get; set; }
        /// <summary>
        /// register number
        /// </summary>
        public string RegNr { get; set; }
        /// <summary>
        /// register number of the patient reported outcome-measures
        /// </summary>
        public string PCORegNr { get; set; }

        /// <summary>
        /// date of the first certification
        /// </summary>
        public DateTime DatumErstzertifizierung { get; set; }
        
        /// <summary>
        /// Indicator-year
        /// </summary>
        public int IndicatorYear { get; set; }

        /// <summary>
        /// Certification-year
        /// </summary>
        public int AuditYear { get; set; }
        /// <summary>
        /// start year of the first certification
        /// </summary>
        public int StartYearCertified { get; set; }
        /// <summary>
        /// end year of the first certification
        /// </summary>
        public int EndYearCertified { get; set; }

        #endregion

        #region Matrix

        /// <summary>
        /// start year of the matrix
        /// </summary>
        public int StartYearMatrix { get; set; }
        /// <summary>
        /// end year of the matrix
        /// </summary>
        public int EndYearMatrix { get; set; }
        /// <summary>
        /// start year of the matrix in the xml-export
        /// </summary>
        public int StartYearExportMatrix { get; set; }
        /// <summary>
        /// end year of the matrix in the xml-export
        /// </summary>
        public int EndYearExportMatrix { get; set; }

        #endregion
        #region Organspezifische-Patientenragebogen

        /// <summary>
        /// Is set to true if a valid xml with organ specific patient reported outcome-measures is uploaded
        /// </summary>
        public bool IsPCOXMLSuccessfullyLoaded { get; set; } = false;
        #endregion
        #region XML-Daten

        /// <summary>
        /// The title of the application which was responsible for the creation of the XML
        /// </summary>
        public string ApplicationTitle { get; set; }
        /// <summary>
        /// Is set to true if a valid xml with studycases is uploaded
        /// </summary>
        public bool IsStudyCasesXMLSuccessfullyLoaded
        {
            // Defaults to false until a studycases xml has been loaded.
            get;
            set;
        } = false;

        /// <summary>
        /// Is set to true if a valid xml with ProKontinenz data is uploaded; defaults to false.
        /// </summary>
        public bool IsProKontinenzXMLSuccessfullyLoaded
        {
            get;
            set;
        } = false;

        /// <summary>
        /// The full version of the application which was responsible for the creation of the XML
        /// </summary>
        public string ApplicationFullVersion {

            // Free text taken from the xml; it is null until an uploaded file sets it, so readers
            // must allow for null.
            get;
            set;
        }
        /// <summary>
        /// full name of the integrated EB application
        /// </summary>
        public string ApplicationEB { get; set; }

        /// <summary>
        /// date of the xml file
        /// </summary>
        public DateTime DatumXML { get; set; }


        #region Certificate

        /// <summary>
        /// name of the institution which created the .xml-file
        /// </summary>
        public string NameTudokusys { get; set; }

        /// <summary>
        /// the version of the "institution" which created the .xml-file
        /// </summary>
        public string VersionTudokusys { get; set; }

        /// <summary>
        /// Zusatz-Feature für MID
        /// </summary>
        public bool IsMIDCenter { get; set; } = false;

        /// <summary>
        /// Survey windows and follow-up intervals of the questionnaire evaluations.
        /// </summary>
        public ConfigDTO Config { get; set; }

        #endregion
        #endregion
        #endregion
    }
}
