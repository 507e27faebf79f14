/*
 * Exports the selected patients as an XML file. It builds the document string with ProPXmlBuilder,
 * gets a file name from XmlHelper using the centre's registration number and a fixed prefix, and
 * passes both to XmlHelper.CreateXmlFile. Any failure is logged and rethrown.
 */
using log4net;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Choice;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace OP.BusinessLayer.Service.Exports.XML.ProP
{
	public class ProPXmlExportService
	{
		#region Properties (incl. Backing Field)

		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

		#endregion Properties (incl. Backing Field)

		#region Methods (incl. Event Handlers)

		/// <summary>
		/// Baut den XML-String über den Builder (reine Logik) und speichert ihn über XmlHelper.
		/// </summary>
		public void ExportXML(List<PatientIDCaseIDModel> selectedPatients)
		{
			try
			{
				// A null or empty selection yields an empty string, which is still passed to
				// CreateXmlFile.
				var xmlString = ProPXmlBuilder.BuildProPXmlAsString(selectedPatients);
				var filename = XmlHelper.GetXmlFileName(
					new GeneralInformationService().GetGeneralInformationModel().RegNr,
					"pro-p_oncobox-export",
					"");

				XmlHelper.CreateXmlFile(xmlString, filename);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				// A bare throw keeps the original stack trace after logging.
				throw;
			}
		}
		#endregion Methods (incl. Event Handlers)
	}
}
