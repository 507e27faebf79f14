namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.PatientMonitor1Year
{
    partial class PatientMonitor1YearForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientMonitor1YearForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl_PatientMonitor1YearFilter = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ExportZip = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditDateStichtag = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDatePostSurvey = new DevExpress.XtraEditors.CheckEdit();
            this.labelHyperlinkResetFilter = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.simpleButtonApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditDatePostSurveyEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDatePostSurveyStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDateStichtagStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDateStichtagEnd = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDatePostSurveyStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDatePostSurveyEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFilterReset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDateStichtagStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDateStichtagEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_ExportAllAsXLS = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_PatientMonitor1Year = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ExportSingleAsPDF = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_PatientMonitor1Year = new DevExpress.XtraGrid.GridControl();
            this.gridView_PatientMonitor1Year = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PCOStudyCenter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Username = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DateOfBirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DateOfDiagnosis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DatePreQuestionnaire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DatePostQuestionnaire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AgeAtPreQuestionnaire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PrimaryTherapy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ResidualStatusLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RiskClassification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Comorbidities = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiffPostPreIncontinence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiffPostPreSexuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CTCAEFromClinicalInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PSAValueFromClinicalInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PSAValueFromClinicalInfoAsDecimal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PSAValueFromPatient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PSAValueFromPatientAsDecimal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RecurrenceFromClinicalInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RecurrenceFromPatientInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ClavienDindoFromClinicalInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiffPostPreIncontinenceDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiffPostPreSexualityDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Stichtag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditQualityOfResultsStart = new DevExpress.XtraEditors.SpinEdit();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDateStichtag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDatePostSurvey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePostSurveyEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePostSurveyEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePostSurveyStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePostSurveyStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStichtagStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStichtagStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStichtagEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStichtagEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatePostSurveyStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatePostSurveyEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateStichtagStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateStichtagEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PatientMonitor1Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PatientMonitor1Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQualityOfResultsStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1723, 635);
            this.splitContainerControl1.SplitterPosition = 350;
            this.splitContainerControl1.TabIndex = 3;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.groupControl11);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(350, 635);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.layoutControl11);
            this.groupControl11.Location = new System.Drawing.Point(12, 12);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(276, 611);
            this.groupControl11.TabIndex = 4;
            this.groupControl11.Text = "Filter";
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.labelControl_PatientMonitor1YearFilter);
            this.layoutControl11.Controls.Add(this.simpleButton_ExportZip);
            this.layoutControl11.Controls.Add(this.checkEditDateStichtag);
            this.layoutControl11.Controls.Add(this.checkEditDatePostSurvey);
            this.layoutControl11.Controls.Add(this.labelHyperlinkResetFilter);
            this.layoutControl11.Controls.Add(this.simpleButtonApplyFilter);
            this.layoutControl11.Controls.Add(this.dateEditDatePostSurveyEnd);
            this.layoutControl11.Controls.Add(this.dateEditDatePostSurveyStart);
            this.layoutControl11.Controls.Add(this.dateEditDateStichtagStart);
            this.layoutControl11.Controls.Add(this.dateEditDateStichtagEnd);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(2, 23);
            this.layoutControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(320, 209, 250, 350);
            this.layoutControl11.Root = this.layoutControlGroup11;
            this.layoutControl11.Size = new System.Drawing.Size(272, 586);
            this.layoutControl11.TabIndex = 0;
            this.layoutControl11.Text = "layoutControl1";
            // 
            // labelControl_PatientMonitor1YearFilter
            // 
            this.labelControl_PatientMonitor1YearFilter.Location = new System.Drawing.Point(12, 12);
            this.labelControl_PatientMonitor1YearFilter.Name = "labelControl_PatientMonitor1YearFilter";
            this.labelControl_PatientMonitor1YearFilter.Size = new System.Drawing.Size(142, 13);
            this.labelControl_PatientMonitor1YearFilter.StyleController = this.layoutControl11;
            this.labelControl_PatientMonitor1YearFilter.TabIndex = 34;
            this.labelControl_PatientMonitor1YearFilter.Text = "#Patient Monitor 1 Year Filter";
            // 
            // simpleButton_ExportZip
            // 
            this.simpleButton_ExportZip.ImageOptions.Image = global::OP.UI.Properties.Resources.boproduct_32x32;
            this.simpleButton_ExportZip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_ExportZip.Location = new System.Drawing.Point(184, 536);
            this.simpleButton_ExportZip.MaximumSize = new System.Drawing.Size(76, 38);
            this.simpleButton_ExportZip.MinimumSize = new System.Drawing.Size(76, 38);
            this.simpleButton_ExportZip.Name = "simpleButton_ExportZip";
            this.simpleButton_ExportZip.Size = new System.Drawing.Size(76, 38);
            this.simpleButton_ExportZip.StyleController = this.layoutControl11;
            this.simpleButton_ExportZip.TabIndex = 33;
            this.simpleButton_ExportZip.Text = "Export";
            this.simpleButton_ExportZip.Click += new System.EventHandler(this.simpleButton_ExportZip_Click);
            // 
            // checkEditDateStichtag
            // 
            this.checkEditDateStichtag.AutoSizeInLayoutControl = true;
            this.checkEditDateStichtag.Location = new System.Drawing.Point(12, 77);
            this.checkEditDateStichtag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEditDateStichtag.Name = "checkEditDateStichtag";
            this.checkEditDateStichtag.Properties.Caption = "# Date Stichtag";
            this.checkEditDateStichtag.Size = new System.Drawing.Size(99, 20);
            this.checkEditDateStichtag.StyleController = this.layoutControl11;
            this.checkEditDateStichtag.TabIndex = 32;
            this.checkEditDateStichtag.CheckedChanged += new System.EventHandler(this.checkEditDateStichtag_CheckedChanged);
            // 
            // checkEditDatePostSurvey
            // 
            this.checkEditDatePostSurvey.AutoSizeInLayoutControl = true;
            this.checkEditDatePostSurvey.Location = new System.Drawing.Point(12, 29);
            this.checkEditDatePostSurvey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEditDatePostSurvey.Name = "checkEditDatePostSurvey";
            this.checkEditDatePostSurvey.Properties.Caption = "# Date post survey";
            this.checkEditDatePostSurvey.Size = new System.Drawing.Size(117, 20);
            this.checkEditDatePostSurvey.StyleController = this.layoutControl11;
            this.checkEditDatePostSurvey.TabIndex = 31;
            this.checkEditDatePostSurvey.CheckedChanged += new System.EventHandler(this.checkEditDatePostSurvey_CheckedChanged);
            // 
            // labelHyperlinkResetFilter
            // 
            this.labelHyperlinkResetFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHyperlinkResetFilter.Location = new System.Drawing.Point(91, 136);
            this.labelHyperlinkResetFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelHyperlinkResetFilter.Name = "labelHyperlinkResetFilter";
            this.labelHyperlinkResetFilter.Size = new System.Drawing.Size(90, 13);
            this.labelHyperlinkResetFilter.StyleController = this.layoutControl11;
            this.labelHyperlinkResetFilter.TabIndex = 30;
            this.labelHyperlinkResetFilter.Text = "Filter zurücksetzen";
            this.labelHyperlinkResetFilter.Click += new System.EventHandler(this.labelHyperlinkResetFilter_Click);
            // 
            // simpleButtonApplyFilter
            // 
            this.simpleButtonApplyFilter.Location = new System.Drawing.Point(12, 163);
            this.simpleButtonApplyFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButtonApplyFilter.Name = "simpleButtonApplyFilter";
            this.simpleButtonApplyFilter.Size = new System.Drawing.Size(248, 22);
            this.simpleButtonApplyFilter.StyleController = this.layoutControl11;
            this.simpleButtonApplyFilter.TabIndex = 29;
            this.simpleButtonApplyFilter.Text = "#apply filter";
            this.simpleButtonApplyFilter.Click += new System.EventHandler(this.simpleButtonApplyFilter_Click);
            // 
            // dateEditDatePostSurveyEnd
            // 
            this.dateEditDatePostSurveyEnd.EditValue = null;
            this.dateEditDatePostSurveyEnd.Location = new System.Drawing.Point(181, 53);
            this.dateEditDatePostSurveyEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditDatePostSurveyEnd.Name = "dateEditDatePostSurveyEnd";
            this.dateEditDatePostSurveyEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDatePostSurveyEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDatePostSurveyEnd.Size = new System.Drawing.Size(79, 20);
            this.dateEditDatePostSurveyEnd.StyleController = this.layoutControl11;
            this.dateEditDatePostSurveyEnd.TabIndex = 10;
            // 
            // dateEditDatePostSurveyStart
            // 
            this.dateEditDatePostSurveyStart.EditValue = null;
            this.dateEditDatePostSurveyStart.Location = new System.Drawing.Point(55, 53);
            this.dateEditDatePostSurveyStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditDatePostSurveyStart.Name = "dateEditDatePostSurveyStart";
            this.dateEditDatePostSurveyStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDatePostSurveyStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDatePostSurveyStart.Properties.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 0, 0);
            this.dateEditDatePostSurveyStart.Size = new System.Drawing.Size(79, 20);
            this.dateEditDatePostSurveyStart.StyleController = this.layoutControl11;
            this.dateEditDatePostSurveyStart.TabIndex = 9;
            // 
            // dateEditDateStichtagStart
            // 
            this.dateEditDateStichtagStart.EditValue = null;
            this.dateEditDateStichtagStart.Location = new System.Drawing.Point(55, 101);
            this.dateEditDateStichtagStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditDateStichtagStart.Name = "dateEditDateStichtagStart";
            this.dateEditDateStichtagStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateStichtagStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateStichtagStart.Properties.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 0, 0);
            this.dateEditDateStichtagStart.Size = new System.Drawing.Size(79, 20);
            this.dateEditDateStichtagStart.StyleController = this.layoutControl11;
            this.dateEditDateStichtagStart.TabIndex = 9;
            // 
            // dateEditDateStichtagEnd
            // 
            this.dateEditDateStichtagEnd.EditValue = null;
            this.dateEditDateStichtagEnd.Location = new System.Drawing.Point(181, 101);
            this.dateEditDateStichtagEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditDateStichtagEnd.Name = "dateEditDateStichtagEnd";
            this.dateEditDateStichtagEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateStichtagEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateStichtagEnd.Size = new System.Drawing.Size(79, 20);
            this.dateEditDateStichtagEnd.StyleController = this.layoutControl11;
            this.dateEditDateStichtagEnd.TabIndex = 10;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDatePostSurveyStart,
            this.layoutControlItemDatePostSurveyEnd,
            this.layoutControlItem16,
            this.layoutControlItemFilterReset,
            this.layoutControlItem21,
            this.layoutControlItem3,
            this.layoutControlItem14,
            this.emptySpaceItem21,
            this.layoutControlItemDateStichtagStart,
            this.layoutControlItemDateStichtagEnd,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem11});
            this.layoutControlGroup11.Name = "Root";
            this.layoutControlGroup11.Size = new System.Drawing.Size(272, 586);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItemDatePostSurveyStart
            // 
            this.layoutControlItemDatePostSurveyStart.Control = this.dateEditDatePostSurveyStart;
            this.layoutControlItemDatePostSurveyStart.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItemDatePostSurveyStart.Name = "layoutControlItemDatePostSurveyStart";
            this.layoutControlItemDatePostSurveyStart.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemDatePostSurveyStart.Text = "#start";
            this.layoutControlItemDatePostSurveyStart.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItemDatePostSurveyEnd
            // 
            this.layoutControlItemDatePostSurveyEnd.Control = this.dateEditDatePostSurveyEnd;
            this.layoutControlItemDatePostSurveyEnd.Location = new System.Drawing.Point(126, 41);
            this.layoutControlItemDatePostSurveyEnd.Name = "layoutControlItemDatePostSurveyEnd";
            this.layoutControlItemDatePostSurveyEnd.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemDatePostSurveyEnd.Text = "#end";
            this.layoutControlItemDatePostSurveyEnd.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.simpleButtonApplyFilter;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(252, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItemFilterReset
            // 
            this.layoutControlItemFilterReset.Control = this.labelHyperlinkResetFilter;
            this.layoutControlItemFilterReset.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemFilterReset.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItemFilterReset.Name = "layoutControlItemFilterReset";
            this.layoutControlItemFilterReset.Size = new System.Drawing.Size(252, 17);
            this.layoutControlItemFilterReset.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFilterReset.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.checkEditDatePostSurvey;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEditDateStichtag;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.simpleButton_ExportZip;
            this.layoutControlItem14.Location = new System.Drawing.Point(172, 524);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(0, 524);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(172, 42);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDateStichtagStart
            // 
            this.layoutControlItemDateStichtagStart.Control = this.dateEditDateStichtagStart;
            this.layoutControlItemDateStichtagStart.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemDateStichtagStart.CustomizationFormText = "#start";
            this.layoutControlItemDateStichtagStart.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItemDateStichtagStart.Name = "layoutControlItemDateStichtagStart";
            this.layoutControlItemDateStichtagStart.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemDateStichtagStart.Text = "#start";
            this.layoutControlItemDateStichtagStart.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItemDateStichtagEnd
            // 
            this.layoutControlItemDateStichtagEnd.Control = this.dateEditDateStichtagEnd;
            this.layoutControlItemDateStichtagEnd.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemDateStichtagEnd.CustomizationFormText = "#end";
            this.layoutControlItemDateStichtagEnd.Location = new System.Drawing.Point(126, 89);
            this.layoutControlItemDateStichtagEnd.Name = "layoutControlItemDateStichtagEnd";
            this.layoutControlItemDateStichtagEnd.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemDateStichtagEnd.Text = "#end";
            this.layoutControlItemDateStichtagEnd.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl_PatientMonitor1YearFilter;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(252, 17);
            this.layoutControlItem5.Text = "# Choose filter settings";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 113);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(252, 11);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 177);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(252, 347);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 141);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(252, 10);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(300, 635);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl11;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(280, 615);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_ExportAllAsXLS);
            this.layoutControl1.Controls.Add(this.labelControl_PatientMonitor1Year);
            this.layoutControl1.Controls.Add(this.simpleButton_ExportSingleAsPDF);
            this.layoutControl1.Controls.Add(this.gridControl_PatientMonitor1Year);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1413, 635);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_ExportAllAsXLS
            // 
            this.simpleButton_ExportAllAsXLS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ExportAllAsXLS.ImageOptions.Image")));
            this.simpleButton_ExportAllAsXLS.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_ExportAllAsXLS.Location = new System.Drawing.Point(1325, 12);
            this.simpleButton_ExportAllAsXLS.MaximumSize = new System.Drawing.Size(76, 38);
            this.simpleButton_ExportAllAsXLS.Name = "simpleButton_ExportAllAsXLS";
            this.simpleButton_ExportAllAsXLS.Size = new System.Drawing.Size(76, 36);
            this.simpleButton_ExportAllAsXLS.StyleController = this.layoutControl1;
            this.simpleButton_ExportAllAsXLS.TabIndex = 12;
            this.simpleButton_ExportAllAsXLS.Text = "Export";
            this.simpleButton_ExportAllAsXLS.Click += new System.EventHandler(this.simpleButton_ExportAllAsXLS_Click);
            // 
            // labelControl_PatientMonitor1Year
            // 
            this.labelControl_PatientMonitor1Year.Location = new System.Drawing.Point(12, 12);
            this.labelControl_PatientMonitor1Year.Name = "labelControl_PatientMonitor1Year";
            this.labelControl_PatientMonitor1Year.Size = new System.Drawing.Size(115, 13);
            this.labelControl_PatientMonitor1Year.StyleController = this.layoutControl1;
            this.labelControl_PatientMonitor1Year.TabIndex = 11;
            this.labelControl_PatientMonitor1Year.Text = "#Patient Monitor 1 Year";
            // 
            // simpleButton_ExportSingleAsPDF
            // 
            this.simpleButton_ExportSingleAsPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ExportSingleAsPDF.ImageOptions.Image")));
            this.simpleButton_ExportSingleAsPDF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_ExportSingleAsPDF.Location = new System.Drawing.Point(1325, 586);
            this.simpleButton_ExportSingleAsPDF.MaximumSize = new System.Drawing.Size(76, 38);
            this.simpleButton_ExportSingleAsPDF.Name = "simpleButton_ExportSingleAsPDF";
            this.simpleButton_ExportSingleAsPDF.Size = new System.Drawing.Size(76, 37);
            this.simpleButton_ExportSingleAsPDF.StyleController = this.layoutControl1;
            this.simpleButton_ExportSingleAsPDF.TabIndex = 10;
            this.simpleButton_ExportSingleAsPDF.Text = "Export";
            this.simpleButton_ExportSingleAsPDF.Click += new System.EventHandler(this.simpleButton_ExportSingleAsPDF_Click);
            // 
            // gridControl_PatientMonitor1Year
            // 
            this.gridControl_PatientMonitor1Year.Location = new System.Drawing.Point(12, 52);
            this.gridControl_PatientMonitor1Year.MainView = this.gridView_PatientMonitor1Year;
            this.gridControl_PatientMonitor1Year.Name = "gridControl_PatientMonitor1Year";
            this.gridControl_PatientMonitor1Year.Size = new System.Drawing.Size(1389, 530);
            this.gridControl_PatientMonitor1Year.TabIndex = 8;
            this.gridControl_PatientMonitor1Year.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PatientMonitor1Year});
            this.gridControl_PatientMonitor1Year.DataSourceChanged += new System.EventHandler(this.gridControl_PatientMonitor1Year_DataSourceChanged);
            // 
            // gridView_PatientMonitor1Year
            // 
            this.gridView_PatientMonitor1Year.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PCOStudyCenter,
            this.gridColumn_PatientID,
            this.gridColumn_Username,
            this.gridColumn_DateOfBirth,
            this.gridColumn_DateOfDiagnosis,
            this.gridColumn_DatePreQuestionnaire,
            this.gridColumn_DatePostQuestionnaire,
            this.gridColumn_AgeAtPreQuestionnaire,
            this.gridColumn_PrimaryTherapy,
            this.gridColumn_ResidualStatusLocal,
            this.gridColumn_RiskClassification,
            this.gridColumn_Comorbidities,
            this.gridColumn_DiffPostPreIncontinence,
            this.gridColumn_DiffPostPreSexuality,
            this.gridColumn_CTCAEFromClinicalInfo,
            this.gridColumn_PSAValueFromClinicalInfo,
            this.gridColumn_PSAValueFromClinicalInfoAsDecimal,
            this.gridColumn_PSAValueFromPatient,
            this.gridColumn_PSAValueFromPatientAsDecimal,
            this.gridColumn_RecurrenceFromClinicalInfo,
            this.gridColumn_RecurrenceFromPatientInfo,
            this.gridColumn_ClavienDindoFromClinicalInfo,
            this.gridColumn_CaseID,
            this.gridColumn_DiffPostPreIncontinenceDifference,
            this.gridColumn_DiffPostPreSexualityDifference,
            this.gridColumn_Stichtag});
            this.gridView_PatientMonitor1Year.GridControl = this.gridControl_PatientMonitor1Year;
            this.gridView_PatientMonitor1Year.Name = "gridView_PatientMonitor1Year";
            // 
            // gridColumn_PCOStudyCenter
            // 
            this.gridColumn_PCOStudyCenter.Caption = "#PCO-StudyCenter";
            this.gridColumn_PCOStudyCenter.Name = "gridColumn_PCOStudyCenter";
            this.gridColumn_PCOStudyCenter.Visible = true;
            this.gridColumn_PCOStudyCenter.VisibleIndex = 1;
            // 
            // gridColumn_PatientID
            // 
            this.gridColumn_PatientID.Caption = "#Patient-ID";
            this.gridColumn_PatientID.Name = "gridColumn_PatientID";
            this.gridColumn_PatientID.Visible = true;
            this.gridColumn_PatientID.VisibleIndex = 2;
            // 
            // gridColumn_Username
            // 
            this.gridColumn_Username.Caption = "#Username";
            this.gridColumn_Username.Name = "gridColumn_Username";
            this.gridColumn_Username.Visible = true;
            this.gridColumn_Username.VisibleIndex = 3;
            // 
            // gridColumn_DateOfBirth
            // 
            this.gridColumn_DateOfBirth.Caption = "#Date of birth";
            this.gridColumn_DateOfBirth.Name = "gridColumn_DateOfBirth";
            this.gridColumn_DateOfBirth.Visible = true;
            this.gridColumn_DateOfBirth.VisibleIndex = 4;
            // 
            // gridColumn_DateOfDiagnosis
            // 
            this.gridColumn_DateOfDiagnosis.Caption = "#Date of diagnosis";
            this.gridColumn_DateOfDiagnosis.Name = "gridColumn_DateOfDiagnosis";
            this.gridColumn_DateOfDiagnosis.Visible = true;
            this.gridColumn_DateOfDiagnosis.VisibleIndex = 6;
            // 
            // gridColumn_DatePreQuestionnaire
            // 
            this.gridColumn_DatePreQuestionnaire.Caption = "#Date pre-questionnaire";
            this.gridColumn_DatePreQuestionnaire.Name = "gridColumn_DatePreQuestionnaire";
            this.gridColumn_DatePreQuestionnaire.Visible = true;
            this.gridColumn_DatePreQuestionnaire.VisibleIndex = 7;
            // 
            // gridColumn_DatePostQuestionnaire
            // 
            this.gridColumn_DatePostQuestionnaire.Caption = "#Date post-questionnaire";
            this.gridColumn_DatePostQuestionnaire.Name = "gridColumn_DatePostQuestionnaire";
            this.gridColumn_DatePostQuestionnaire.Visible = true;
            this.gridColumn_DatePostQuestionnaire.VisibleIndex = 8;
            // 
            // gridColumn_AgeAtPreQuestionnaire
            // 
            this.gridColumn_AgeAtPreQuestionnaire.Caption = "#Age at pre-questionnaire";
            this.gridColumn_AgeAtPreQuestionnaire.Name = "gridColumn_AgeAtPreQuestionnaire";
            this.gridColumn_AgeAtPreQuestionnaire.Visible = true;
            this.gridColumn_AgeAtPreQuestionnaire.VisibleIndex = 9;
            // 
            // gridColumn_PrimaryTherapy
            // 
            this.gridColumn_PrimaryTherapy.Caption = "#Primary therapy";
            this.gridColumn_PrimaryTherapy.Name = "gridColumn_PrimaryTherapy";
            this.gridColumn_PrimaryTherapy.Visible = true;
            this.gridColumn_PrimaryTherapy.VisibleIndex = 10;
            // 
            // gridColumn_ResidualStatusLocal
            // 
            this.gridColumn_ResidualStatusLocal.Caption = "#Residual status local";
            this.gridColumn_ResidualStatusLocal.Name = "gridColumn_ResidualStatusLocal";
            this.gridColumn_ResidualStatusLocal.Visible = true;
            this.gridColumn_ResidualStatusLocal.VisibleIndex = 11;
            // 
            // gridColumn_RiskClassification
            // 
            this.gridColumn_RiskClassification.Caption = "#Risk classification";
            this.gridColumn_RiskClassification.Name = "gridColumn_RiskClassification";
            this.gridColumn_RiskClassification.Visible = true;
            this.gridColumn_RiskClassification.VisibleIndex = 12;
            // 
            // gridColumn_Comorbidities
            // 
            this.gridColumn_Comorbidities.Caption = "#Comorbidities";
            this.gridColumn_Comorbidities.Name = "gridColumn_Comorbidities";
            this.gridColumn_Comorbidities.Visible = true;
            this.gridColumn_Comorbidities.VisibleIndex = 13;
            // 
            // gridColumn_DiffPostPreIncontinence
            // 
            this.gridColumn_DiffPostPreIncontinence.Caption = "#Diff post pre incontinence";
            this.gridColumn_DiffPostPreIncontinence.Name = "gridColumn_DiffPostPreIncontinence";
            this.gridColumn_DiffPostPreIncontinence.Visible = true;
            this.gridColumn_DiffPostPreIncontinence.VisibleIndex = 15;
            // 
            // gridColumn_DiffPostPreSexuality
            // 
            this.gridColumn_DiffPostPreSexuality.Caption = "#Diff post prae sexuality";
            this.gridColumn_DiffPostPreSexuality.Name = "gridColumn_DiffPostPreSexuality";
            this.gridColumn_DiffPostPreSexuality.Visible = true;
            this.gridColumn_DiffPostPreSexuality.VisibleIndex = 17;
            // 
            // gridColumn_CTCAEFromClinicalInfo
            // 
            this.gridColumn_CTCAEFromClinicalInfo.Caption = "#CTCAE from clinical info";
            this.gridColumn_CTCAEFromClinicalInfo.Name = "gridColumn_CTCAEFromClinicalInfo";
            this.gridColumn_CTCAEFromClinicalInfo.Visible = true;
            this.gridColumn_CTCAEFromClinicalInfo.VisibleIndex = 19;
            // 
            // gridColumn_PSAValueFromClinicalInfo
            // 
            this.gridColumn_PSAValueFromClinicalInfo.Caption = "#PSA value from clinical info";
            this.gridColumn_PSAValueFromClinicalInfo.Name = "gridColumn_PSAValueFromClinicalInfo";
            this.gridColumn_PSAValueFromClinicalInfo.Visible = true;
            this.gridColumn_PSAValueFromClinicalInfo.VisibleIndex = 20;
            // 
            // gridColumn_PSAValueFromClinicalInfoAsDecimal
            // 
            this.gridColumn_PSAValueFromClinicalInfoAsDecimal.Caption = "#PSA value from clinical info decimal";
            this.gridColumn_PSAValueFromClinicalInfoAsDecimal.Name = "gridColumn_PSAValueFromClinicalInfoAsDecimal";
            this.gridColumn_PSAValueFromClinicalInfoAsDecimal.Visible = true;
            this.gridColumn_PSAValueFromClinicalInfoAsDecimal.VisibleIndex = 21;
            // 
            // gridColumn_PSAValueFromPatient
            // 
            this.gridColumn_PSAValueFromPatient.Caption = "#PSA value from patient info";
            this.gridColumn_PSAValueFromPatient.Name = "gridColumn_PSAValueFromPatient";
            this.gridColumn_PSAValueFromPatient.Visible = true;
            this.gridColumn_PSAValueFromPatient.VisibleIndex = 22;
            // 
            // gridColumn_PSAValueFromPatientAsDecimal
            // 
            this.gridColumn_PSAValueFromPatientAsDecimal.Caption = "#PSA value from patient info decimal";
            this.gridColumn_PSAValueFromPatientAsDecimal.Name = "gridColumn_PSAValueFromPatientAsDecimal";
            this.gridColumn_PSAValueFromPatientAsDecimal.Visible = true;
            this.gridColumn_PSAValueFromPatientAsDecimal.VisibleIndex = 23;
            // 
            // gridColumn_RecurrenceFromClinicalInfo
            // 
            this.gridColumn_RecurrenceFromClinicalInfo.Caption = "#Recurrence from clinical info";
            this.gridColumn_RecurrenceFromClinicalInfo.Name = "gridColumn_RecurrenceFromClinicalInfo";
            this.gridColumn_RecurrenceFromClinicalInfo.Visible = true;
            this.gridColumn_RecurrenceFromClinicalInfo.VisibleIndex = 24;
            // 
            // gridColumn_RecurrenceFromPatientInfo
            // 
            this.gridColumn_RecurrenceFromPatientInfo.Caption = "#Recurrence from patient info";
            this.gridColumn_RecurrenceFromPatientInfo.Name = "gridColumn_RecurrenceFromPatientInfo";
            this.gridColumn_RecurrenceFromPatientInfo.Visible = true;
            this.gridColumn_RecurrenceFromPatientInfo.VisibleIndex = 25;
            // 
            // gridColumn_ClavienDindoFromClinicalInfo
            // 
            this.gridColumn_ClavienDindoFromClinicalInfo.Caption = "#Clavien Dindo from clinical info";
            this.gridColumn_ClavienDindoFromClinicalInfo.Name = "gridColumn_ClavienDindoFromClinicalInfo";
            this.gridColumn_ClavienDindoFromClinicalInfo.Visible = true;
            this.gridColumn_ClavienDindoFromClinicalInfo.VisibleIndex = 18;
            // 
            // gridColumn_CaseID
            // 
            this.gridColumn_CaseID.Caption = "#CaseID";
            this.gridColumn_CaseID.Name = "gridColumn_CaseID";
            this.gridColumn_CaseID.Visible = true;
            this.gridColumn_CaseID.VisibleIndex = 0;
            // 
            // gridColumn_DiffPostPreIncontinenceDifference
            // 
            this.gridColumn_DiffPostPreIncontinenceDifference.Caption = "#Diff post pre incontinence difference";
            this.gridColumn_DiffPostPreIncontinenceDifference.Name = "gridColumn_DiffPostPreIncontinenceDifference";
            this.gridColumn_DiffPostPreIncontinenceDifference.Visible = true;
            this.gridColumn_DiffPostPreIncontinenceDifference.VisibleIndex = 14;
            // 
            // gridColumn_DiffPostPreSexualityDifference
            // 
            this.gridColumn_DiffPostPreSexualityDifference.Caption = "#Diff post prae sexuality difference";
            this.gridColumn_DiffPostPreSexualityDifference.Name = "gridColumn_DiffPostPreSexualityDifference";
            this.gridColumn_DiffPostPreSexualityDifference.Visible = true;
            this.gridColumn_DiffPostPreSexualityDifference.VisibleIndex = 16;
            // 
            // gridColumn_Stichtag
            // 
            this.gridColumn_Stichtag.Caption = "#Stichtag";
            this.gridColumn_Stichtag.Name = "gridColumn_Stichtag";
            this.gridColumn_Stichtag.Visible = true;
            this.gridColumn_Stichtag.VisibleIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.emptySpaceItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1413, 635);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gridControl_PatientMonitor1Year;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1393, 534);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 574);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1313, 41);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton_ExportSingleAsPDF;
            this.layoutControlItem1.Location = new System.Drawing.Point(1313, 574);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(80, 41);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl_PatientMonitor1Year;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(119, 40);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButton_ExportAllAsXLS;
            this.layoutControlItem6.Location = new System.Drawing.Point(1313, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(80, 40);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // spinEditQualityOfResultsStart
            // 
            this.spinEditQualityOfResultsStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditQualityOfResultsStart.Location = new System.Drawing.Point(55, 84);
            this.spinEditQualityOfResultsStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEditQualityOfResultsStart.Name = "spinEditQualityOfResultsStart";
            this.spinEditQualityOfResultsStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditQualityOfResultsStart.Properties.DisplayFormat.FormatString = "d";
            this.spinEditQualityOfResultsStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditQualityOfResultsStart.Properties.EditFormat.FormatString = "d";
            this.spinEditQualityOfResultsStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditQualityOfResultsStart.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditQualityOfResultsStart.Properties.IsFloatValue = false;
            this.spinEditQualityOfResultsStart.Properties.MaskSettings.Set("mask", "d");
            this.spinEditQualityOfResultsStart.Size = new System.Drawing.Size(77, 20);
            this.spinEditQualityOfResultsStart.StyleController = this.layoutControl11;
            this.spinEditQualityOfResultsStart.TabIndex = 9;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(119, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1194, 40);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PatientMonitor1YearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1723, 635);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "PatientMonitor1YearForm";
            this.Text = "PatientMonitor1YearForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDateStichtag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDatePostSurvey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePostSurveyEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePostSurveyEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePostSurveyStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePostSurveyStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStichtagStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStichtagStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStichtagEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStichtagEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatePostSurveyStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatePostSurveyEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateStichtagStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateStichtagEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PatientMonitor1Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PatientMonitor1Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQualityOfResultsStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExportZip;
        private DevExpress.XtraEditors.CheckEdit checkEditDateStichtag;
        private DevExpress.XtraEditors.CheckEdit checkEditDatePostSurvey;
        private DevExpress.XtraEditors.HyperlinkLabelControl labelHyperlinkResetFilter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApplyFilter;
        private DevExpress.XtraEditors.DateEdit dateEditDatePostSurveyEnd;
        private DevExpress.XtraEditors.DateEdit dateEditDatePostSurveyStart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDatePostSurveyStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDatePostSurveyEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilterReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExportSingleAsPDF;
        private DevExpress.XtraGrid.GridControl gridControl_PatientMonitor1Year;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PatientMonitor1Year;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PCOStudyCenter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Username;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DateOfBirth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DateOfDiagnosis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DatePreQuestionnaire;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DatePostQuestionnaire;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AgeAtPreQuestionnaire;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PrimaryTherapy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ResidualStatusLocal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RiskClassification;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Comorbidities;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiffPostPreIncontinence;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CTCAEFromClinicalInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PSAValueFromClinicalInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PSAValueFromClinicalInfoAsDecimal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PSAValueFromPatient;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PSAValueFromPatientAsDecimal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RecurrenceFromClinicalInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RecurrenceFromPatientInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ClavienDindoFromClinicalInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CaseID;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl_PatientMonitor1Year;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiffPostPreSexuality;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiffPostPreIncontinenceDifference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiffPostPreSexualityDifference;
        private DevExpress.XtraEditors.SpinEdit spinEditQualityOfResultsStart;
        private DevExpress.XtraEditors.DateEdit dateEditDateStichtagStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateStichtagStart;
        private DevExpress.XtraEditors.DateEdit dateEditDateStichtagEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateStichtagEnd;
        private DevExpress.XtraEditors.LabelControl labelControl_PatientMonitor1YearFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Stichtag;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExportAllAsXLS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
