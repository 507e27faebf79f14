/*
 * Shows a grid of one-year patient monitor rows with a date filter panel and three export actions.
 * The constructor builds the designer layout, styles the grid, loads the unfiltered data,
 * localises captions, binds columns to model properties and then applies the default filter
 * settings to the panel. The apply and reset actions build a filter model from the panel and
 * replace the grid's data source with the service's filtered result. Every data source change
 * passes through the DataSourceChanged handler, which enables or disables the PDF and folder
 * exports based on the row count. The two date checkboxes are kept mutually exclusive by their
 * CheckedChanged handlers, and only the checked range's dates reach the filter model.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OP.BusinessLayer.Model.PatientMonitor1Year;
using OP.BusinessLayer.Service.PatientMonitor1Year;
using OP.BusinessLayer.Service.Filter;
using OP.Exports;
using OP.UI.Support;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using OP.Excel;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.PatientMonitor1Year
{
    public partial class PatientMonitor1YearForm : XtraForm
    {
        /// <summary>
        /// Creates the form. The designer layout must exist before the custom setup runs, because
        /// that setup writes to the designer's controls.
        /// </summary>
        public PatientMonitor1YearForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because every step it takes reads or changes
            // controls that the designer created.
            InitializeCustomComponent();
        }

        private void InitializeCustomComponent()
        {
            // The two LayoutUtilities calls apply the shared grid look: alternating row colours,
            // scrollbars and focused cell or row colours.
            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(this.gridView_PatientMonitor1Year);
            LayoutUtilities.SetGridViewPropertiesFocusedCellAndFocusedRowColour(this.gridView_PatientMonitor1Year);
            this.gridView_PatientMonitor1Year.OptionsView.ColumnAutoWidth = false;

            // Keeps the filter panel open when the form starts. The designer allows Panel1 to be
            // collapsed and fixes the splitter at 350 pixels.
            this.splitContainerControl1.Collapsed = false;
            this.gridView_PatientMonitor1Year.OptionsView.ColumnAutoWidth = false;
            // Fits the columns to their content because automatic column width is switched off. At
            // this point no data is bound yet, so the widths are based on headers only.
            this.gridView_PatientMonitor1Year.BestFitColumns();
            // CaseID stays bound but hidden. Both export paths read it from each row through
            // GetRowCellValue, so the column's FieldName must still be set.
            this.gridColumn_CaseID.Visible = false;

            // The order matters. Loading the data first fires DataSourceChanged, which sets the
            // export buttons. SetDefaultFilter comes last, because changing the checkboxes fires
            // handlers that overwrite the date editors.
            this.GetGridDataSource();
            this.SetTexts();
            this.SetFieldnames();
            this.SetDefaultFilter();
        }

        /// <summary>
        /// Loads the unfiltered rows from a new service instance and binds them. The grid's
        /// DataSourceChanged handler then updates the export buttons.
        /// </summary>
        private void GetGridDataSource()
        {
            PatientMonitor1YearService _patientMonitor1YearService = new PatientMonitor1YearService();
            this.gridControl_PatientMonitor1Year.DataSource = _patientMonitor1YearService.GetDataSource();
        }

        /// <summary>
        /// Replaces the designer's placeholder captions, the ones starting with '#', with strings
        /// from the one-year resource file. The Start and End labels are shared by both date
        /// ranges.
        /// </summary>
        private void SetTexts()
        {
            this.gridColumn_PCOStudyCenter.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_PCOStudyCenter;
            this.gridColumn_PatientID.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_PatientID;
            this.gridColumn_Username.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_Username;
            this.gridColumn_Stichtag.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_Stichtag;
            this.gridColumn_DateOfBirth.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_DateOfBirth;
            this.gridColumn_DateOfDiagnosis.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_DateOfDiagnosis;
            this.gridColumn_DatePreQuestionnaire.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_DatePreQuestionnaire;
            this.gridColumn_DatePostQuestionnaire.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_DatePostQuestionnaire;
            this.gridColumn_AgeAtPreQuestionnaire.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_AgeAtPreQuestionnaire;
            this.gridColumn_PrimaryTherapy.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_PrimaryTherapy;
            this.gridColumn_ResidualStatusLocal.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_ResidualStatusLocal;
            this.gridColumn_RiskClassification.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_RiskClassification;
            this.gridColumn_Comorbidities.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_Comorbidities;
            this.gridColumn_DiffPostPreIncontinenceDifference.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_DiffPostPreIncontinenceDifference;
            this.gridColumn_DiffPostPreIncontinence.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_DiffPostPreIncontinence;
            this.gridColumn_DiffPostPreSexualityDifference.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_DiffPostPreSexualityDifference;
            this.gridColumn_DiffPostPreSexuality.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_DiffPostPreSexuality;
            this.gridColumn_ClavienDindoFromClinicalInfo.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_ClavienDindoFromClinicalInfo;
            this.gridColumn_CTCAEFromClinicalInfo.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_CTCAEFromClinicalInfo;
            this.gridColumn_PSAValueFromClinicalInfo.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_PSAValueFromClinicalInfo;
            this.gridColumn_PSAValueFromClinicalInfoAsDecimal.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_PSAValueFromClinicalInfoAsDecimal;
            this.gridColumn_PSAValueFromPatient.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_PSAValueFromPatient;
            this.gridColumn_PSAValueFromPatientAsDecimal.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_PSAValueFromPatientAsDecimal;
            this.gridColumn_RecurrenceFromClinicalInfo.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_RecurrenceFromClinicalInfo;
            this.gridColumn_RecurrenceFromPatientInfo.Caption = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.col_RecurrenceFromPatientInfo;

            this.labelControl_PatientMonitor1Year.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_PatientMonitor1Year;
            this.labelControl_PatientMonitor1YearFilter.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_PatientMonitor1YearFilter;

            this.checkEditDatePostSurvey.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_DatePostSurvey;
            this.layoutControlItemDatePostSurveyStart.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_Start;
            this.layoutControlItemDatePostSurveyEnd.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_End;
            this.checkEditDateStichtag.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_DateStichtag;
            this.layoutControlItemDateStichtagStart.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_Start;
            this.layoutControlItemDateStichtagEnd.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_End;
            this.labelHyperlinkResetFilter.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.label_HyperlinkResetFilter;
            this.simpleButtonApplyFilter.Text = CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.button_ApplyFilter;
        }

        /// <summary>
        /// Puts the panel into the service's default filter state. Setting Checked can fire the
        /// CheckedChanged handlers, which fill both date editors with their own defaults: 1 January
        /// of ten years before the current year, through today. The post-survey dates are assigned
        /// afterwards, so the service values win for that range. The Stichtag dates are left as the
        /// handler set them.
        /// </summary>
        private void SetDefaultFilter()
        {
            PatientMonitor1YearFilterService _patientMonitor1YearFilterService = new PatientMonitor1YearFilterService();
            PatientMonitor1YearFilterModel _filter = _patientMonitor1YearFilterService.GetDefaultFilter();

            this.checkEditDatePostSurvey.Checked = _filter.IsDatePostSurveySelected;
            this.checkEditDateStichtag.Checked = _filter.IsDateStichtagSelected;

            this.dateEditDatePostSurveyStart.EditValue = _filter.DatePostSurveyStart;
            this.dateEditDatePostSurveyEnd.EditValue = _filter.DatePostSurveyEnd;
        }

        /// <summary>
        /// Builds a filter model from the current panel state. Both flags are always copied, but
        /// dates are copied for at most one range. The post-survey range is checked first, so if
        /// both boxes were somehow checked, only post-survey dates are sent. If neither is checked,
        /// no dates are set.
        /// </summary>
        private PatientMonitor1YearFilterModel GetFilterFromInterface()
        {
            PatientMonitor1YearFilterModel _filter = new PatientMonitor1YearFilterModel();
            _filter.IsDatePostSurveySelected = this.checkEditDatePostSurvey.Checked;
            _filter.IsDateStichtagSelected = this.checkEditDateStichtag.Checked;

            if (this.checkEditDatePostSurvey.Checked)
            {
                // DateTime is read rather than EditValue, so the model gets a DateTime value even
                // when the editor holds a null or DBNull edit value.
                _filter.DatePostSurveyStart = this.dateEditDatePostSurveyStart.DateTime;
                _filter.DatePostSurveyEnd = this.dateEditDatePostSurveyEnd.DateTime;
            }
            else if (this.checkEditDateStichtag.Checked)
            {
                _filter.DateStichtagStart = this.dateEditDateStichtagStart.DateTime;
                _filter.DateStichtagEnd = this.dateEditDateStichtagEnd.DateTime;
            }

            return _filter;
        }

        /// <summary>
        /// Binds each grid column to a PatientMonitor1YearModel property through an expression, so
        /// renaming a property in the model changes the bound name with it. Several column names
        /// differ from their properties, for example PCOStudyCenter maps to PZ_RegNr and
        /// ResidualStatusLocal maps to ResidualstatusLokal.
        /// </summary>
        private void SetFieldnames()
        {
            this.gridColumn_CaseID.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.CaseID);
            this.gridColumn_PCOStudyCenter.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.PZ_RegNr);
            this.gridColumn_PatientID.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.PatientID);
            this.gridColumn_Username.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.Username);
            this.gridColumn_Stichtag.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.Stichtag);
            this.gridColumn_DateOfBirth.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.DateOfBirth);
            this.gridColumn_DateOfDiagnosis.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.DateOfDiagnosis);
            this.gridColumn_DatePreQuestionnaire.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.DatePreQuestionnaire);
            this.gridColumn_DatePostQuestionnaire.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.DatePostQuestionnaire);
            this.gridColumn_AgeAtPreQuestionnaire.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.AgeAtPreQuestionnaire);
            this.gridColumn_PrimaryTherapy.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.PrimaryTherapy);
            this.gridColumn_ResidualStatusLocal.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.ResidualstatusLokal);
            this.gridColumn_RiskClassification.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.RiskClassification);
            this.gridColumn_Comorbidities.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.Comorbidities);
            this.gridColumn_DiffPostPreIncontinenceDifference.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.Diff_Post_Prae_Incontinence_Difference);
            this.gridColumn_DiffPostPreIncontinence.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.Diff_Post_Prae_Incontinence);
            this.gridColumn_DiffPostPreSexualityDifference.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.Diff_Post_Prae_Sexuality_Difference);
            this.gridColumn_DiffPostPreSexuality.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.Diff_Post_Prae_Sexuality);
            this.gridColumn_ClavienDindoFromClinicalInfo.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.ClavienDindoFromClinicalInfo);
            this.gridColumn_CTCAEFromClinicalInfo.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.CTCAEFromClinicalInfo);
            this.gridColumn_PSAValueFromClinicalInfo.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.PSAValueFromClinicalInfo);
            this.gridColumn_PSAValueFromClinicalInfoAsDecimal.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.PSAValueFromClinicalInfoAsDecimal);
            this.gridColumn_PSAValueFromPatient.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.PSAValueFromPatient);
            this.gridColumn_PSAValueFromPatientAsDecimal.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.PSAValueFromPatientAsDecimal);
            this.gridColumn_RecurrenceFromClinicalInfo.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.RecurrenceFromClinicalInfo);
            this.gridColumn_RecurrenceFromPatientInfo.FieldName = PropertyUtils.GetPropertyName<PatientMonitor1YearModel>(r => r.RecurrenceFromPatientInfo); ;
        }

        /// <summary>
        /// Exports the focused row as a PDF, with the wait form shown for the duration. The button
        /// is disabled by the DataSourceChanged handler when the grid has no data rows.
        /// </summary>
        private void simpleButton_ExportSingleAsPDF_Click(object sender, System.EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, (true));
            ExportPatientMonitor1YearPDF();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Exports the grid view to an .xlsx file at a path the user picks, then opens that file.
        /// The file reflects the view as currently displayed. An empty result from the save dialog,
        /// such as a cancelled dialog, skips both the export and the open step.
        /// </summary>
        private void simpleButton_ExportAllAsXLS_Click(object sender, System.EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, (true));

            FileDialogService _saveFileDialogService = new FileDialogService();
            // Passes the fixed base name through the dialog service to get the suggested file name
            // that the save dialog starts with.
            string _filename = _saveFileDialogService.SetDefaultFileName("PatientMonitor1Year_AllData");
            _filename = _saveFileDialogService.SaveExcelFileDialog(_filename);

            if (!Utils.isValueEmpty(_filename))
            {
                gridView_PatientMonitor1Year.ExportToXlsx(_filename);
                _saveFileDialogService.StartProcess(_filename);
            }

            // Closes the wait form on every path, including a cancelled dialog, so the cursor goes
            // back to normal.
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Exports every displayed row to a folder. The rows are collected, and the folder is
        /// chosen, in ExportPatientMonitor1YearToFolder.
        /// </summary>
        private void simpleButton_ExportZip_Click(object sender, System.EventArgs e)
        {
            ExportPatientMonitor1YearToFolder();
        }

        /// <summary>
        /// Finds the CaseID of the focused row and asks ExportLayoutService for its PDF. Any
        /// failure shows a generic error box, and the result's messages are not shown.
        /// </summary>
        private void ExportPatientMonitor1YearPDF()
        {
            ExportLayoutService _exportService = new ExportLayoutService();
            // The value is read through the hidden CaseID column using FocusedRowHandle, so it
            // follows the row the user selected, in the view's current sort order.
            string _caseID = gridView_PatientMonitor1Year.GetRowCellValue(gridView_PatientMonitor1Year.FocusedRowHandle, PropertyUtils.GetName<PatientMonitor1YearModel>(u => u.CaseID)).ToString();

            OperationResult _result = _exportService.ExportPatientMonitor1YearPDF(_caseID);
            if (!_result.Success)
            {
                XtraMessageBox.Show("Error !!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects the CaseID of every visible data row, asks the user for a folder, then has
        /// ExportLayoutService write files for all collected IDs into that folder. The user is told
        /// either the error messages or the location the service reports.
        /// </summary>
        private void ExportPatientMonitor1YearToFolder()
        {
            ExportLayoutService _exportService = new ExportLayoutService();
            List<string> _caseIDs = new List<string>();

            // Data row handles start at 0 and are consecutive in display order, so counting up
            // until IsValidRowHandle fails visits each visible data row once. For example, three
            // rows give handles 0, 1 and 2, and the loop stops at 3.
            int i = 0;
            while (this.gridView_PatientMonitor1Year.IsValidRowHandle(i))
            {
                string _caseID = gridView_PatientMonitor1Year.GetRowCellValue(i, PropertyUtils.GetName<PatientMonitor1YearModel>(u => u.CaseID)).ToString();
                _caseIDs.Add(_caseID);
                i++;
            }

            FileDialogService _chooseFolderPathService = new FileDialogService();
            string _folderPath = _chooseFolderPathService.ChooseFolderPath();

            // The wait form is opened only after the folder dialog closes, so it does not cover
            // the dialog.
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, (true));
            OperationResult _result = _exportService.ExportPatientMonitor1Year(_folderPath, _caseIDs);
            if (!_result.Success)
            {
                // The wait form is closed before any message box, so the box is not hidden behind
                // it.
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
                if (_result.Messages.Count > 0)
                {
                    System.Text.StringBuilder _sb = new System.Text.StringBuilder();
                    // The messages are joined with no separator between them and shown in one
                    // error box. A failure that carries no messages shows nothing at all.
                    _result.Messages.ForEach(m => _sb.Append(m));
                    XtraMessageBox.Show(_sb.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            else if (_result.Success)
            {
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
                string _messageTitle = "Info";
                // Takes the text of the first result detail, if there is one, and appends it to
                // the localised confirmation. When no details exist, an empty string is used
                // instead.
                string _messageDetails = _result.Details?.FirstOrDefault()?.Text ?? "";
                XtraMessageBox.Show(CustomResources.ResourceFiles.PatientMonitor1Year.ResourcePatientMonitor1Year.msg_Generated_Files_Are_At_Path + " " + _messageDetails, _messageTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reads the panel into a filter model and replaces the grid data with the service's
        /// filtered result. DataSourceChanged then updates the export buttons for the new row
        /// count.
        /// </summary>
        private void simpleButtonApplyFilter_Click(object sender, System.EventArgs e)
        {
            PatientMonitor1YearFilterModel _filter = GetFilterFromInterface();

            PatientMonitor1YearService _patientMonitor1YearService = new PatientMonitor1YearService();
            this.gridControl_PatientMonitor1Year.DataSource = _patientMonitor1YearService.GetFilteredYearDataSource(_filter);
        }

        /// <summary>
        /// Restores the default panel state, then reads the panel back rather than using the
        /// service's default model. This way the query matches exactly what the user now sees,
        /// including dates that the CheckedChanged handlers filled in.
        /// </summary>
        private void labelHyperlinkResetFilter_Click(object sender, System.EventArgs e)
        {
            this.SetDefaultFilter();
            PatientMonitor1YearFilterModel _filter = GetFilterFromInterface();

            PatientMonitor1YearService _patientMonitor1YearService = new PatientMonitor1YearService();
            this.gridControl_PatientMonitor1Year.DataSource = _patientMonitor1YearService.GetFilteredYearDataSource(_filter);
        }

        /// <summary>
        /// Turns the post-survey date range on or off. Checking it enables its editors, fills in 1
        /// January of ten years before the current year through today, and clears and disables the
        /// Stichtag range. Unchecking it only disables the editors and keeps their values.
        /// </summary>
        private void checkEditDatePostSurvey_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.checkEditDatePostSurvey.Checked)
            {
                this.dateEditDatePostSurveyStart.Enabled = true;
                this.dateEditDatePostSurveyEnd.Enabled = true;
                this.dateEditDatePostSurveyStart.EditValue = new DateTime(DateTime.Today.Year - 10, 01, 01); ;
                this.dateEditDatePostSurveyEnd.EditValue = DateTime.Today;

                // Unchecking the other box fires its handler's else branch, which disables the
                // Stichtag editors again. This keeps the two ranges mutually exclusive.
                this.checkEditDateStichtag.Checked = false;
                this.dateEditDateStichtagStart.Enabled = false;
                this.dateEditDateStichtagEnd.Enabled = false;
                this.dateEditDateStichtagStart.EditValue = DBNull.Value;
                this.dateEditDateStichtagEnd.EditValue = DBNull.Value;

            }
            else
            {
                this.dateEditDatePostSurveyStart.Enabled = false;
                this.dateEditDatePostSurveyEnd.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the post-survey handler for the Stichtag range. Checking it fills 1 January of
        /// ten years before the current year through today, and clears and disables the post-survey
        /// range. Unchecking it only disables the editors.
        /// </summary>
        private void checkEditDateStichtag_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.checkEditDateStichtag.Checked)
            {
                this.dateEditDateStichtagStart.Enabled = true;
                this.dateEditDateStichtagEnd.Enabled = true;
                this.dateEditDateStichtagStart.EditValue = new DateTime(DateTime.Today.Year - 10, 01, 01); ;
                this.dateEditDateStichtagEnd.EditValue = DateTime.Today;

                this.checkEditDatePostSurvey.Checked = false;
                this.dateEditDatePostSurveyStart.Enabled = false;
                this.dateEditDatePostSurveyEnd.Enabled = false;
                this.dateEditDatePostSurveyStart.EditValue = DBNull.Value;
                this.dateEditDatePostSurveyEnd.EditValue = DBNull.Value;

            }
            else
            {
                this.dateEditDateStichtagStart.Enabled = false;
                this.dateEditDateStichtagEnd.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after every assignment of DataSource: at startup, on apply filter and on reset. It
        /// enables the folder and PDF exports only when the view has at least one data row. The
        /// all-rows spreadsheet export is not changed here.
        /// </summary>
        private void gridControl_PatientMonitor1Year_DataSourceChanged(object sender, System.EventArgs e)
        {
            if (this.gridView_PatientMonitor1Year.DataRowCount == 0)
            {
                this.simpleButton_ExportZip.Enabled = false;
                this.simpleButton_ExportSingleAsPDF.Enabled = false;
            }
            else
            {
                this.simpleButton_ExportZip.Enabled = true;
                this.simpleButton_ExportSingleAsPDF.Enabled = true;
            }
        }
    }
}
