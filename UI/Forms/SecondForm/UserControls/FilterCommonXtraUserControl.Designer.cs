namespace OP.UI.Forms.SecondForm.UserControls
{
    partial class FilterCommonXtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl_Filter = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRPE_with_Systemathic_filter = new DevExpress.XtraEditors.CheckEdit();
            this.hyperlinkLabelControl_reset = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.simpleButtonApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditOtherTreatment_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDevotedSystemicTreatment_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOtherLocalTherapy_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHDRBrachytherapy_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLDRBrachytherapy_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDefinitivePercutaneousRadiotherapy_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRPE_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIncidentalFindingsRZE_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRZEPca_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditWatchfullWaiting_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotAssigned_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAdvancedN0M1_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAdvancedN1M0_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLocallyAdvanced_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHighRisk_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAverageRisk_filter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLowRisk_filter = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditAgeAtDiagnosisStart_filter = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAgeAtDiagnosisEnd_filter = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditActiveSurveillance_filter = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditIndicatorYearStart_filter = new DevExpress.XtraEditors.DateEdit();
            this.dateEditIndicatorYearEnd_filter = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup_filter1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemStart_IndicatorYear_filter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEnd_IndicatorYear_filter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart_AgeDiagnosis_filter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEnd_AgeDiagnosis_filter = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItemLocalized_filter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHDRBrachytherapy_filter1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelIndicatorYear_filter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelAgeDiagnosis_filter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelPatientUnderObservation_filter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelOperation_filter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelLocalProstateTreatment_filter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Filter)).BeginInit();
            this.layoutControl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRPE_with_Systemathic_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOtherTreatment_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDevotedSystemicTreatment_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOtherLocalTherapy_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHDRBrachytherapy_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLDRBrachytherapy_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefinitivePercutaneousRadiotherapy_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRPE_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncidentalFindingsRZE_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRZEPca_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWatchfullWaiting_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotAssigned_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdvancedN0M1_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdvancedN1M0_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocallyAdvanced_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHighRisk_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAverageRisk_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLowRisk_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgeAtDiagnosisStart_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgeAtDiagnosisEnd_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActiveSurveillance_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearStart_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearStart_filter.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearEnd_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearEnd_filter.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_filter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart_IndicatorYear_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd_IndicatorYear_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart_AgeDiagnosis_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd_AgeDiagnosis_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemLocalized_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHDRBrachytherapy_filter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelIndicatorYear_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAgeDiagnosis_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPatientUnderObservation_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelOperation_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalProstateTreatment_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Filter
            // 
            this.layoutControl_Filter.Controls.Add(this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditRPE_with_Systemathic_filter);
            this.layoutControl_Filter.Controls.Add(this.hyperlinkLabelControl_reset);
            this.layoutControl_Filter.Controls.Add(this.simpleButtonApplyFilter);
            this.layoutControl_Filter.Controls.Add(this.checkEditOtherTreatment_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditDevotedSystemicTreatment_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditOtherLocalTherapy_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditHDRBrachytherapy_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditLDRBrachytherapy_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditDefinitivePercutaneousRadiotherapy_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditRPE_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditIncidentalFindingsRZE_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditRZEPca_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditWatchfullWaiting_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditNotAssigned_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditAdvancedN0M1_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditAdvancedN1M0_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditLocallyAdvanced_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditHighRisk_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditAverageRisk_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditLowRisk_filter);
            this.layoutControl_Filter.Controls.Add(this.spinEditAgeAtDiagnosisStart_filter);
            this.layoutControl_Filter.Controls.Add(this.spinEditAgeAtDiagnosisEnd_filter);
            this.layoutControl_Filter.Controls.Add(this.checkEditActiveSurveillance_filter);
            this.layoutControl_Filter.Controls.Add(this.dateEditIndicatorYearStart_filter);
            this.layoutControl_Filter.Controls.Add(this.dateEditIndicatorYearEnd_filter);
            this.layoutControl_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Filter.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Filter.Name = "layoutControl_Filter";
            this.layoutControl_Filter.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2918, 213, 250, 350);
            this.layoutControl_Filter.Root = this.layoutControlGroup_filter1;
            this.layoutControl_Filter.Size = new System.Drawing.Size(341, 724);
            this.layoutControl_Filter.TabIndex = 2;
            this.layoutControl_Filter.Text = "layoutControl6";
            // 
            // checkEditDefinitivePercutaneousWithSystematicTreatment_filter
            // 
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Location = new System.Drawing.Point(12, 519);
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Name = "checkEditDefinitivePercutaneousWithSystematicTreatment_filter";
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Properties.Caption = "#definitive perkutane Strahlentherapie mit Systemtherapie";
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.StyleController = this.layoutControl_Filter;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.TabIndex = 59;
            // 
            // checkEditRPE_with_Systemathic_filter
            // 
            this.checkEditRPE_with_Systemathic_filter.Location = new System.Drawing.Point(12, 406);
            this.checkEditRPE_with_Systemathic_filter.Name = "checkEditRPE_with_Systemathic_filter";
            this.checkEditRPE_with_Systemathic_filter.Properties.Caption = "#RPE with systematic treatment";
            this.checkEditRPE_with_Systemathic_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRPE_with_Systemathic_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditRPE_with_Systemathic_filter.StyleController = this.layoutControl_Filter;
            this.checkEditRPE_with_Systemathic_filter.TabIndex = 58;
            // 
            // hyperlinkLabelControl_reset
            // 
            this.hyperlinkLabelControl_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabelControl_reset.Location = new System.Drawing.Point(12, 673);
            this.hyperlinkLabelControl_reset.Name = "hyperlinkLabelControl_reset";
            this.hyperlinkLabelControl_reset.Size = new System.Drawing.Size(50, 13);
            this.hyperlinkLabelControl_reset.StyleController = this.layoutControl_Filter;
            this.hyperlinkLabelControl_reset.TabIndex = 57;
            this.hyperlinkLabelControl_reset.Text = "reset filter";
            this.hyperlinkLabelControl_reset.Click += new System.EventHandler(this.hyperlinkLabelControlKM_reset_Click);
            // 
            // simpleButtonApplyFilter
            // 
            this.simpleButtonApplyFilter.Location = new System.Drawing.Point(12, 690);
            this.simpleButtonApplyFilter.Name = "simpleButtonApplyFilter";
            this.simpleButtonApplyFilter.Size = new System.Drawing.Size(317, 22);
            this.simpleButtonApplyFilter.StyleController = this.layoutControl_Filter;
            this.simpleButtonApplyFilter.TabIndex = 56;
            this.simpleButtonApplyFilter.Text = "#Update";
            this.simpleButtonApplyFilter.Click += new System.EventHandler(this.simpleButtonApplyFilter_Click);
            // 
            // checkEditOtherTreatment_filter
            // 
            this.checkEditOtherTreatment_filter.Location = new System.Drawing.Point(12, 639);
            this.checkEditOtherTreatment_filter.Name = "checkEditOtherTreatment_filter";
            this.checkEditOtherTreatment_filter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditOtherTreatment_filter.Properties.Appearance.Options.UseFont = true;
            this.checkEditOtherTreatment_filter.Properties.Caption = "#Other treatment";
            this.checkEditOtherTreatment_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditOtherTreatment_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditOtherTreatment_filter.StyleController = this.layoutControl_Filter;
            this.checkEditOtherTreatment_filter.TabIndex = 55;
            // 
            // checkEditDevotedSystemicTreatment_filter
            // 
            this.checkEditDevotedSystemicTreatment_filter.Location = new System.Drawing.Point(12, 615);
            this.checkEditDevotedSystemicTreatment_filter.Name = "checkEditDevotedSystemicTreatment_filter";
            this.checkEditDevotedSystemicTreatment_filter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditDevotedSystemicTreatment_filter.Properties.Appearance.Options.UseFont = true;
            this.checkEditDevotedSystemicTreatment_filter.Properties.Caption = "#Devoted solely systemic treatment";
            this.checkEditDevotedSystemicTreatment_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDevotedSystemicTreatment_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditDevotedSystemicTreatment_filter.StyleController = this.layoutControl_Filter;
            this.checkEditDevotedSystemicTreatment_filter.TabIndex = 54;
            // 
            // checkEditOtherLocalTherapy_filter
            // 
            this.checkEditOtherLocalTherapy_filter.Location = new System.Drawing.Point(12, 591);
            this.checkEditOtherLocalTherapy_filter.Name = "checkEditOtherLocalTherapy_filter";
            this.checkEditOtherLocalTherapy_filter.Properties.Caption = "#Other local therapy";
            this.checkEditOtherLocalTherapy_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditOtherLocalTherapy_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditOtherLocalTherapy_filter.StyleController = this.layoutControl_Filter;
            this.checkEditOtherLocalTherapy_filter.TabIndex = 53;
            // 
            // checkEditHDRBrachytherapy_filter
            // 
            this.checkEditHDRBrachytherapy_filter.Location = new System.Drawing.Point(12, 567);
            this.checkEditHDRBrachytherapy_filter.Name = "checkEditHDRBrachytherapy_filter";
            this.checkEditHDRBrachytherapy_filter.Properties.Caption = "#HDR-Brachytherapy";
            this.checkEditHDRBrachytherapy_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditHDRBrachytherapy_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditHDRBrachytherapy_filter.StyleController = this.layoutControl_Filter;
            this.checkEditHDRBrachytherapy_filter.TabIndex = 52;
            // 
            // checkEditLDRBrachytherapy_filter
            // 
            this.checkEditLDRBrachytherapy_filter.Location = new System.Drawing.Point(12, 543);
            this.checkEditLDRBrachytherapy_filter.Name = "checkEditLDRBrachytherapy_filter";
            this.checkEditLDRBrachytherapy_filter.Properties.Caption = "#LDR-Brachytherapy";
            this.checkEditLDRBrachytherapy_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLDRBrachytherapy_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditLDRBrachytherapy_filter.StyleController = this.layoutControl_Filter;
            this.checkEditLDRBrachytherapy_filter.TabIndex = 51;
            // 
            // checkEditDefinitivePercutaneousRadiotherapy_filter
            // 
            this.checkEditDefinitivePercutaneousRadiotherapy_filter.Location = new System.Drawing.Point(12, 495);
            this.checkEditDefinitivePercutaneousRadiotherapy_filter.Name = "checkEditDefinitivePercutaneousRadiotherapy_filter";
            this.checkEditDefinitivePercutaneousRadiotherapy_filter.Properties.Caption = "#Definitive percutaneous radiotherapy";
            this.checkEditDefinitivePercutaneousRadiotherapy_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDefinitivePercutaneousRadiotherapy_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditDefinitivePercutaneousRadiotherapy_filter.StyleController = this.layoutControl_Filter;
            this.checkEditDefinitivePercutaneousRadiotherapy_filter.TabIndex = 50;
            // 
            // checkEditRPE_filter
            // 
            this.checkEditRPE_filter.Location = new System.Drawing.Point(12, 382);
            this.checkEditRPE_filter.Name = "checkEditRPE_filter";
            this.checkEditRPE_filter.Properties.Caption = "#RPE";
            this.checkEditRPE_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRPE_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditRPE_filter.StyleController = this.layoutControl_Filter;
            this.checkEditRPE_filter.TabIndex = 45;
            // 
            // checkEditIncidentalFindingsRZE_filter
            // 
            this.checkEditIncidentalFindingsRZE_filter.Location = new System.Drawing.Point(12, 454);
            this.checkEditIncidentalFindingsRZE_filter.Name = "checkEditIncidentalFindingsRZE_filter";
            this.checkEditIncidentalFindingsRZE_filter.Properties.Caption = "#Incidental findings to RZE";
            this.checkEditIncidentalFindingsRZE_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditIncidentalFindingsRZE_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditIncidentalFindingsRZE_filter.StyleController = this.layoutControl_Filter;
            this.checkEditIncidentalFindingsRZE_filter.TabIndex = 44;
            // 
            // checkEditRZEPca_filter
            // 
            this.checkEditRZEPca_filter.Location = new System.Drawing.Point(12, 430);
            this.checkEditRZEPca_filter.Name = "checkEditRZEPca_filter";
            this.checkEditRZEPca_filter.Properties.Caption = "#RZE due Pca";
            this.checkEditRZEPca_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRZEPca_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditRZEPca_filter.StyleController = this.layoutControl_Filter;
            this.checkEditRZEPca_filter.TabIndex = 43;
            // 
            // checkEditWatchfullWaiting_filter
            // 
            this.checkEditWatchfullWaiting_filter.Location = new System.Drawing.Point(12, 341);
            this.checkEditWatchfullWaiting_filter.Name = "checkEditWatchfullWaiting_filter";
            this.checkEditWatchfullWaiting_filter.Properties.Caption = "#Watchfull Waiting";
            this.checkEditWatchfullWaiting_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditWatchfullWaiting_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditWatchfullWaiting_filter.StyleController = this.layoutControl_Filter;
            this.checkEditWatchfullWaiting_filter.TabIndex = 37;
            // 
            // checkEditNotAssigned_filter
            // 
            this.checkEditNotAssigned_filter.Location = new System.Drawing.Point(12, 276);
            this.checkEditNotAssigned_filter.Name = "checkEditNotAssigned_filter";
            this.checkEditNotAssigned_filter.Properties.Caption = "#not assigned";
            this.checkEditNotAssigned_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditNotAssigned_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditNotAssigned_filter.StyleController = this.layoutControl_Filter;
            this.checkEditNotAssigned_filter.TabIndex = 35;
            // 
            // checkEditAdvancedN0M1_filter
            // 
            this.checkEditAdvancedN0M1_filter.Location = new System.Drawing.Point(12, 252);
            this.checkEditAdvancedN0M1_filter.Name = "checkEditAdvancedN0M1_filter";
            this.checkEditAdvancedN0M1_filter.Properties.Caption = "#advanced(N0/1,M1)";
            this.checkEditAdvancedN0M1_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAdvancedN0M1_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditAdvancedN0M1_filter.StyleController = this.layoutControl_Filter;
            this.checkEditAdvancedN0M1_filter.TabIndex = 34;
            // 
            // checkEditAdvancedN1M0_filter
            // 
            this.checkEditAdvancedN1M0_filter.Location = new System.Drawing.Point(12, 228);
            this.checkEditAdvancedN1M0_filter.Name = "checkEditAdvancedN1M0_filter";
            this.checkEditAdvancedN1M0_filter.Properties.Caption = "#advanced(N1,M0)";
            this.checkEditAdvancedN1M0_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAdvancedN1M0_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditAdvancedN1M0_filter.StyleController = this.layoutControl_Filter;
            this.checkEditAdvancedN1M0_filter.TabIndex = 33;
            // 
            // checkEditLocallyAdvanced_filter
            // 
            this.checkEditLocallyAdvanced_filter.Location = new System.Drawing.Point(12, 204);
            this.checkEditLocallyAdvanced_filter.Name = "checkEditLocallyAdvanced_filter";
            this.checkEditLocallyAdvanced_filter.Properties.Caption = "#locally advanced(T3/4-N0-M0)";
            this.checkEditLocallyAdvanced_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLocallyAdvanced_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditLocallyAdvanced_filter.StyleController = this.layoutControl_Filter;
            this.checkEditLocallyAdvanced_filter.TabIndex = 28;
            // 
            // checkEditHighRisk_filter
            // 
            this.checkEditHighRisk_filter.Location = new System.Drawing.Point(12, 180);
            this.checkEditHighRisk_filter.Name = "checkEditHighRisk_filter";
            this.checkEditHighRisk_filter.Properties.Caption = "#high Risk";
            this.checkEditHighRisk_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditHighRisk_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditHighRisk_filter.StyleController = this.layoutControl_Filter;
            this.checkEditHighRisk_filter.TabIndex = 27;
            // 
            // checkEditAverageRisk_filter
            // 
            this.checkEditAverageRisk_filter.Location = new System.Drawing.Point(12, 156);
            this.checkEditAverageRisk_filter.Name = "checkEditAverageRisk_filter";
            this.checkEditAverageRisk_filter.Properties.Caption = "#average Risk";
            this.checkEditAverageRisk_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAverageRisk_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditAverageRisk_filter.StyleController = this.layoutControl_Filter;
            this.checkEditAverageRisk_filter.TabIndex = 26;
            // 
            // checkEditLowRisk_filter
            // 
            this.checkEditLowRisk_filter.Location = new System.Drawing.Point(12, 132);
            this.checkEditLowRisk_filter.Name = "checkEditLowRisk_filter";
            this.checkEditLowRisk_filter.Properties.Caption = "#low risk";
            this.checkEditLowRisk_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLowRisk_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditLowRisk_filter.StyleController = this.layoutControl_Filter;
            this.checkEditLowRisk_filter.TabIndex = 25;
            // 
            // spinEditAgeAtDiagnosisStart_filter
            // 
            this.spinEditAgeAtDiagnosisStart_filter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAgeAtDiagnosisStart_filter.Location = new System.Drawing.Point(48, 91);
            this.spinEditAgeAtDiagnosisStart_filter.Name = "spinEditAgeAtDiagnosisStart_filter";
            this.spinEditAgeAtDiagnosisStart_filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAgeAtDiagnosisStart_filter.Properties.DisplayFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisStart_filter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisStart_filter.Properties.EditFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisStart_filter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisStart_filter.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAgeAtDiagnosisStart_filter.Properties.IsFloatValue = false;
            this.spinEditAgeAtDiagnosisStart_filter.Properties.Mask.EditMask = "d";
            this.spinEditAgeAtDiagnosisStart_filter.Size = new System.Drawing.Size(120, 20);
            this.spinEditAgeAtDiagnosisStart_filter.StyleController = this.layoutControl_Filter;
            this.spinEditAgeAtDiagnosisStart_filter.TabIndex = 9;
            // 
            // spinEditAgeAtDiagnosisEnd_filter
            // 
            this.spinEditAgeAtDiagnosisEnd_filter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAgeAtDiagnosisEnd_filter.Location = new System.Drawing.Point(203, 91);
            this.spinEditAgeAtDiagnosisEnd_filter.Name = "spinEditAgeAtDiagnosisEnd_filter";
            this.spinEditAgeAtDiagnosisEnd_filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAgeAtDiagnosisEnd_filter.Properties.DisplayFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisEnd_filter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisEnd_filter.Properties.EditFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisEnd_filter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisEnd_filter.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAgeAtDiagnosisEnd_filter.Properties.IsFloatValue = false;
            this.spinEditAgeAtDiagnosisEnd_filter.Properties.Mask.EditMask = "d";
            this.spinEditAgeAtDiagnosisEnd_filter.Size = new System.Drawing.Size(126, 20);
            this.spinEditAgeAtDiagnosisEnd_filter.StyleController = this.layoutControl_Filter;
            this.spinEditAgeAtDiagnosisEnd_filter.TabIndex = 10;
            // 
            // checkEditActiveSurveillance_filter
            // 
            this.checkEditActiveSurveillance_filter.Location = new System.Drawing.Point(12, 317);
            this.checkEditActiveSurveillance_filter.Name = "checkEditActiveSurveillance_filter";
            this.checkEditActiveSurveillance_filter.Properties.Caption = "#Active Surveillance";
            this.checkEditActiveSurveillance_filter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditActiveSurveillance_filter.Size = new System.Drawing.Size(317, 20);
            this.checkEditActiveSurveillance_filter.StyleController = this.layoutControl_Filter;
            this.checkEditActiveSurveillance_filter.TabIndex = 41;
            // 
            // dateEditIndicatorYearStart_filter
            // 
            this.dateEditIndicatorYearStart_filter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dateEditIndicatorYearStart_filter.Location = new System.Drawing.Point(48, 50);
            this.dateEditIndicatorYearStart_filter.Name = "dateEditIndicatorYearStart_filter";
            this.dateEditIndicatorYearStart_filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditIndicatorYearStart_filter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditIndicatorYearStart_filter.Size = new System.Drawing.Size(120, 20);
            this.dateEditIndicatorYearStart_filter.StyleController = this.layoutControl_Filter;
            this.dateEditIndicatorYearStart_filter.TabIndex = 9;
            // 
            // dateEditIndicatorYearEnd_filter
            // 
            this.dateEditIndicatorYearEnd_filter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dateEditIndicatorYearEnd_filter.Location = new System.Drawing.Point(203, 50);
            this.dateEditIndicatorYearEnd_filter.Name = "dateEditIndicatorYearEnd_filter";
            this.dateEditIndicatorYearEnd_filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditIndicatorYearEnd_filter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditIndicatorYearEnd_filter.Size = new System.Drawing.Size(126, 20);
            this.dateEditIndicatorYearEnd_filter.StyleController = this.layoutControl_Filter;
            this.dateEditIndicatorYearEnd_filter.TabIndex = 10;
            // 
            // layoutControlGroup_filter1
            // 
            this.layoutControlGroup_filter1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_filter1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemStart_IndicatorYear_filter,
            this.layoutControlItemEnd_IndicatorYear_filter,
            this.layoutControlItemStart_AgeDiagnosis_filter,
            this.layoutControlItemEnd_AgeDiagnosis_filter,
            this.simpleLabelItemLocalized_filter,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItemHDRBrachytherapy_filter1,
            this.layoutControlItem40,
            this.emptySpaceItem1,
            this.layoutControlItem13,
            this.layoutControlItem31,
            this.layoutControlItem29,
            this.layoutControlItem34,
            this.layoutControlItem37,
            this.layoutControlItem15,
            this.layoutControlItem39,
            this.layoutControlItem33,
            this.layoutControlItem35,
            this.layoutControlItem41,
            this.labelIndicatorYear_filter,
            this.labelAgeDiagnosis_filter,
            this.labelPatientUnderObservation_filter,
            this.labelOperation_filter,
            this.labelLocalProstateTreatment_filter,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem25,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem32});
            this.layoutControlGroup_filter1.Name = "Root";
            this.layoutControlGroup_filter1.Size = new System.Drawing.Size(341, 724);
            this.layoutControlGroup_filter1.Text = "Filter";
            // 
            // layoutControlItemStart_IndicatorYear_filter
            // 
            this.layoutControlItemStart_IndicatorYear_filter.Control = this.dateEditIndicatorYearStart_filter;
            this.layoutControlItemStart_IndicatorYear_filter.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemStart_IndicatorYear_filter.Name = "layoutControlItemStart_IndicatorYear_filter";
            this.layoutControlItemStart_IndicatorYear_filter.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItemStart_IndicatorYear_filter.Text = "#start";
            this.layoutControlItemStart_IndicatorYear_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemStart_IndicatorYear_filter.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemStart_IndicatorYear_filter.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemStart_IndicatorYear_filter.TextToControlDistance = 5;
            // 
            // layoutControlItemEnd_IndicatorYear_filter
            // 
            this.layoutControlItemEnd_IndicatorYear_filter.Control = this.dateEditIndicatorYearEnd_filter;
            this.layoutControlItemEnd_IndicatorYear_filter.Location = new System.Drawing.Point(160, 17);
            this.layoutControlItemEnd_IndicatorYear_filter.Name = "layoutControlItemEnd_IndicatorYear_filter";
            this.layoutControlItemEnd_IndicatorYear_filter.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItemEnd_IndicatorYear_filter.Text = "#end";
            this.layoutControlItemEnd_IndicatorYear_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemEnd_IndicatorYear_filter.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItemEnd_IndicatorYear_filter.TextToControlDistance = 5;
            // 
            // layoutControlItemStart_AgeDiagnosis_filter
            // 
            this.layoutControlItemStart_AgeDiagnosis_filter.Control = this.spinEditAgeAtDiagnosisStart_filter;
            this.layoutControlItemStart_AgeDiagnosis_filter.CustomizationFormText = "von";
            this.layoutControlItemStart_AgeDiagnosis_filter.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemStart_AgeDiagnosis_filter.Name = "layoutControlItemStart_AgeDiagnosis_filter";
            this.layoutControlItemStart_AgeDiagnosis_filter.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItemStart_AgeDiagnosis_filter.Text = "#start";
            this.layoutControlItemStart_AgeDiagnosis_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemStart_AgeDiagnosis_filter.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemStart_AgeDiagnosis_filter.TextToControlDistance = 5;
            // 
            // layoutControlItemEnd_AgeDiagnosis_filter
            // 
            this.layoutControlItemEnd_AgeDiagnosis_filter.Control = this.spinEditAgeAtDiagnosisEnd_filter;
            this.layoutControlItemEnd_AgeDiagnosis_filter.CustomizationFormText = "bis";
            this.layoutControlItemEnd_AgeDiagnosis_filter.Location = new System.Drawing.Point(160, 58);
            this.layoutControlItemEnd_AgeDiagnosis_filter.Name = "layoutControlItemEnd_AgeDiagnosis_filter";
            this.layoutControlItemEnd_AgeDiagnosis_filter.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItemEnd_AgeDiagnosis_filter.Text = "#end";
            this.layoutControlItemEnd_AgeDiagnosis_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemEnd_AgeDiagnosis_filter.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemEnd_AgeDiagnosis_filter.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItemEnd_AgeDiagnosis_filter.TextToControlDistance = 5;
            // 
            // simpleLabelItemLocalized_filter
            // 
            this.simpleLabelItemLocalized_filter.AllowHotTrack = false;
            this.simpleLabelItemLocalized_filter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItemLocalized_filter.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemLocalized_filter.Location = new System.Drawing.Point(0, 82);
            this.simpleLabelItemLocalized_filter.Name = "simpleLabelItemLocalized_filter";
            this.simpleLabelItemLocalized_filter.Size = new System.Drawing.Size(321, 17);
            this.simpleLabelItemLocalized_filter.Text = "#Localized(T1/2-N0-M0)";
            this.simpleLabelItemLocalized_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItemLocalized_filter.TextSize = new System.Drawing.Size(139, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.checkEditAdvancedN0M1_filter;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.checkEditNotAssigned_filter;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItemHDRBrachytherapy_filter1
            // 
            this.layoutControlItemHDRBrachytherapy_filter1.Control = this.checkEditHDRBrachytherapy_filter;
            this.layoutControlItemHDRBrachytherapy_filter1.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItemHDRBrachytherapy_filter1.Name = "layoutControlItemHDRBrachytherapy_filter1";
            this.layoutControlItemHDRBrachytherapy_filter1.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItemHDRBrachytherapy_filter1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHDRBrachytherapy_filter1.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.checkEditDevotedSystemicTreatment_filter;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 582);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 630);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(321, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.checkEditHighRisk_filter;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.checkEditActiveSurveillance_filter;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkEditWatchfullWaiting_filter;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.checkEditRPE_filter;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.checkEditLDRBrachytherapy_filter;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkEditLocallyAdvanced_filter;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 171);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AllowHtmlStringInCaption = true;
            this.layoutControlItem32.Control = this.checkEditRZEPca_filter;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 397);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.checkEditOtherLocalTherapy_filter;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 558);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.checkEditIncidentalFindingsRZE_filter;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 421);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.checkEditDefinitivePercutaneousRadiotherapy_filter;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 462);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.checkEditOtherTreatment_filter;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 606);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // labelIndicatorYear_filter
            // 
            this.labelIndicatorYear_filter.AllowHotTrack = false;
            this.labelIndicatorYear_filter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelIndicatorYear_filter.AppearanceItemCaption.Options.UseFont = true;
            this.labelIndicatorYear_filter.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelIndicatorYear_filter.Location = new System.Drawing.Point(0, 0);
            this.labelIndicatorYear_filter.Name = "labelIndicatorYear_filter";
            this.labelIndicatorYear_filter.Size = new System.Drawing.Size(321, 17);
            this.labelIndicatorYear_filter.Text = "#Indicator Year";
            this.labelIndicatorYear_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelIndicatorYear_filter.TextSize = new System.Drawing.Size(90, 13);
            // 
            // labelAgeDiagnosis_filter
            // 
            this.labelAgeDiagnosis_filter.AllowHotTrack = false;
            this.labelAgeDiagnosis_filter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelAgeDiagnosis_filter.AppearanceItemCaption.Options.UseFont = true;
            this.labelAgeDiagnosis_filter.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelAgeDiagnosis_filter.Location = new System.Drawing.Point(0, 41);
            this.labelAgeDiagnosis_filter.Name = "labelAgeDiagnosis_filter";
            this.labelAgeDiagnosis_filter.Size = new System.Drawing.Size(321, 17);
            this.labelAgeDiagnosis_filter.Text = "#Age at Diagnosis";
            this.labelAgeDiagnosis_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelAgeDiagnosis_filter.TextSize = new System.Drawing.Size(103, 13);
            // 
            // labelPatientUnderObservation_filter
            // 
            this.labelPatientUnderObservation_filter.AllowHotTrack = false;
            this.labelPatientUnderObservation_filter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPatientUnderObservation_filter.AppearanceItemCaption.Options.UseFont = true;
            this.labelPatientUnderObservation_filter.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelPatientUnderObservation_filter.Location = new System.Drawing.Point(0, 267);
            this.labelPatientUnderObservation_filter.Name = "labelPatientUnderObservation_filter";
            this.labelPatientUnderObservation_filter.Size = new System.Drawing.Size(321, 17);
            this.labelPatientUnderObservation_filter.Text = "#Patient under Observation";
            this.labelPatientUnderObservation_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelPatientUnderObservation_filter.TextSize = new System.Drawing.Size(158, 13);
            // 
            // labelOperation_filter
            // 
            this.labelOperation_filter.AllowHotTrack = false;
            this.labelOperation_filter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelOperation_filter.AppearanceItemCaption.Options.UseFont = true;
            this.labelOperation_filter.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelOperation_filter.Location = new System.Drawing.Point(0, 332);
            this.labelOperation_filter.Name = "labelOperation_filter";
            this.labelOperation_filter.Size = new System.Drawing.Size(321, 17);
            this.labelOperation_filter.Text = "#Operation";
            this.labelOperation_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelOperation_filter.TextSize = new System.Drawing.Size(65, 13);
            // 
            // labelLocalProstateTreatment_filter
            // 
            this.labelLocalProstateTreatment_filter.AllowHotTrack = false;
            this.labelLocalProstateTreatment_filter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelLocalProstateTreatment_filter.AppearanceItemCaption.Options.UseFont = true;
            this.labelLocalProstateTreatment_filter.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelLocalProstateTreatment_filter.Location = new System.Drawing.Point(0, 445);
            this.labelLocalProstateTreatment_filter.Name = "labelLocalProstateTreatment_filter";
            this.labelLocalProstateTreatment_filter.Size = new System.Drawing.Size(321, 17);
            this.labelLocalProstateTreatment_filter.Text = "#Local prostate treatment";
            this.labelLocalProstateTreatment_filter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelLocalProstateTreatment_filter.TextSize = new System.Drawing.Size(152, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButtonApplyFilter;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 657);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(321, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.hyperlinkLabelControl_reset;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 640);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(321, 17);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEditLowRisk_filter;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEditAverageRisk_filter;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.checkEditAdvancedN1M0_filter;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEditRPE_with_Systemathic_filter;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 373);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 486);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // FilterCommonXtraUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Filter);
            this.Name = "FilterCommonXtraUserControl";
            this.Size = new System.Drawing.Size(341, 724);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Filter)).EndInit();
            this.layoutControl_Filter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRPE_with_Systemathic_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOtherTreatment_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDevotedSystemicTreatment_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOtherLocalTherapy_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHDRBrachytherapy_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLDRBrachytherapy_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefinitivePercutaneousRadiotherapy_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRPE_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncidentalFindingsRZE_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRZEPca_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWatchfullWaiting_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotAssigned_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdvancedN0M1_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdvancedN1M0_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocallyAdvanced_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHighRisk_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAverageRisk_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLowRisk_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgeAtDiagnosisStart_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgeAtDiagnosisEnd_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActiveSurveillance_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearStart_filter.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearStart_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearEnd_filter.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearEnd_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_filter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart_IndicatorYear_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd_IndicatorYear_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart_AgeDiagnosis_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd_AgeDiagnosis_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemLocalized_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHDRBrachytherapy_filter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelIndicatorYear_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAgeDiagnosis_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPatientUnderObservation_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelOperation_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalProstateTreatment_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl_Filter;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl_reset;
        public DevExpress.XtraEditors.SimpleButton simpleButtonApplyFilter;
        private DevExpress.XtraEditors.CheckEdit checkEditOtherTreatment_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditDevotedSystemicTreatment_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditOtherLocalTherapy_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditHDRBrachytherapy_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditLDRBrachytherapy_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditDefinitivePercutaneousRadiotherapy_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditRPE_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditIncidentalFindingsRZE_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditRZEPca_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditWatchfullWaiting_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditNotAssigned_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditAdvancedN0M1_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditAdvancedN1M0_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditLocallyAdvanced_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditHighRisk_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditAverageRisk_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditLowRisk_filter;
        private DevExpress.XtraEditors.SpinEdit spinEditAgeAtDiagnosisStart_filter;
        private DevExpress.XtraEditors.SpinEdit spinEditAgeAtDiagnosisEnd_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditActiveSurveillance_filter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart_IndicatorYear_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd_IndicatorYear_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart_AgeDiagnosis_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd_AgeDiagnosis_filter;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemLocalized_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHDRBrachytherapy_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.SimpleLabelItem labelIndicatorYear_filter;
        private DevExpress.XtraLayout.SimpleLabelItem labelAgeDiagnosis_filter;
        private DevExpress.XtraLayout.SimpleLabelItem labelPatientUnderObservation_filter;
        private DevExpress.XtraLayout.SimpleLabelItem labelOperation_filter;
        private DevExpress.XtraLayout.SimpleLabelItem labelLocalProstateTreatment_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit dateEditIndicatorYearStart_filter;
        private DevExpress.XtraEditors.DateEdit dateEditIndicatorYearEnd_filter;
        private DevExpress.XtraEditors.CheckEdit checkEditRPE_with_Systemathic_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit checkEditDefinitivePercutaneousWithSystematicTreatment_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
