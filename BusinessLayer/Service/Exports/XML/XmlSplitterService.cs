/*
 * Exports every case as several XML files. The whole patient list is loaded once, its order is
 * shuffled, and it is cut into consecutive chunks whose sizes the caller supplies. Each chunk
 * becomes a model that shares the header and center status data. Each model is built into an XML
 * string, and the strings are saved into one folder with a running number. The chunk sizes must
 * add up exactly to the total patient count, otherwise nothing is built.
 */
using log4net;
using OP.BusinessLayer.Service.Exports.XML.Model;
using OP.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.Exports.XML
{
    public class XmlSplitterService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        XmlExportService _xmlExportService = new XmlExportService();
        /// <summary>
        /// Each entry in patientCountPerFile becomes one file, in list order. An empty folderPath
        /// is only detected after all the XML strings have been built.
        /// </summary>
        public OperationResult ExportSplittedStudyCasesXML(List<int> patientCountPerFile, string folderPath)
        {
            try
            {
                var allPatientsData = _xmlExportService.PrepareAllPatientsData(Enums.XMLCompareExportTypes.AllCases);
                // With 5 patients, [3,2] passes this check. Both [3,3] and [5,1] return a failure
                // result.
                if (IsPatientCountError(patientCountPerFile, allPatientsData))
                    return new OperationResult(false, "Chosen patient file count is not correct !!!");

                var centerPCOName = allPatientsData.InfoXmlPCO.CenterName;
                List<TudokPCODataModel> splittedData = PrepareSplittedData(allPatientsData, patientCountPerFile);
                List<string> xmlStrings=CreateXmls(splittedData);
                return SaveMultipleXmlFiles(xmlStrings, centerPCOName, folderPath);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Only the header rows, the center status list and the patient chunk are copied.
        /// DSPatients, ExportType, the dates and the other options keep their default values in
        /// each part. The status list is the same List instance in every part.
        /// </summary>
        private List<TudokPCODataModel> PrepareSplittedData(TudokPCODataModel allPatientsData, List<int> patientCountPerFile)
        {
            var resList = new List<TudokPCODataModel>();
            List<List<PatientRow>> patientRowsFiles = SplitPatientsIntoLists(allPatientsData.PatientList, patientCountPerFile);
            patientRowsFiles.ForEach(patList =>
            {
                var data = new TudokPCODataModel();
                data.InfoXml = allPatientsData.InfoXml;
                data.InfoXmlPCO = allPatientsData.InfoXmlPCO;
                data.CenterStatusList = allPatientsData.CenterStatusList;
                data.PatientList = patList;
                resList.Add(data);
            });
            return resList;
        }

        private bool IsPatientCountError(List<int> patientCountPerFile, TudokPCODataModel data)
        {
            var patientCountSummary = patientCountPerFile.Sum();
            var patientCount = data.PatientList.Count;
            if (patientCountSummary != patientCount)
                return true;

            return false;
        }

        /// <summary>
        /// Because the sizes add up to the total, the source list ends up empty. For example, five
        /// shuffled patients with [3,2] give the first three, then the remaining two. A zero size
        /// yields a file with no patients. A negative size throws in RemoveRange.
        /// </summary>
        private List<List<PatientRow>> SplitPatientsIntoLists(List<PatientRow> patList, List<int> patientCountPerFile)
        {
            var schuffledPatList = GetSchuffledPatientList(patList);
            var resModelList = new List<List<PatientRow>>();
            foreach (var patientCount in patientCountPerFile)
            {
                var patientList = schuffledPatList.Take(patientCount).ToList();
                resModelList.Add(patientList);
                schuffledPatList.RemoveRange(0, patientCount);
            }
            return resModelList;
        }

        /// <summary>
        /// Returns the very list it was given, so the reordering and the later RemoveRange calls
        /// change allPatientsData.PatientList itself.
        /// </summary>
        private static List<PatientRow> GetSchuffledPatientList(List<PatientRow> patList)
        {
            patList.Shuffle();
            var schuffledPatList = patList;
            return schuffledPatList;
        }

        public string BuildStudyCasesXML(TudokPCODataModel dspat)
        {
            XmlBuilder _xmlBuilder = new XmlBuilder();
            return _xmlBuilder.BuildTudokAndPCOXmlAsString(dspat);
        }

        private List<string> CreateXmls(List<TudokPCODataModel> splittedData)
        {
            var xmlStrings = new List<string>();
            splittedData.ForEach(data=>
            {
                var strXml=BuildStudyCasesXML(data);
                xmlStrings.Add(strXml);
            });
            return xmlStrings;
        }
        /// <summary>
        /// Files are numbered from 1 in list order. Because the names share a timestamp with
        /// one-second resolution, the number suffix is what keeps them distinct within a run. The
        /// files are saved directly, with no dialog and no process started, and an existing file at
        /// the same path is overwritten.
        /// </summary>
        private OperationResult SaveMultipleXmlFiles(List<string> xmlStrings, string centerPCOName, string folderPath)
        {
            if (!string.IsNullOrWhiteSpace(folderPath))
            {
                var i = 1;
                xmlStrings.ForEach(strXml =>
                {
                    string fileName = XmlHelper.GetXmlFileName(centerPCOName, "xml prostata_studienpat-export", i.ToString());
                    using (var stream = XmlHelper.GenerateStreamFromString(strXml))
                    {
                        var xmlDoc = new XmlDocument();
                        xmlDoc.Load(stream);
                        string path = Path.Combine(folderPath, fileName);
                        xmlDoc.Save(path);

                    }
                    i++;
                });
                return new OperationResult();
            }
            else
            {
                return new OperationResult(false, "No Folder was selected");
            }

        }
    }
}
