using log4net;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace OP.BusinessLayer.Service.Exports.XML
{
    internal static class XmlHelper
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Returns the path the user chose, or the unchanged input name when the dialog is
        /// cancelled. Callers therefore cannot tell from the result alone whether a file was
        /// written.
        /// </summary>
        public static string CreateXmlFile(string strXML, string fileName)
        {
            using (var stream = GenerateStreamFromString(strXML))
            {
                var dialog = ConfigureXmlFileSaveDialog(fileName);
                DialogResult dr = dialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    fileName = dialog.FileName;
                    var xmlDoc = new XmlDocument();
                    // Parsing before saving means the output is written again by XmlDocument, not
                    // copied byte for byte.
                    xmlDoc.Load(stream);
                    xmlDoc.Save(fileName);
                    StartProcess(fileName);
                }

            }
            return fileName;
        }

        public static SaveFileDialog ConfigureXmlFileSaveDialog(string fileName)
        {
            var dialog = new SaveFileDialog();
            dialog.FileName = fileName;
            dialog.DefaultExt = ".xml";
            dialog.Filter = "Xml Files (.xml)|*.";
            return dialog;
        }

        /// <summary>
        /// Produces center_custom_(yyMMdd)_HMS[_n].xml. The time parts are not zero-padded: at
        /// 14:03:09 with fileNumber "2" the tail is "_1439_2.xml". Different times can therefore
        /// give the same string, for example 1:11:5 and 11:1:5 both give "1115".
        /// </summary>
        public static string GetXmlFileName(string centerName, string customFileName, string fileNumber = "")
        {
            var midFileString=string.Empty;
            if (!string.IsNullOrWhiteSpace(fileNumber)) midFileString = "_" + fileNumber;

            var today = DateTime.Now.Date;
            var todayString = today.ToString("yyMMdd");
            // DateTime.Now is read three times, so values taken across a second boundary can mix
            // two different moments.
            var hourMinSecond = string.Format("{0}{1}{2}",DateTime.Now.Hour,DateTime.Now.Minute,DateTime.Now.Second);
            var currentDateTime = string.Format("({0})_{1}", todayString, hourMinSecond);

            var fileName = centerName + "_" + customFileName + "_" + currentDateTime + midFileString + ".xml";
            return fileName;
        }

        /// <summary>
        /// The writer is flushed but not disposed, because disposing it would also close the
        /// MemoryStream. Position is reset to 0 so the reader starts at the first byte. The caller
        /// owns the returned stream and must dispose it.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream,Encoding.UTF8);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }


        /// <summary>
        /// Does nothing if the file does not exist.
        /// </summary>
        public static void StartProcess(string newExcelFilename)
        {
            using (var startInfo = new System.Diagnostics.Process())
            {
                try
                {
                    if (File.Exists(newExcelFilename))
                    {
                        startInfo.StartInfo.FileName = newExcelFilename;
                        // Mono's shell execute never hands a document to the desktop's opener (it fails with
                        // "Access denied"), so on Linux the path goes to xdg-open (xdg-utils) directly.
                        if (Environment.OSVersion.Platform == PlatformID.Unix)
                        {
                            startInfo.StartInfo.FileName = "xdg-open";
                            startInfo.StartInfo.Arguments = "\"" + newExcelFilename + "\"";
                            startInfo.StartInfo.UseShellExecute = false;
                        }
                        startInfo.Start();
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// CloseOutput false keeps the target stream open after the XmlWriter is disposed, so the
        /// caller can still read it or reposition it.
        /// </summary>
        public static XmlWriterSettings DefineXMLWriterSettings()
        {
            var settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            settings.CloseOutput = false;
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.Indent = true;
            return settings;
        }
    }
}
