using DevExpress.XtraEditors;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Exports.XML.ProP;
using OP.BusinessLayer.Service.Patient;
using OP.CustomResources.ResourceFiles.Main;
using OP.CustomResources.ResourceFiles.Patient;
using OP.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace OP.UI.Forms.SecondForm.ModalForms
{
    /// <summary>
    /// The Pro-P XML export: lists the cases that can be exported (primary cases with RPE, the
    /// earliest per patient); the selected ones, or all, go into the file.
    /// </summary>
    public partial class ProPExportForm : XtraForm
    {
        public ProPExportForm()
        {
            InitializeComponent();
            InitializeCustomComponent();
        }

        private void InitializeCustomComponent()
        {
            SetTexts();
            gridColumn_PatientID.FieldName = PropertyUtils.GetPropertyName<PatientIDCaseIDModel>(r => r.PatientID);
            gridColumn_CaseID.FieldName = PropertyUtils.GetPropertyName<PatientIDCaseIDModel>(r => r.CaseID);
            gridControl_Cases.DataSource = PatientService.GetCasesForProPExport();
            // Without cases there is nothing to export (an empty file cannot be written).
            simpleButton_Export.Enabled = gridView_Cases.RowCount > 0;
        }

        private void SetTexts()
        {
            this.Text = ResourceMain.proPExport_Export;
            gridColumn_PatientID.Caption = ResourcePatient.gridColumn_PatientID;
            gridColumn_CaseID.Caption = ResourcePatient.gridColumn_CaseID;
            checkEdit_SelectAll.Properties.Caption = ResourceMain.proPExport_SelectAll;
            simpleButton_Export.Text = ResourceMain.proPExport_Export;
            simpleButton_Cancel.Text = ResourceMain.button_Cancel;
        }

        /// <summary>
        /// All listed cases when "select all" is ticked, otherwise the selected rows.
        /// </summary>
        private List<PatientIDCaseIDModel> GetSelectedCases()
        {
            BindingList<PatientIDCaseIDModel> cases = (BindingList<PatientIDCaseIDModel>)gridControl_Cases.DataSource;
            if (checkEdit_SelectAll.Checked)
            {
                return cases.ToList();
            }
            return gridView_Cases.GetSelectedRows().Select(rowHandle => (PatientIDCaseIDModel)gridView_Cases.GetRow(rowHandle)).ToList();
        }

        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            List<PatientIDCaseIDModel> selectedCases = GetSelectedCases();
            if (selectedCases.Count == 0)
            {
                return;
            }
            new ProPXmlExportService().ExportXML(selectedCases);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
