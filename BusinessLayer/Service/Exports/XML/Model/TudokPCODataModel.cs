/*
 * Carries everything one XML export run needs: the patient dataset and the rows selected from it,
 * the header rows, the center status list and the export options. The export code fills the
 * settable properties, while the center registration number and the PCO load state are read from
 * the data layer each time they are accessed.
 */
using OP.BusinessLayer.Enums;
using OP.Data;
using System;
using System.Collections.Generic;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.Exports.XML.Model
{
    public class TudokPCODataModel
    {
        public DSPatients DSPatients { get; set; }
        public InfoXMLRow InfoXml { get; set; }
        public InfoXmlPCORow InfoXmlPCO { get; set; }
        public List<CenterStatusesRow> CenterStatusList { get; set; }
        public List<PatientRow> PatientList { get; set; }
        /// <summary>
        /// Stays 0 unless the caller sets a year.
        /// </summary>
        public int YearIntroduceForCompareXML { get; set; } = 0;
        public XMLCompareExportTypes ExportType { get; set; }
        public DateTime? DateStart { get; set; }
        public DateTime? DateEnd { get; set; }

        /// <summary>
        /// Throws a NullReferenceException if InfoXmlPCO has not been set yet.
        /// </summary>
        public string OriginalPCOCenterName
        {
            get
            {
                return InfoXmlPCO.CenterName;
            }
        }

        /// <summary>
        /// Each read creates a new DataManager and queries again, so the value is not cached on the
        /// model.
        /// </summary>
        public string CenterRegNr
        {
            get
            {
                return new DataAccesLayer.ApplicationData.DataManager().GetCenterRegNr();
            }
        }
        public bool IsPCOXMLSuccessfullyLoaded
        {
            get
            {
                return new DataAccesLayer.ApplicationData.DataManager().IsPCOXMLSuccessfullyLoaded();
            }
        }

        public int PseudonymCenterName { get; set; }
        public bool IsUnusableCaseDataExcluded { get; set; }
    }
}
