namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Conspicuities
{
    partial class ConspicuityDeficiencyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_IndicatorYear = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_IndicatorYearStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_IndicatorYearEnd = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_QualityOfResults = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_QualityOfResultsStart = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_QualityOfResultsEnd = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_SurgicallyTreatedCases = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CasesWithRadiotherapy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CasesWithOtherTreatment = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CasesWithASWS = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_ApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.hyperlinkLabelControl_ResetFilter = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Conspicuities = new DevExpress.XtraGrid.GridControl();
            this.gridView_Conspicuities = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IndicatorYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DataFields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ValuesInXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_IndicatorYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_IndicatorYearStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_IndicatorYearEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_QualityOfResults = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_QualityOfResultsStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_QualityOfResultsEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SurgicallyTreatedCases = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CasesWithRadiotherapy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CasesWithOtherTreatment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CasesWithASWS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ApplyFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ResetFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Export = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Conspicuities = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem_Filter = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Conspicuities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Conspicuities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_IndicatorYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_IndicatorYearStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_IndicatorYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_QualityOfResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_QualityOfResultsStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_QualityOfResultsEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SurgicallyTreatedCases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CasesWithRadiotherapy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CasesWithOtherTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CasesWithASWS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ApplyFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ResetFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Conspicuities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_Filter)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEdit_IndicatorYear);
            this.layoutControl1.Controls.Add(this.dateEdit_IndicatorYearStart);
            this.layoutControl1.Controls.Add(this.dateEdit_IndicatorYearEnd);
            this.layoutControl1.Controls.Add(this.checkEdit_QualityOfResults);
            this.layoutControl1.Controls.Add(this.spinEdit_QualityOfResultsStart);
            this.layoutControl1.Controls.Add(this.spinEdit_QualityOfResultsEnd);
            this.layoutControl1.Controls.Add(this.checkEdit_SurgicallyTreatedCases);
            this.layoutControl1.Controls.Add(this.checkEdit_CasesWithRadiotherapy);
            this.layoutControl1.Controls.Add(this.checkEdit_CasesWithOtherTreatment);
            this.layoutControl1.Controls.Add(this.checkEdit_CasesWithASWS);
            this.layoutControl1.Controls.Add(this.simpleButton_ApplyFilter);
            this.layoutControl1.Controls.Add(this.hyperlinkLabelControl_ResetFilter);
            this.layoutControl1.Controls.Add(this.simpleButton_Export);
            this.layoutControl1.Controls.Add(this.gridControl_Conspicuities);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 682);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit_IndicatorYear
            // 
            this.checkEdit_IndicatorYear.Location = new System.Drawing.Point(12, 40);
            this.checkEdit_IndicatorYear.Name = "checkEdit_IndicatorYear";
            this.checkEdit_IndicatorYear.Size = new System.Drawing.Size(260, 20);
            this.checkEdit_IndicatorYear.TabIndex = 1;
            this.checkEdit_IndicatorYear.CheckedChanged += new System.EventHandler(this.checkEdit_Range_CheckedChanged);
            // 
            // dateEdit_IndicatorYearStart
            // 
            this.dateEdit_IndicatorYearStart.Location = new System.Drawing.Point(100, 66);
            this.dateEdit_IndicatorYearStart.Name = "dateEdit_IndicatorYearStart";
            this.dateEdit_IndicatorYearStart.Size = new System.Drawing.Size(172, 20);
            this.dateEdit_IndicatorYearStart.TabIndex = 2;
            // 
            // dateEdit_IndicatorYearEnd
            // 
            this.dateEdit_IndicatorYearEnd.Location = new System.Drawing.Point(100, 92);
            this.dateEdit_IndicatorYearEnd.Name = "dateEdit_IndicatorYearEnd";
            this.dateEdit_IndicatorYearEnd.Size = new System.Drawing.Size(172, 20);
            this.dateEdit_IndicatorYearEnd.TabIndex = 3;
            // 
            // checkEdit_QualityOfResults
            // 
            this.checkEdit_QualityOfResults.Location = new System.Drawing.Point(12, 124);
            this.checkEdit_QualityOfResults.Name = "checkEdit_QualityOfResults";
            this.checkEdit_QualityOfResults.Size = new System.Drawing.Size(260, 20);
            this.checkEdit_QualityOfResults.TabIndex = 4;
            this.checkEdit_QualityOfResults.CheckedChanged += new System.EventHandler(this.checkEdit_Range_CheckedChanged);
            // 
            // spinEdit_QualityOfResultsStart
            // 
            this.spinEdit_QualityOfResultsStart.Location = new System.Drawing.Point(100, 150);
            this.spinEdit_QualityOfResultsStart.Name = "spinEdit_QualityOfResultsStart";
            this.spinEdit_QualityOfResultsStart.Properties.MinValue = new decimal(new int[] { 1990, 0, 0, 0 });
            this.spinEdit_QualityOfResultsStart.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
            this.spinEdit_QualityOfResultsStart.Size = new System.Drawing.Size(172, 20);
            this.spinEdit_QualityOfResultsStart.TabIndex = 5;
            // 
            // spinEdit_QualityOfResultsEnd
            // 
            this.spinEdit_QualityOfResultsEnd.Location = new System.Drawing.Point(100, 176);
            this.spinEdit_QualityOfResultsEnd.Name = "spinEdit_QualityOfResultsEnd";
            this.spinEdit_QualityOfResultsEnd.Properties.MinValue = new decimal(new int[] { 1990, 0, 0, 0 });
            this.spinEdit_QualityOfResultsEnd.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
            this.spinEdit_QualityOfResultsEnd.Size = new System.Drawing.Size(172, 20);
            this.spinEdit_QualityOfResultsEnd.TabIndex = 6;
            // 
            // checkEdit_SurgicallyTreatedCases
            // 
            this.checkEdit_SurgicallyTreatedCases.Location = new System.Drawing.Point(12, 212);
            this.checkEdit_SurgicallyTreatedCases.Name = "checkEdit_SurgicallyTreatedCases";
            this.checkEdit_SurgicallyTreatedCases.Size = new System.Drawing.Size(260, 20);
            this.checkEdit_SurgicallyTreatedCases.TabIndex = 7;
            // 
            // checkEdit_CasesWithRadiotherapy
            // 
            this.checkEdit_CasesWithRadiotherapy.Location = new System.Drawing.Point(12, 236);
            this.checkEdit_CasesWithRadiotherapy.Name = "checkEdit_CasesWithRadiotherapy";
            this.checkEdit_CasesWithRadiotherapy.Size = new System.Drawing.Size(260, 20);
            this.checkEdit_CasesWithRadiotherapy.TabIndex = 8;
            // 
            // checkEdit_CasesWithOtherTreatment
            // 
            this.checkEdit_CasesWithOtherTreatment.Location = new System.Drawing.Point(12, 260);
            this.checkEdit_CasesWithOtherTreatment.Name = "checkEdit_CasesWithOtherTreatment";
            this.checkEdit_CasesWithOtherTreatment.Size = new System.Drawing.Size(260, 20);
            this.checkEdit_CasesWithOtherTreatment.TabIndex = 9;
            // 
            // checkEdit_CasesWithASWS
            // 
            this.checkEdit_CasesWithASWS.Location = new System.Drawing.Point(12, 284);
            this.checkEdit_CasesWithASWS.Name = "checkEdit_CasesWithASWS";
            this.checkEdit_CasesWithASWS.Size = new System.Drawing.Size(260, 20);
            this.checkEdit_CasesWithASWS.TabIndex = 10;
            // 
            // simpleButton_ApplyFilter
            // 
            this.simpleButton_ApplyFilter.Location = new System.Drawing.Point(12, 320);
            this.simpleButton_ApplyFilter.Name = "simpleButton_ApplyFilter";
            this.simpleButton_ApplyFilter.Size = new System.Drawing.Size(260, 28);
            this.simpleButton_ApplyFilter.TabIndex = 11;
            this.simpleButton_ApplyFilter.Click += new System.EventHandler(this.simpleButton_ApplyFilter_Click);
            // 
            // hyperlinkLabelControl_ResetFilter
            // 
            this.hyperlinkLabelControl_ResetFilter.Location = new System.Drawing.Point(12, 360);
            this.hyperlinkLabelControl_ResetFilter.Name = "hyperlinkLabelControl_ResetFilter";
            this.hyperlinkLabelControl_ResetFilter.Size = new System.Drawing.Size(260, 20);
            this.hyperlinkLabelControl_ResetFilter.TabIndex = 12;
            this.hyperlinkLabelControl_ResetFilter.Click += new System.EventHandler(this.hyperlinkLabelControl_ResetFilter_Click);
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(12, 396);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(260, 28);
            this.simpleButton_Export.TabIndex = 13;
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // gridControl_Conspicuities
            // 
            this.gridControl_Conspicuities.Location = new System.Drawing.Point(290, 12);
            this.gridControl_Conspicuities.MainView = this.gridView_Conspicuities;
            this.gridControl_Conspicuities.Name = "gridControl_Conspicuities";
            this.gridControl_Conspicuities.Size = new System.Drawing.Size(898, 658);
            this.gridControl_Conspicuities.TabIndex = 14;
            this.gridControl_Conspicuities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Conspicuities});
            // 
            // gridView_Conspicuities
            // 
            this.gridView_Conspicuities.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientID,
            this.gridColumn_CaseID,
            this.gridColumn_IndicatorYear,
            this.gridColumn_DataFields,
            this.gridColumn_ValuesInXML,
            this.gridColumn_ErrorMessage});
            this.gridView_Conspicuities.GridControl = this.gridControl_Conspicuities;
            this.gridView_Conspicuities.Name = "gridView_Conspicuities";
            this.gridView_Conspicuities.OptionsBehavior.Editable = false;
            this.gridView_Conspicuities.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_Conspicuities.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_PatientID
            // 
            this.gridColumn_PatientID.Caption = "#Patienten-ID";
            this.gridColumn_PatientID.Name = "gridColumn_PatientID";
            this.gridColumn_PatientID.Visible = true;
            this.gridColumn_PatientID.VisibleIndex = 0;
            // 
            // gridColumn_CaseID
            // 
            this.gridColumn_CaseID.Caption = "#Fall-ID";
            this.gridColumn_CaseID.Name = "gridColumn_CaseID";
            this.gridColumn_CaseID.Visible = true;
            this.gridColumn_CaseID.VisibleIndex = 1;
            // 
            // gridColumn_IndicatorYear
            // 
            this.gridColumn_IndicatorYear.Caption = "#Kennzahlenjahr";
            this.gridColumn_IndicatorYear.Name = "gridColumn_IndicatorYear";
            this.gridColumn_IndicatorYear.Visible = true;
            this.gridColumn_IndicatorYear.VisibleIndex = 2;
            // 
            // gridColumn_DataFields
            // 
            this.gridColumn_DataFields.Caption = "#Datenfelder";
            this.gridColumn_DataFields.Name = "gridColumn_DataFields";
            this.gridColumn_DataFields.Visible = true;
            this.gridColumn_DataFields.VisibleIndex = 3;
            // 
            // gridColumn_ValuesInXML
            // 
            this.gridColumn_ValuesInXML.Caption = "#XML-Werte";
            this.gridColumn_ValuesInXML.Name = "gridColumn_ValuesInXML";
            this.gridColumn_ValuesInXML.Visible = true;
            this.gridColumn_ValuesInXML.VisibleIndex = 4;
            // 
            // gridColumn_ErrorMessage
            // 
            this.gridColumn_ErrorMessage.Caption = "#Meldung";
            this.gridColumn_ErrorMessage.Name = "gridColumn_ErrorMessage";
            this.gridColumn_ErrorMessage.Visible = true;
            this.gridColumn_ErrorMessage.VisibleIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_IndicatorYear,
            this.layoutControlItem_IndicatorYearStart,
            this.layoutControlItem_IndicatorYearEnd,
            this.layoutControlItem_QualityOfResults,
            this.layoutControlItem_QualityOfResultsStart,
            this.layoutControlItem_QualityOfResultsEnd,
            this.layoutControlItem_SurgicallyTreatedCases,
            this.layoutControlItem_CasesWithRadiotherapy,
            this.layoutControlItem_CasesWithOtherTreatment,
            this.layoutControlItem_CasesWithASWS,
            this.layoutControlItem_ApplyFilter,
            this.layoutControlItem_ResetFilter,
            this.layoutControlItem_Export,
            this.layoutControlItem_Conspicuities,
            this.simpleLabelItem_Filter});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1200, 682);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem_IndicatorYear
            // 
            this.layoutControlItem_IndicatorYear.Control = this.checkEdit_IndicatorYear;
            this.layoutControlItem_IndicatorYear.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem_IndicatorYear.Name = "layoutControlItem_IndicatorYear";
            this.layoutControlItem_IndicatorYear.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_IndicatorYear.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_IndicatorYear.TextVisible = false;
            // 
            // layoutControlItem_IndicatorYearStart
            // 
            this.layoutControlItem_IndicatorYearStart.Control = this.dateEdit_IndicatorYearStart;
            this.layoutControlItem_IndicatorYearStart.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem_IndicatorYearStart.Name = "layoutControlItem_IndicatorYearStart";
            this.layoutControlItem_IndicatorYearStart.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_IndicatorYearStart.Text = "#Beginn";
            this.layoutControlItem_IndicatorYearStart.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem_IndicatorYearEnd
            // 
            this.layoutControlItem_IndicatorYearEnd.Control = this.dateEdit_IndicatorYearEnd;
            this.layoutControlItem_IndicatorYearEnd.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem_IndicatorYearEnd.Name = "layoutControlItem_IndicatorYearEnd";
            this.layoutControlItem_IndicatorYearEnd.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_IndicatorYearEnd.Text = "#Ende";
            this.layoutControlItem_IndicatorYearEnd.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem_QualityOfResults
            // 
            this.layoutControlItem_QualityOfResults.Control = this.checkEdit_QualityOfResults;
            this.layoutControlItem_QualityOfResults.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem_QualityOfResults.Name = "layoutControlItem_QualityOfResults";
            this.layoutControlItem_QualityOfResults.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_QualityOfResults.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_QualityOfResults.TextVisible = false;
            // 
            // layoutControlItem_QualityOfResultsStart
            // 
            this.layoutControlItem_QualityOfResultsStart.Control = this.spinEdit_QualityOfResultsStart;
            this.layoutControlItem_QualityOfResultsStart.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem_QualityOfResultsStart.Name = "layoutControlItem_QualityOfResultsStart";
            this.layoutControlItem_QualityOfResultsStart.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_QualityOfResultsStart.Text = "#Beginn";
            this.layoutControlItem_QualityOfResultsStart.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem_QualityOfResultsEnd
            // 
            this.layoutControlItem_QualityOfResultsEnd.Control = this.spinEdit_QualityOfResultsEnd;
            this.layoutControlItem_QualityOfResultsEnd.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItem_QualityOfResultsEnd.Name = "layoutControlItem_QualityOfResultsEnd";
            this.layoutControlItem_QualityOfResultsEnd.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_QualityOfResultsEnd.Text = "#Ende";
            this.layoutControlItem_QualityOfResultsEnd.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem_SurgicallyTreatedCases
            // 
            this.layoutControlItem_SurgicallyTreatedCases.Control = this.checkEdit_SurgicallyTreatedCases;
            this.layoutControlItem_SurgicallyTreatedCases.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem_SurgicallyTreatedCases.Name = "layoutControlItem_SurgicallyTreatedCases";
            this.layoutControlItem_SurgicallyTreatedCases.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_SurgicallyTreatedCases.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SurgicallyTreatedCases.TextVisible = false;
            // 
            // layoutControlItem_CasesWithRadiotherapy
            // 
            this.layoutControlItem_CasesWithRadiotherapy.Control = this.checkEdit_CasesWithRadiotherapy;
            this.layoutControlItem_CasesWithRadiotherapy.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem_CasesWithRadiotherapy.Name = "layoutControlItem_CasesWithRadiotherapy";
            this.layoutControlItem_CasesWithRadiotherapy.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_CasesWithRadiotherapy.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_CasesWithRadiotherapy.TextVisible = false;
            // 
            // layoutControlItem_CasesWithOtherTreatment
            // 
            this.layoutControlItem_CasesWithOtherTreatment.Control = this.checkEdit_CasesWithOtherTreatment;
            this.layoutControlItem_CasesWithOtherTreatment.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem_CasesWithOtherTreatment.Name = "layoutControlItem_CasesWithOtherTreatment";
            this.layoutControlItem_CasesWithOtherTreatment.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_CasesWithOtherTreatment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_CasesWithOtherTreatment.TextVisible = false;
            // 
            // layoutControlItem_CasesWithASWS
            // 
            this.layoutControlItem_CasesWithASWS.Control = this.checkEdit_CasesWithASWS;
            this.layoutControlItem_CasesWithASWS.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem_CasesWithASWS.Name = "layoutControlItem_CasesWithASWS";
            this.layoutControlItem_CasesWithASWS.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_CasesWithASWS.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_CasesWithASWS.TextVisible = false;
            // 
            // layoutControlItem_ApplyFilter
            // 
            this.layoutControlItem_ApplyFilter.Control = this.simpleButton_ApplyFilter;
            this.layoutControlItem_ApplyFilter.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem_ApplyFilter.Name = "layoutControlItem_ApplyFilter";
            this.layoutControlItem_ApplyFilter.Size = new System.Drawing.Size(264, 32);
            this.layoutControlItem_ApplyFilter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ApplyFilter.TextVisible = false;
            // 
            // layoutControlItem_ResetFilter
            // 
            this.layoutControlItem_ResetFilter.Control = this.hyperlinkLabelControl_ResetFilter;
            this.layoutControlItem_ResetFilter.Location = new System.Drawing.Point(0, 348);
            this.layoutControlItem_ResetFilter.Name = "layoutControlItem_ResetFilter";
            this.layoutControlItem_ResetFilter.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem_ResetFilter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ResetFilter.TextVisible = false;
            // 
            // layoutControlItem_Export
            // 
            this.layoutControlItem_Export.Control = this.simpleButton_Export;
            this.layoutControlItem_Export.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem_Export.Name = "layoutControlItem_Export";
            this.layoutControlItem_Export.Size = new System.Drawing.Size(264, 32);
            this.layoutControlItem_Export.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Export.TextVisible = false;
            // 
            // layoutControlItem_Conspicuities
            // 
            this.layoutControlItem_Conspicuities.Control = this.gridControl_Conspicuities;
            this.layoutControlItem_Conspicuities.Location = new System.Drawing.Point(278, 0);
            this.layoutControlItem_Conspicuities.Name = "layoutControlItem_Conspicuities";
            this.layoutControlItem_Conspicuities.Size = new System.Drawing.Size(902, 662);
            this.layoutControlItem_Conspicuities.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Conspicuities.TextVisible = false;
            // 
            // simpleLabelItem_Filter
            // 
            this.simpleLabelItem_Filter.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem_Filter.Name = "simpleLabelItem_Filter";
            this.simpleLabelItem_Filter.Size = new System.Drawing.Size(264, 24);
            this.simpleLabelItem_Filter.Text = "#Filterauswahl";
            this.simpleLabelItem_Filter.TextSize = new System.Drawing.Size(264, 13);
            // 
            // ConspicuityDeficiencyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 682);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ConspicuityDeficiencyForm";
            this.Text = "ConspicuityDeficiencyForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Conspicuities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Conspicuities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_IndicatorYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_IndicatorYearStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_IndicatorYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_QualityOfResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_QualityOfResultsStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_QualityOfResultsEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SurgicallyTreatedCases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CasesWithRadiotherapy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CasesWithOtherTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CasesWithASWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ApplyFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ResetFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Conspicuities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_Filter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IndicatorYear;
        private DevExpress.XtraEditors.DateEdit dateEdit_IndicatorYearStart;
        private DevExpress.XtraEditors.DateEdit dateEdit_IndicatorYearEnd;
        private DevExpress.XtraEditors.CheckEdit checkEdit_QualityOfResults;
        private DevExpress.XtraEditors.SpinEdit spinEdit_QualityOfResultsStart;
        private DevExpress.XtraEditors.SpinEdit spinEdit_QualityOfResultsEnd;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SurgicallyTreatedCases;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CasesWithRadiotherapy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CasesWithOtherTreatment;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CasesWithASWS;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ApplyFilter;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl_ResetFilter;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraGrid.GridControl gridControl_Conspicuities;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Conspicuities;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CaseID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IndicatorYear;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DataFields;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ValuesInXML;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ErrorMessage;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_IndicatorYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_IndicatorYearStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_IndicatorYearEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_QualityOfResults;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_QualityOfResultsStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_QualityOfResultsEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SurgicallyTreatedCases;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CasesWithRadiotherapy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CasesWithOtherTreatment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CasesWithASWS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ApplyFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ResetFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Export;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Conspicuities;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem_Filter;
    }
}
