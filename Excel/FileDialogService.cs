/*
 * Offers Windows Forms dialogs that return the path the user picks, opens a file with the program
 * the system associates with it, deletes a file if one exists, and builds a default export file
 * name from the general information loaded through DataManager. Each dialog method returns an
 * empty string when the user cancels, so callers must check for that before writing. Exceptions in
 * the dialogs and in StartProcess are logged through the shared log4net logger and then thrown
 * again to the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;

namespace OP.Excel
{
    public  class FileDialogService
    {

        /// <summary>
        /// One logger shared by all instances, named after this class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Returns the full path chosen in a save dialog restricted to .xlsx, or an empty string if
        /// the dialog is not confirmed with OK; aFileName only pre-fills the name box.
        /// </summary>
        public  string SaveExcelFileDialog(string aFileName) 
        {
            string r = string.Empty;
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();         
                    dlg.FileName = aFileName;
                    dlg.DefaultExt = ".xlsx";
                    dlg.Filter = "Excel Files (.xlsx)|*.xlsx";     
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    r = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
        log.Error(ex);
                 throw ex;
            }
            return r;
        }

        /// <summary>
        /// Same pattern as the Excel dialog, but filtered to .xml files.
        /// </summary>
        public  string SaveXmlFileDialog(string aFileName)
        {
            string r = string.Empty;
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.FileName = aFileName;
                dlg.DefaultExt = ".xml";
                dlg.Filter = "Xml Files (.xml)|*.xml";
                DialogResult result = dlg.ShowDialog();
                if ( result == DialogResult.OK)
                {
                    r = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                 throw ex;
            }
            return r;
        }
        /// <summary>
        /// Same pattern as the Excel dialog, but filtered to .pdf files.
        /// </summary>
        public string SavePdfFileDialog(string aFileName)
        {
            string r = string.Empty;
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.FileName = aFileName;
                dlg.DefaultExt = ".pdf";
                dlg.Filter = "PDF Files (.pdf)|*.pdf";
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    r = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                 throw ex;
            }
            return r;
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string on cancel, as with the file dialogs.
        /// </summary>
        public string ChooseFolderPath()
        {
            string r = string.Empty;
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    r = dlg.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
            return r;
        }

        public void StartProcess(string newExcelFilename)
        {

            using (Process startprocess = new Process())
            {
                try
                {
                    // If the file does not exist, nothing is started and no error is raised.
                    if ((File.Exists(newExcelFilename)))
                    {
                        startprocess.StartInfo.FileName = newExcelFilename;
                        // Mono's shell execute never hands a document to the desktop's opener (it fails with
                        // "Access denied"), so on Linux the path goes to xdg-open (xdg-utils) directly.
                        if (Environment.OSVersion.Platform == PlatformID.Unix)
                        {
                            startprocess.StartInfo.FileName = "xdg-open";
                            startprocess.StartInfo.Arguments = "\"" + newExcelFilename + "\"";
                            startprocess.StartInfo.UseShellExecute = false;
                        }
                        // Disposing the Process at the end of the using block releases this handle
                        // only; the opened program keeps running.
                        startprocess.Start();
                    }
                }
                catch (Exception e)
                {
            log.Error(e);
                     throw e;
                }
            }
        }

        /// <summary>
        /// Returns true when the file is absent or was deleted, and false only when deletion throws
        /// an IOException, for example while the file is open elsewhere; other exceptions such as a
        /// missing permission still reach the caller.
        /// </summary>
        public bool DeleteFileIfItAlreadyExists(string newExcelFilename)
        {
            try
            {
                if (File.Exists(newExcelFilename))
                {
                    File.Delete(newExcelFilename);
                }
                return true;
            }
            catch (IOException)
            {
                return false;

            }
        }


        /// <summary>
        /// Builds "pz" + centre number + "-" + audit year + "_" + staticName + " (yyMMdd)_" + time.
        /// Example: RegNr "DZ 45-6", staticName "Report", time 9:05:07 gives
        /// "pz45-6-&lt;year&gt;_Report (&lt;yyMMdd&gt;)_957".
        /// </summary>
        public string SetDefaultFileName(string staticName)
        {
            GeneralInformationDTO generalInformation = new DataManager().GetGeneralInformation();
            string regNr = VerifyRegNr(generalInformation.RegNr);
            int indicatorYear = generalInformation.AuditYear;
            string numbers = GetNumbersFromRegNr(regNr);
            // Falls back to the whole registration number (or the not-listed text) when no digits
            // or hyphens were found.
            string zentrumNummer = numbers != string.Empty ? numbers : regNr;
            string currentDate = DateTime.Now.Date.ToString("yyMMdd");
            // Hour, minute and second are not zero-padded, so 9:05:07 becomes "957" and different
            // times can yield the same text.
            string currentTime = $"{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";

            string dateTime = $"({currentDate})_{currentTime}";
            var delimiterFirstPart = $"pz";
            var defaultFileName = $"{delimiterFirstPart}{zentrumNummer}" + $"-{indicatorYear}_{staticName} {dateTime}";
            return defaultFileName;
        }

        /// <summary>
        /// Collects the digits and hyphens that follow the first "Z" of the registration number.
        /// </summary>
        /// <param name="longRegNr"></param>
        private string GetNumbersFromRegNr(string longRegNr)
        {
            // When there is no "Z", IndexOf returns -1, so the +1 makes the scan start at index 0
            // and cover the whole string.
            var textAfterZ = longRegNr.Substring(longRegNr.IndexOf("Z") + 1);
            var resultToString = string.Empty;
            foreach (var c in textAfterZ)
            {
                if (char.IsDigit(c) || c == '-')
                {
                    resultToString += c;
                }
            }
            return resultToString;
        }
        private string VerifyRegNr(string regNr)
        {
            var result = regNr;
            // Any registration number containing a slash is replaced by the fixed not-listed text,
            // which then has no digits and ends up in the file name as it is.
            if (regNr.Contains("/"))
            {
                result = $"Nicht gelistet Not listed";
            }
            return result;
        }
    }
}
