/*
 * Loads the service-centre list from an XML resource embedded in the assembly and turns each Row
 * under Root into a CenterInfoDTO. Text fields are read through TryGetElementValue and CStrErr,
 * and the first-certification date goes through FormatDateFromXML. Any failure, including a
 * resource without a Root element, is logged and rethrown, so callers get either the whole list or
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using log4net;
using OP.DataAccesLayer.DTO;
using OP.Util;

namespace OP.DataAccesLayer.XmlRelated
{
    public class XmlServiceCenters
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Builds the list in one pass in document order; a Root with no Row elements gives an
        /// empty list.
        /// </summary>
        public static IEnumerable<CenterInfoDTO> GetCentersInfoList()
        {
            List<CenterInfoDTO> retList = new List<CenterInfoDTO>();

            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly()
                                   .GetManifestResourceStream(Paths.XmlCentersPzEmbedded))
                {
                    XDocument doc = XDocument.Load(stream);

                    foreach (XElement row in doc.Element("Root").Elements("Row"))
                    {

                        CenterInfoDTO centerInfo = new CenterInfoDTO();
                        centerInfo.RegNr = row.TryGetElementValue("RegNr", null).CStrErr();
                        centerInfo.Pseudonym = row.TryGetElementValue("Pseudonym", null).CStrErr();
                        // MID-Zentrum is optional: when present it is stored trimmed and
                        // upper-cased, otherwise the property keeps its default.
                        if (row.Descendants("MID-Zentrum").Any())
                            centerInfo.MIDZentrum = row.TryGetElementValue("MID-Zentrum", null).CStrErr().Trim().ToUpper();
                        centerInfo.NameStandort = row.TryGetElementValue("Standort", null).CStrErr();
                        centerInfo.NameZentrum = row.TryGetElementValue("Zentrum", null).CStrErr();
                        centerInfo.DatumErstzertifizierung = row.Element("Erstzertifizierung").FormatDateFromXML();

                        retList.Add(centerInfo);
                    }


                }
            }
            catch(Exception ex)
            {
                // Logged here, then rethrown, so no partial list is returned to the caller.
                log.Error(ex);
                throw ex;
            }
            return retList;
        }
    }
}
