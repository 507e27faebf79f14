using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;

namespace OP.Excel
{
    public  class FileDialogService
    {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Returns the chosen path, or an empty string on cancel, so callers must check for empty.
        /// </summary>
        public  string SaveExcelFileDialog(string aFileName) 
        {
            string r = string.Empty;
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();         
                    dlg.FileName = aFileName;
                    dlg.DefaultExt = ".xlsx";
                    // The filter lists only .xlsx files, and DefaultExt appends .xlsx to a name
                    // typed without an extension.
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
        /// Empty string on cancel, as with the spreadsheet dialog.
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
        /// A document path opens in the application registered for its extension. A missing file is
        /// skipped without error. Disposing the Process releases only its handle, so the opened
        /// application keeps running.
        /// </summary>
        public void StartProcess(string newExcelFilename)
        {

            using (Process startprocess = new Process())
            {
                try
                {
                    if ((File.Exists(newExcelFilename)))
                    {
                        startprocess.StartInfo.FileName = newExcelFilename;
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
        /// Returns true when no file remains at the path, whether deleted or never there. Returns
        /// false when a lock or other I/O error stops the delete. Other exceptions, such as denied
        /// access, propagate.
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


    }
}
