using DevExpress.XtraEditors;
using OP.BusinessLayer.Service.Exports.XML;
using OP.CustomResources.ResourceFiles.Main;
using OP.Excel;
using OP.Exports;
using OP.UI.Support;
using OP.Util;
using System;
using System.Collections.Generic;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Analysis_Export
{
    /// <summary>
    /// The analysis exports behind the password: analysis protocol, study cases as Excel, the
    /// TrueNTH workbook and the study-cases XML split into several files.
    /// </summary>
    public partial class AnalysisExportForm : XtraForm
    {
        public AnalysisExportForm()
        {
            InitializeComponent();
            SetTexts();
        }

        private void SetTexts()
        {
            simpleButton_AnalysisProtocol.Text = ResourceMain.analysisExport_AnalysisProtocol;
            simpleButton_StudyCases.Text = ResourceMain.analysisExport_StudyCases;
            checkEdit_TrueNTHScores.Properties.Caption = ResourceMain.analysisExport_TrueNTHScores;
            simpleButton_TrueNTH.Text = ResourceMain.analysisExport_TrueNTH;
            layoutControlItem_PatientCounts.Text = ResourceMain.analysisExport_PatientCounts;
            simpleButton_SplitXML.Text = ResourceMain.analysisExport_SplitXML;
        }

        #region Events

        private void simpleButton_AnalysisProtocol_Click(object sender, EventArgs e)
        {
            new ExportLayoutService().ExportAnalysisProtocol();
        }

        private void simpleButton_StudyCases_Click(object sender, EventArgs e)
        {
            new ExportLayoutService().ExportStudyCases();
        }

        private void simpleButton_TrueNTH_Click(object sender, EventArgs e)
        {
            new ExportLayoutService().ExportEBProstataTrueNTHExcelWithData(checkEdit_TrueNTHScores.Checked);
        }

        /// <summary>
        /// The counts ("10;20") say how many patients go into each file; the service rejects counts
        /// that do not add up to the number of patients.
        /// </summary>
        private void simpleButton_SplitXML_Click(object sender, EventArgs e)
        {
            List<int> patientCountPerFile = GetPatientCountsFromInterface();
            if (patientCountPerFile == null)
            {
                FormUtilities.ShowWarningMessage(this, ResourceMain.analysisExport_InvalidPatientCounts);
                return;
            }

            string folderPath = new FileDialogService().ChooseFolderPath();
            OperationResult result = new XmlSplitterService().ExportSplittedStudyCasesXML(patientCountPerFile, folderPath);
            if (!result.Success && result.Messages.Count > 0)
            {
                FormUtilities.ShowWarningMessage(this, String.Join(Environment.NewLine, result.Messages));
            }
        }

        #endregion

        /// <summary>
        /// Null when an entry is not a whole number of at least 0 or nothing was entered.
        /// </summary>
        private List<int> GetPatientCountsFromInterface()
        {
            List<int> counts = new List<int>();
            foreach (string part in textBox_PatientCounts.Text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int count;
                if (!int.TryParse(part.Trim(), out count) || count < 0)
                {
                    return null;
                }
                counts.Add(count);
            }
            return counts.Count > 0 ? counts : null;
        }
    }
}
