using log4net;
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Service.Exports.XML.Model;
using OP.BusinessLayer.Service.Research;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using System;
using System.Linq;
using System.Reflection;

namespace OP.BusinessLayer.Service.Exports.XML
{
    /// <summary>
    /// Entry point of the study-cases XML export: gathers the loaded tumour documentation and PCO
    /// data into one model and writes it to a file chosen by the user.
    /// </summary>
    public class XmlExportService
    {
        #region Properties (incl. Backing Field)

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion Properties (incl. Backing Field)

        #region Methods (incl. Event Handlers)

        /// <summary>
        /// The model of every loaded patient: the data set, both header rows, the centre statuses
        /// and the patients in data set order. Which patients and cases end up in the file is
        /// decided by the builder from the export type. The research fields are computed for the
        /// export type first, whatever files were loaded.
        /// </summary>
        public TudokPCODataModel PrepareAllPatientsData(XMLCompareExportTypes exportType)
        {
            new ResearchService().ComputeResearchFields(exportType);
            DataManager dm = new DataManager();
            DSPatients ds = dm.GetDSPatients();

            var data = new TudokPCODataModel();
            data.DSPatients = ds;
            data.InfoXml = dm.GetInfoXml();
            data.InfoXmlPCO = dm.GetInfoXmlPCO();
            data.CenterStatusList = ds.CenterStatuses.ToList();
            data.PatientList = dm.GetAllPatients();
            data.ExportType = exportType;
            return data;
        }

        /// <summary>
        /// Builds the XML of all study cases and saves it through the save dialog, under the PCO
        /// centre name.
        /// </summary>
        public void ExportStudyCasesXML()
        {
            // Failures from building or saving are logged here and rethrown to the caller.
            try
            {
                var data = PrepareAllPatientsData(XMLCompareExportTypes.AllCases);
                var xmlString = new XmlBuilder().BuildTudokAndPCOXmlAsString(data);
                var filename = XmlHelper.GetXmlFileName(data.OriginalPCOCenterName, "xml prostata_studienpat-export");

                XmlHelper.CreateXmlFile(xmlString, filename);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion Methods (incl. Event Handlers)
    }
}
