/*
 * Shows one case's patient data as a read-only, single-record vertical grid and, when the PCO XML
 * is loaded, adds a button that exports a one-year patient-monitor PDF for that case. The
 * constructor runs the designer setup, then InitializeMyComponents. That method keeps the case row
 * in _selectedCase, builds the grid rows through AddRowsToVerticalGrid, binds the grid to
 * PatientInfoService data for the case and wires the export button. The button click hands the
 * same stored case row to ExportLayoutService. All row layout is fixed once at construction;
 * nothing here rebuilds the grid or rebinds it later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using OP.Exports;
using OP.UI.Support;
using OP.Util;
using OP.Data;
using OP.CustomResources.ResourceFiles.Main;
using OP.CustomResources.ResourceFiles.PatientInfo;
using OP.BusinessLayer.Service.PatientInfo;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Model.PatientInfo;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.PatientMonitor1Year;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.PatientMonitor1Year;

namespace OP.UI.Forms.SecondForm.UserControls
{
    /// <summary>
    /// The grid gets its data from PatientInfoService and its row layout from
    /// AddRowsToVerticalGrid. The export button is only placed and configured when
    /// CommonService.IsPCOXMLLoaded() returns true.
    /// </summary>
    public class PatientInfoXtraUserControl : XtraUserControl
    {
        /// <summary>
        /// Created with the control and placed in the layout by InitializeMyComponents; its rows
        /// and data source are set there once.
        /// </summary>
        private MyVGridControl _myVGrid = new MyVGridControl();
        /// <summary>
        /// Only added to the layout and given an image, text and click handler inside the PCO
        /// branch of InitializeMyComponents; otherwise it stays unconfigured and is never shown.
        /// </summary>
        private SimpleButton simpleButton_Export = new SimpleButton();
        /// <summary>
        /// Typed on PatientMonitor1YearForm, so the export button's image is read from that form's
        /// resources, not from this control's.
        /// </summary>
        System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientMonitor1YearForm));
        /// <summary>
        /// Set once in InitializeMyComponents and read by both the data binding and the export, so
        /// the grid and the PDF always refer to the same case.
        /// </summary>
        private Data.DSPatients.CaseRow _selectedCase = null;
        /// <summary>
        /// Used only to decide, at construction, whether the export button starts enabled.
        /// </summary>
        private PatientMonitor1YearService _PatientMonitor1YearServ = new PatientMonitor1YearService();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the control's base size and scaling are set before
        /// the layout control is docked into it.
        /// </summary>
        public PatientInfoXtraUserControl(Data.DSPatients.CaseRow caseRow)
        {
            InitializeComponent();
            InitializeMyComponents(caseRow);
        }

        /// <summary>
        /// Builds the whole visible content: a fill-docked layout control holding the grid and, for
        /// PCO, the export button. The order matters: grid rows are added before DataSource is
        /// assigned, so every row's FieldName is already present when the binding list arrives.
        /// </summary>
        private void InitializeMyComponents(Data.DSPatients.CaseRow caseRow)
        {
            _selectedCase = caseRow;

            // Zero padding and margin let the layout fill the user control edge to edge.
            var baseLc = new LayoutControl()
            {
                Dock = DockStyle.Fill,
                Padding = System.Windows.Forms.Padding.Empty,
                Margin = new System.Windows.Forms.Padding(0)
            };
            Controls.Add(baseLc);

            // The grid item is added first, so it sits at the top of the layout's root group.
            LayoutControlItem itemGrid = baseLc.Root.AddItem();
            itemGrid.Control = _myVGrid;
            // Hides the item's label, so the Text assigned next is not displayed.
            itemGrid.TextVisible = false;
            itemGrid.Text = "Layout in PatientInfo";
            itemGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0); // set paddings to 0 in the sections below 0


            // For a newly created control the grid has no rows yet, so this runs on construction;
            // the check keeps a grid that already holds rows from getting a second copy of every
            // row.
            if (_myVGrid.Rows.Count == 0)
                AddRowsToVerticalGrid(_myVGrid);
            var _pis = new PatientInfoService();
            // The grid binds to whatever list the service returns for this case; each editor row
            // shows the model property named in its FieldName.
            _myVGrid.DataSource = _pis.GetAllPatientsInformationBindinglist(this._selectedCase);
            // Read-only at grid level, in addition to each row's read-only memo editor.
            _myVGrid.OptionsBehavior.Editable = false;
            // Single-record view shows one record's fields as a vertical form, matching the one
            // case passed in.
            _myVGrid.LayoutStyle = LayoutViewStyle.SingleRecordView;

            var layoutUtilities = new LayoutUtilities();
            // Lets the user copy values from the grid even though editing is switched off.
            layoutUtilities.AddCopyFunctionalityToVerticalGrid(_myVGrid);

            // Simple Button Export
            LayoutControlItem itemButtonExport = baseLc.Root.AddItem();
            itemButtonExport.TextVisible = false;

            // The same PCO check also controls, in AddRowsToVerticalGrid, whether the
            // questionnaire and PSA follow-up rows appear, so those rows and the export button
            // normally appear together.
            if (CommonService.IsPCOXMLLoaded())
            {
                LayoutControlItem itemButton = baseLc.Root.AddItem();
                itemButton.Control = simpleButton_Export;
                itemButton.TextVisible = false;
                itemButton.Text = "Layout in PatientInfo";
                itemButton.Padding = new DevExpress.XtraLayout.Utils.Padding(0); // set paddings to 0 in the sections below 0

                // Looks up the image under the resource key
                // "simpleButton_Export.ImageOptions.Image" in PatientMonitor1YearForm's resources.
                simpleButton_Export.ImageOptions.Image = (System.Drawing.Image)_resources.GetObject("simpleButton_Export.ImageOptions.Image");
                simpleButton_Export.ImageOptions.Location = ImageLocation.MiddleRight;
                simpleButton_Export.Location = new System.Drawing.Point(1224, 613);
                simpleButton_Export.Size = new System.Drawing.Size(220, 38);
                // MaximumSize equal to Size caps the button at 220 x 38, so the layout item cannot
                // stretch it across the full width.
                simpleButton_Export.MaximumSize = new System.Drawing.Size(220, 38);
                simpleButton_Export.Name = "simpleButton_Export";
                simpleButton_Export.TabIndex = 7;
                // The caption comes from ResourceMain, so it follows the application's
                // localisation.
                simpleButton_Export.Text = ResourceMain.button_PatientMonitor1Year;
                simpleButton_Export.Click += new EventHandler(simpleButton_Export_Click);
                // Evaluated once here: if the case row later becomes valid or invalid, the button
                // state is not refreshed.
                simpleButton_Export.Enabled = _PatientMonitor1YearServ.IsValidCaseRow(this._selectedCase);
            }
        }

        /// <summary>
        /// Delegates to ExportPatientMonitor1YearPDF, which only reads the case stored at
        /// construction.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            ExportPatientMonitor1YearPDF();
        }

        /// <summary>
        /// Runs the export for the stored case row and reads only the Success flag of the result.
        /// </summary>
        private void ExportPatientMonitor1YearPDF()
        {
            var sc = new ExportLayoutService();
            var operationResult = sc.ExportPatientMonitor1YearPDF(this._selectedCase);
            if (!operationResult.Success)
            {
                // Every failure shows the same fixed message; the result's other content is not
                // shown. A successful export gives no message from this method.
                XtraMessageBox.Show($"Error !!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The order of calls here is the order in which rows appear in the grid. All rows,
        /// categories included, are added straight to the grid's top-level Rows, so a category row
        /// is a header placed in sequence, not a parent of the editor rows after it. This builds 7
        /// category rows and 34 editor rows with the PCO XML loaded, or 29 without it.
        /// </summary>
        private void AddRowsToVerticalGrid(MyVGridControl aMyVGridControlPatientInfo)
        {
            // Category rows pass the same resource string as both field name and caption, since
            // they show no data.
            AddCategoryRow(aMyVGridControlPatientInfo
                    , ResourcePatientInfo.categoryRow_BasicInformation
                    , ResourcePatientInfo.categoryRow_BasicInformation);
            // GetPropertyName takes the property name from the lambda, so the field name stays
            // tied to PatientInfoModel and follows a rename of the property.
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.PatientID)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_PatientID);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.CaseID)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_Fallnummer);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.CaseCategory)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_CaseCategory);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DateOfBirth)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_dateOfBirth);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DateIntroduced)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_DatumVorstellungImZentrum);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DateOfDiagnosis)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_DatumErstdiagnose);

            AddCategoryRow(aMyVGridControlPatientInfo
                    , ResourcePatientInfo.categoryRow_PCOStudy
                    , ResourcePatientInfo.categoryRow_PCOStudy);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.ConsentStudy)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_consentStudy);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.CutOffDate)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_CutOffDate);
            // Called again here rather than cached, so these five rows follow whatever the call
            // returns at this moment.
            if (CommonService.IsPCOXMLLoaded())
            {
                AddEditorRow(aMyVGridControlPatientInfo
                        , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DatePreQuestionnaire)
                        , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_DatePreQuestionnaire);
                AddEditorRow(aMyVGridControlPatientInfo
                        , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DatePostQuestionnaireAfter1Year)
                        , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_DatePostQuestionnaireAfter1Year);
                AddEditorRow(aMyVGridControlPatientInfo
                        , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DatePostQuestionnaireAfter2Years)
                        , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_DatePostQuestionnaireAfter2Years);
                AddEditorRow(aMyVGridControlPatientInfo
                        , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.PSAAfter12Months)
                        , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_PSAAfter12Months);
                AddEditorRow(aMyVGridControlPatientInfo
                        , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.PSAAfter24Months)
                        , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_PSAAfter24Months);
            }

            AddCategoryRow(aMyVGridControlPatientInfo
                    , ResourcePatientInfo.categoryRow_Diagnosis
                    , ResourcePatientInfo.categoryRow_Diagnosis);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.RiskClassification)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_RiskClassification);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.preTNM)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_PraeTNM);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.preGleasonScore)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_PraeGleasonScore);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.PSAValue)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_PSAValue);

            AddCategoryRow(aMyVGridControlPatientInfo
                    , ResourcePatientInfo.categoryRow_patientUnderObservation
                    , ResourcePatientInfo.categoryRow_patientUnderObservation);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.ActiveSurveillance)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_activeSurveillance);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.WatchfulWainting)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_watchfulWaiting);

            AddCategoryRow(aMyVGridControlPatientInfo
                    , ResourcePatientInfo.categoryRow_Surgery
                    , ResourcePatientInfo.categoryRow_Surgery);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.TypeOfSurgery)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_typeOfSurgery);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DateOfSurgery)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_dateOfSurgery);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.pathTNM)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_pathologicalTNM);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.ResectionMargin)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_resectionMargin);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.RevisionSurgery)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_revisionSurgery);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.ComplicationClavienDindo)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_complicationClavienDindo);

            AddCategoryRow(aMyVGridControlPatientInfo
                    , ResourcePatientInfo.categoryRow_localTreatment
                    , ResourcePatientInfo.categoryRow_localTreatment);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.LocalTreatment_Radiotherapy)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_Radiotherapy);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.OtherLocalTreatment)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_otherLocalTreatment);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.OtherTreatment)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_otherTreatment);

            AddCategoryRow(aMyVGridControlPatientInfo
                    , ResourcePatientInfo.categoryRow_FollowUp
                    , ResourcePatientInfo.categoryRow_FollowUp);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.LastDateAlive)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_LastDateAlive);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.LocalRecurrence)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_localRecurrence);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.BiochemicalRecurrence)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_biochemicalRecurrence);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.Metastasis)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_metastasis);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.SecondaryTumour)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_secondaryTumour);
            AddEditorRow(aMyVGridControlPatientInfo
                    , PropertyUtils.GetPropertyName<PatientInfoModel>(r => r.DateOfDeath)
                    , OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + ResourcePatientInfo.row_dateOfDeath);
        }

        /// <summary>
        /// Adds one data row bound by property name and appends it to the end of the grid's
        /// top-level rows.
        /// </summary>
        private void AddEditorRow(MyVGridControl myVGridControl, string fieldName, string caption)
        {
            var row = new EditorRow();
            row.Properties.FieldName = fieldName;
            row.Properties.Caption = caption;
            // Each row gets its own memo editor with word wrap on, so long values wrap onto
            // several lines instead of being cut off; ReadOnly blocks in-cell edits.
            row.Properties.RowEdit = new RepositoryItemMemoEdit { WordWrap = true, ReadOnly = true };
            myVGridControl.Rows.Add(row);
        }

        /// <summary>
        /// Appends a header row; nothing uses the field name for data, which is why callers pass
        /// the caption text for it.
        /// </summary>
        private void AddCategoryRow(MyVGridControl myVGridControl, string fieldName, string caption)
        {
            var row = new CategoryRow();
            row.Properties.FieldName = fieldName;
            row.Properties.Caption = caption;
            myVGridControl.Rows.Add(row);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the layout control, added to Controls,
            // is released through base.Dispose together with the other child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Member Codes

        /// <summary>
        /// Sets the base look: font-based autoscaling with a 6 x 13 base unit, a default size of
        /// 650 x 700 and a minimum of 429 x 488, below which the control does not shrink.
        /// SuspendLayout and ResumeLayout(false) group these settings without forcing an immediate
        /// layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // PatientInfoXtraUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MinimumSize = new System.Drawing.Size(429, 488);
            this.Name = "PatientInfoXtraUserControl";
            this.Size = new System.Drawing.Size(650, 700);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
