namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KaplanMeier
{
    partial class KaplanMeierForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControlKM = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDFS = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_exportKMDFSEstimator = new DevExpress.XtraEditors.SimpleButton();
            this.chartControlDFS = new DevExpress.XtraCharts.ChartControl();
            this.gridControlKMrausDFS = new DevExpress.XtraGrid.GridControl();
            this.gridViewKMrausDFS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Filter1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnAnzahl1_KMrausDFS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnProzent1_KMrausDFS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Filter2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnAnzahl2_KMrausDFS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnProzent2_KMrausDFS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageOAS = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_exportKMOASEstimator = new DevExpress.XtraEditors.SimpleButton();
            this.chartControlOAS = new DevExpress.XtraCharts.ChartControl();
            this.gridControlKMrausOAS = new DevExpress.XtraGrid.GridControl();
            this.gridViewKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnAnzahl1_atKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnProzent1_atKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnAnzahl2_atKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnProzent2_atKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl_filter1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl_filter2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.hyperlinkLabelControlKM_reset = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.hyperlinkLabelControlExportKMValues = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelHyperlinkResetFilterKM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportKMValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRPE_with_Systemathic_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOtherTreatment_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDevotedSystemicTreatment_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOtherLocalTherapy_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHDRBrachytherapy_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLDRBrachytherapy_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDefinitivePercutaneousRadiotherapy_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRPE_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIncidentalFindingsRZE_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRZEPca_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditWatchfullWaiting_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotAssigned_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAdvancedN0M1_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAdvancedN1M0_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLocallyAdvanced_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHighRisk_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAverageRisk_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLowRisk_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditAgeAtDiagnosisStart_filter1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAgeAtDiagnosisEnd_filter1 = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditActiveSurveillance_filter1 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditIndicatorYearStart_filter1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditIndicatorYearEnd_filter1 = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup_filter1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemStart_IndicatorYear_filter1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEnd_IndicatorYear_filter1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart_AgeDiagnosis_filter1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEnd_AgeDiagnosis_filter1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItemLocalized_filter1 = new DevExpress.XtraLayout.SimpleLabelItem();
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
            this.labelIndicatorYear_filter1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelAgeDiagnosis_filter1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelPatientUnderObservation_filter1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelOperation_filter1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelLocalProstateTreatment_filter1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRPE_with_Systemathic_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOtherTreatment_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDevotedSystemicTreatment_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOtherLocalTherapy_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHDRBrachytherapy_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLDRBrachytherapy_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDefinitivePercutaneousRadiotherapy_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRPE_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIncidentalFindingsRZE_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRZEPca_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditWatchfullWaiting_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotAssigned_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAdvancedN0M1_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAdvancedN1M0_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLocallyAdvanced_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHighRisk_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAverageRisk_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLowRisk_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditAgeAtDiagnosisStart_filter2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAgeAtDiagnosisEnd_filter2 = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditActiveSurveillance_filter2 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditIndicatorYearStart_filter2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditIndicatorYearEnd_filter2 = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup_filter2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemStart_IndicatorYear_filter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEnd_IndicatorYear_filter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart_AgeDiagnosis_filter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEnd_AgeDiagnosis_filter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItemLocalized_filter2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelIndicatorYear_filter2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelAgeDiagnosis_filter2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelPatientUnderObservation_filter2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelOperation_filter2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labelLocalProstateTreatment_filter2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlDFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMrausDFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMrausDFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlOAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMrausOAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMrausOAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_filter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_filter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.xtraTabControlKM.SuspendLayout();
            this.xtraTabPageDFS.SuspendLayout();
            this.xtraTabPageOAS.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl_filter1);
            this.layoutControl1.Controls.Add(this.groupControl_filter2);
            this.layoutControl1.Controls.Add(this.simpleButtonApplyFilter);
            this.layoutControl1.Controls.Add(this.hyperlinkLabelControlKM_reset);
            this.layoutControl1.Controls.Add(this.hyperlinkLabelControlExportKMValues);
            this.layoutControl1.Controls.Add(this.xtraTabControlKM);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1500, 800);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl_filter1
            // 
            this.groupControl_filter1.Controls.Add(this.layoutControl6);
            this.groupControl_filter1.Location = new System.Drawing.Point(12, 12);
            this.groupControl_filter1.Name = "groupControl_filter1";
            this.groupControl_filter1.Size = new System.Drawing.Size(332, 700);
            this.groupControl_filter1.TabIndex = 1;
            this.groupControl_filter1.Text = "Filter I";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1);
            this.layoutControl6.Controls.Add(this.checkEditRPE_with_Systemathic_filter1);
            this.layoutControl6.Controls.Add(this.checkEditOtherTreatment_filter1);
            this.layoutControl6.Controls.Add(this.checkEditDevotedSystemicTreatment_filter1);
            this.layoutControl6.Controls.Add(this.checkEditOtherLocalTherapy_filter1);
            this.layoutControl6.Controls.Add(this.checkEditHDRBrachytherapy_filter1);
            this.layoutControl6.Controls.Add(this.checkEditLDRBrachytherapy_filter1);
            this.layoutControl6.Controls.Add(this.checkEditDefinitivePercutaneousRadiotherapy_filter1);
            this.layoutControl6.Controls.Add(this.checkEditRPE_filter1);
            this.layoutControl6.Controls.Add(this.checkEditIncidentalFindingsRZE_filter1);
            this.layoutControl6.Controls.Add(this.checkEditRZEPca_filter1);
            this.layoutControl6.Controls.Add(this.checkEditWatchfullWaiting_filter1);
            this.layoutControl6.Controls.Add(this.checkEditNotAssigned_filter1);
            this.layoutControl6.Controls.Add(this.checkEditAdvancedN0M1_filter1);
            this.layoutControl6.Controls.Add(this.checkEditAdvancedN1M0_filter1);
            this.layoutControl6.Controls.Add(this.checkEditLocallyAdvanced_filter1);
            this.layoutControl6.Controls.Add(this.checkEditHighRisk_filter1);
            this.layoutControl6.Controls.Add(this.checkEditAverageRisk_filter1);
            this.layoutControl6.Controls.Add(this.checkEditLowRisk_filter1);
            this.layoutControl6.Controls.Add(this.spinEditAgeAtDiagnosisStart_filter1);
            this.layoutControl6.Controls.Add(this.spinEditAgeAtDiagnosisEnd_filter1);
            this.layoutControl6.Controls.Add(this.checkEditActiveSurveillance_filter1);
            this.layoutControl6.Controls.Add(this.spinEditIndicatorYearStart_filter1);
            this.layoutControl6.Controls.Add(this.spinEditIndicatorYearEnd_filter1);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup_filter1;
            this.layoutControl6.Size = new System.Drawing.Size(328, 680);
            this.layoutControl6.TabIndex = 2;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // checkEditDefinitivePercutaneousWithSystematicTreatment_filter1
            // 
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Location = new System.Drawing.Point(12, 519);
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Name = "checkEditDefinitivePercutaneousWithSystematicTreatment_filter1";
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Properties.Caption = "#definitive perkutane Strahlentherapie mit Systemtherapie";
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.StyleController = this.layoutControl6;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.TabIndex = 59;
            // 
            // checkEditRPE_with_Systemathic_filter1
            // 
            this.checkEditRPE_with_Systemathic_filter1.Location = new System.Drawing.Point(12, 406);
            this.checkEditRPE_with_Systemathic_filter1.Name = "checkEditRPE_with_Systemathic_filter1";
            this.checkEditRPE_with_Systemathic_filter1.Properties.Caption = "#RPE with systematic treatment";
            this.checkEditRPE_with_Systemathic_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRPE_with_Systemathic_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditRPE_with_Systemathic_filter1.StyleController = this.layoutControl6;
            this.checkEditRPE_with_Systemathic_filter1.TabIndex = 58;
            // 
            // checkEditOtherTreatment_filter1
            // 
            this.checkEditOtherTreatment_filter1.Location = new System.Drawing.Point(12, 639);
            this.checkEditOtherTreatment_filter1.Name = "checkEditOtherTreatment_filter1";
            this.checkEditOtherTreatment_filter1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditOtherTreatment_filter1.Properties.Appearance.Options.UseFont = true;
            this.checkEditOtherTreatment_filter1.Properties.Caption = "#Other treatment";
            this.checkEditOtherTreatment_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditOtherTreatment_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditOtherTreatment_filter1.StyleController = this.layoutControl6;
            this.checkEditOtherTreatment_filter1.TabIndex = 55;
            // 
            // checkEditDevotedSystemicTreatment_filter1
            // 
            this.checkEditDevotedSystemicTreatment_filter1.Location = new System.Drawing.Point(12, 615);
            this.checkEditDevotedSystemicTreatment_filter1.Name = "checkEditDevotedSystemicTreatment_filter1";
            this.checkEditDevotedSystemicTreatment_filter1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditDevotedSystemicTreatment_filter1.Properties.Appearance.Options.UseFont = true;
            this.checkEditDevotedSystemicTreatment_filter1.Properties.Caption = "#Devoted solely systemic treatment";
            this.checkEditDevotedSystemicTreatment_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDevotedSystemicTreatment_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditDevotedSystemicTreatment_filter1.StyleController = this.layoutControl6;
            this.checkEditDevotedSystemicTreatment_filter1.TabIndex = 54;
            // 
            // checkEditOtherLocalTherapy_filter1
            // 
            this.checkEditOtherLocalTherapy_filter1.Location = new System.Drawing.Point(12, 591);
            this.checkEditOtherLocalTherapy_filter1.Name = "checkEditOtherLocalTherapy_filter1";
            this.checkEditOtherLocalTherapy_filter1.Properties.Caption = "#Other local therapy";
            this.checkEditOtherLocalTherapy_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditOtherLocalTherapy_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditOtherLocalTherapy_filter1.StyleController = this.layoutControl6;
            this.checkEditOtherLocalTherapy_filter1.TabIndex = 53;
            // 
            // checkEditHDRBrachytherapy_filter1
            // 
            this.checkEditHDRBrachytherapy_filter1.Location = new System.Drawing.Point(12, 567);
            this.checkEditHDRBrachytherapy_filter1.Name = "checkEditHDRBrachytherapy_filter1";
            this.checkEditHDRBrachytherapy_filter1.Properties.Caption = "#HDR-Brachytherapy";
            this.checkEditHDRBrachytherapy_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditHDRBrachytherapy_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditHDRBrachytherapy_filter1.StyleController = this.layoutControl6;
            this.checkEditHDRBrachytherapy_filter1.TabIndex = 52;
            // 
            // checkEditLDRBrachytherapy_filter1
            // 
            this.checkEditLDRBrachytherapy_filter1.Location = new System.Drawing.Point(12, 543);
            this.checkEditLDRBrachytherapy_filter1.Name = "checkEditLDRBrachytherapy_filter1";
            this.checkEditLDRBrachytherapy_filter1.Properties.Caption = "#LDR-Brachytherapy";
            this.checkEditLDRBrachytherapy_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLDRBrachytherapy_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditLDRBrachytherapy_filter1.StyleController = this.layoutControl6;
            this.checkEditLDRBrachytherapy_filter1.TabIndex = 51;
            // 
            // checkEditDefinitivePercutaneousRadiotherapy_filter1
            // 
            this.checkEditDefinitivePercutaneousRadiotherapy_filter1.Location = new System.Drawing.Point(12, 495);
            this.checkEditDefinitivePercutaneousRadiotherapy_filter1.Name = "checkEditDefinitivePercutaneousRadiotherapy_filter1";
            this.checkEditDefinitivePercutaneousRadiotherapy_filter1.Properties.Caption = "#Definitive percutaneous radiotherapy";
            this.checkEditDefinitivePercutaneousRadiotherapy_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDefinitivePercutaneousRadiotherapy_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditDefinitivePercutaneousRadiotherapy_filter1.StyleController = this.layoutControl6;
            this.checkEditDefinitivePercutaneousRadiotherapy_filter1.TabIndex = 50;
            // 
            // checkEditRPE_filter1
            // 
            this.checkEditRPE_filter1.Location = new System.Drawing.Point(12, 382);
            this.checkEditRPE_filter1.Name = "checkEditRPE_filter1";
            this.checkEditRPE_filter1.Properties.Caption = "#RPE";
            this.checkEditRPE_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRPE_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditRPE_filter1.StyleController = this.layoutControl6;
            this.checkEditRPE_filter1.TabIndex = 45;
            // 
            // checkEditIncidentalFindingsRZE_filter1
            // 
            this.checkEditIncidentalFindingsRZE_filter1.Location = new System.Drawing.Point(12, 454);
            this.checkEditIncidentalFindingsRZE_filter1.Name = "checkEditIncidentalFindingsRZE_filter1";
            this.checkEditIncidentalFindingsRZE_filter1.Properties.Caption = "#Incidental findings to RZE";
            this.checkEditIncidentalFindingsRZE_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditIncidentalFindingsRZE_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditIncidentalFindingsRZE_filter1.StyleController = this.layoutControl6;
            this.checkEditIncidentalFindingsRZE_filter1.TabIndex = 44;
            // 
            // checkEditRZEPca_filter1
            // 
            this.checkEditRZEPca_filter1.Location = new System.Drawing.Point(12, 430);
            this.checkEditRZEPca_filter1.Name = "checkEditRZEPca_filter1";
            this.checkEditRZEPca_filter1.Properties.Caption = "#RZE due Pca";
            this.checkEditRZEPca_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRZEPca_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditRZEPca_filter1.StyleController = this.layoutControl6;
            this.checkEditRZEPca_filter1.TabIndex = 43;
            // 
            // checkEditWatchfullWaiting_filter1
            // 
            this.checkEditWatchfullWaiting_filter1.Location = new System.Drawing.Point(12, 341);
            this.checkEditWatchfullWaiting_filter1.Name = "checkEditWatchfullWaiting_filter1";
            this.checkEditWatchfullWaiting_filter1.Properties.Caption = "#Watchfull Waiting";
            this.checkEditWatchfullWaiting_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditWatchfullWaiting_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditWatchfullWaiting_filter1.StyleController = this.layoutControl6;
            this.checkEditWatchfullWaiting_filter1.TabIndex = 37;
            // 
            // checkEditNotAssigned_filter1
            // 
            this.checkEditNotAssigned_filter1.Location = new System.Drawing.Point(12, 276);
            this.checkEditNotAssigned_filter1.Name = "checkEditNotAssigned_filter1";
            this.checkEditNotAssigned_filter1.Properties.Caption = "#not assigned";
            this.checkEditNotAssigned_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditNotAssigned_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditNotAssigned_filter1.StyleController = this.layoutControl6;
            this.checkEditNotAssigned_filter1.TabIndex = 35;
            // 
            // checkEditAdvancedN0M1_filter1
            // 
            this.checkEditAdvancedN0M1_filter1.Location = new System.Drawing.Point(12, 252);
            this.checkEditAdvancedN0M1_filter1.Name = "checkEditAdvancedN0M1_filter1";
            this.checkEditAdvancedN0M1_filter1.Properties.Caption = "#advanced(N0/1,M1)";
            this.checkEditAdvancedN0M1_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAdvancedN0M1_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditAdvancedN0M1_filter1.StyleController = this.layoutControl6;
            this.checkEditAdvancedN0M1_filter1.TabIndex = 34;
            // 
            // checkEditAdvancedN1M0_filter1
            // 
            this.checkEditAdvancedN1M0_filter1.Location = new System.Drawing.Point(12, 228);
            this.checkEditAdvancedN1M0_filter1.Name = "checkEditAdvancedN1M0_filter1";
            this.checkEditAdvancedN1M0_filter1.Properties.Caption = "#advanced(N1,M0)";
            this.checkEditAdvancedN1M0_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAdvancedN1M0_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditAdvancedN1M0_filter1.StyleController = this.layoutControl6;
            this.checkEditAdvancedN1M0_filter1.TabIndex = 33;
            // 
            // checkEditLocallyAdvanced_filter1
            // 
            this.checkEditLocallyAdvanced_filter1.Location = new System.Drawing.Point(12, 204);
            this.checkEditLocallyAdvanced_filter1.Name = "checkEditLocallyAdvanced_filter1";
            this.checkEditLocallyAdvanced_filter1.Properties.Caption = "#locally advanced(T3/4-N0-M0)";
            this.checkEditLocallyAdvanced_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLocallyAdvanced_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditLocallyAdvanced_filter1.StyleController = this.layoutControl6;
            this.checkEditLocallyAdvanced_filter1.TabIndex = 28;
            // 
            // checkEditHighRisk_filter1
            // 
            this.checkEditHighRisk_filter1.Location = new System.Drawing.Point(12, 180);
            this.checkEditHighRisk_filter1.Name = "checkEditHighRisk_filter1";
            this.checkEditHighRisk_filter1.Properties.Caption = "#high Risk";
            this.checkEditHighRisk_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditHighRisk_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditHighRisk_filter1.StyleController = this.layoutControl6;
            this.checkEditHighRisk_filter1.TabIndex = 27;
            // 
            // checkEditAverageRisk_filter1
            // 
            this.checkEditAverageRisk_filter1.Location = new System.Drawing.Point(12, 156);
            this.checkEditAverageRisk_filter1.Name = "checkEditAverageRisk_filter1";
            this.checkEditAverageRisk_filter1.Properties.Caption = "#average Risk";
            this.checkEditAverageRisk_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAverageRisk_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditAverageRisk_filter1.StyleController = this.layoutControl6;
            this.checkEditAverageRisk_filter1.TabIndex = 26;
            // 
            // checkEditLowRisk_filter1
            // 
            this.checkEditLowRisk_filter1.Location = new System.Drawing.Point(12, 132);
            this.checkEditLowRisk_filter1.Name = "checkEditLowRisk_filter1";
            this.checkEditLowRisk_filter1.Properties.Caption = "#low risk";
            this.checkEditLowRisk_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLowRisk_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditLowRisk_filter1.StyleController = this.layoutControl6;
            this.checkEditLowRisk_filter1.TabIndex = 25;
            // 
            // spinEditAgeAtDiagnosisStart_filter1
            // 
            this.spinEditAgeAtDiagnosisStart_filter1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAgeAtDiagnosisStart_filter1.Location = new System.Drawing.Point(48, 91);
            this.spinEditAgeAtDiagnosisStart_filter1.Name = "spinEditAgeAtDiagnosisStart_filter1";
            this.spinEditAgeAtDiagnosisStart_filter1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAgeAtDiagnosisStart_filter1.Properties.DisplayFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisStart_filter1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisStart_filter1.Properties.EditFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisStart_filter1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisStart_filter1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAgeAtDiagnosisStart_filter1.Properties.IsFloatValue = false;
            this.spinEditAgeAtDiagnosisStart_filter1.Properties.Mask.EditMask = "d";
            this.spinEditAgeAtDiagnosisStart_filter1.Size = new System.Drawing.Size(120, 20);
            this.spinEditAgeAtDiagnosisStart_filter1.StyleController = this.layoutControl6;
            this.spinEditAgeAtDiagnosisStart_filter1.TabIndex = 9;
            // 
            // spinEditAgeAtDiagnosisEnd_filter1
            // 
            this.spinEditAgeAtDiagnosisEnd_filter1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAgeAtDiagnosisEnd_filter1.Location = new System.Drawing.Point(203, 91);
            this.spinEditAgeAtDiagnosisEnd_filter1.Name = "spinEditAgeAtDiagnosisEnd_filter1";
            this.spinEditAgeAtDiagnosisEnd_filter1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAgeAtDiagnosisEnd_filter1.Properties.DisplayFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisEnd_filter1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisEnd_filter1.Properties.EditFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisEnd_filter1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisEnd_filter1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAgeAtDiagnosisEnd_filter1.Properties.IsFloatValue = false;
            this.spinEditAgeAtDiagnosisEnd_filter1.Properties.Mask.EditMask = "d";
            this.spinEditAgeAtDiagnosisEnd_filter1.Size = new System.Drawing.Size(110, 20);
            this.spinEditAgeAtDiagnosisEnd_filter1.StyleController = this.layoutControl6;
            this.spinEditAgeAtDiagnosisEnd_filter1.TabIndex = 10;
            // 
            // checkEditActiveSurveillance_filter1
            // 
            this.checkEditActiveSurveillance_filter1.Location = new System.Drawing.Point(12, 317);
            this.checkEditActiveSurveillance_filter1.Name = "checkEditActiveSurveillance_filter1";
            this.checkEditActiveSurveillance_filter1.Properties.Caption = "#Active Surveillance";
            this.checkEditActiveSurveillance_filter1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditActiveSurveillance_filter1.Size = new System.Drawing.Size(300, 20);
            this.checkEditActiveSurveillance_filter1.StyleController = this.layoutControl6;
            this.checkEditActiveSurveillance_filter1.TabIndex = 41;
            // 
            // spinEditIndicatorYearStart_filter1
            // 
            this.spinEditIndicatorYearStart_filter1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditIndicatorYearStart_filter1.Location = new System.Drawing.Point(48, 50);
            this.spinEditIndicatorYearStart_filter1.Name = "spinEditIndicatorYearStart_filter1";
            this.spinEditIndicatorYearStart_filter1.Properties.IsFloatValue = false;
            this.spinEditIndicatorYearStart_filter1.Size = new System.Drawing.Size(120, 20);
            this.spinEditIndicatorYearStart_filter1.StyleController = this.layoutControl6;
            this.spinEditIndicatorYearStart_filter1.TabIndex = 9;
            // 
            // spinEditIndicatorYearEnd_filter1
            // 
            this.spinEditIndicatorYearEnd_filter1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditIndicatorYearEnd_filter1.Location = new System.Drawing.Point(203, 50);
            this.spinEditIndicatorYearEnd_filter1.Name = "spinEditIndicatorYearEnd_filter1";
            this.spinEditIndicatorYearEnd_filter1.Properties.IsFloatValue = false;
            this.spinEditIndicatorYearEnd_filter1.Size = new System.Drawing.Size(110, 20);
            this.spinEditIndicatorYearEnd_filter1.StyleController = this.layoutControl6;
            this.spinEditIndicatorYearEnd_filter1.TabIndex = 10;
            // 
            // layoutControlGroup_filter1
            // 
            this.layoutControlGroup_filter1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_filter1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemStart_IndicatorYear_filter1,
            this.layoutControlItemEnd_IndicatorYear_filter1,
            this.layoutControlItemStart_AgeDiagnosis_filter1,
            this.layoutControlItemEnd_AgeDiagnosis_filter1,
            this.simpleLabelItemLocalized_filter1,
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
            this.labelIndicatorYear_filter1,
            this.labelAgeDiagnosis_filter1,
            this.labelPatientUnderObservation_filter1,
            this.labelOperation_filter1,
            this.labelLocalProstateTreatment_filter1,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem25,
            this.layoutControlItem36,
            this.layoutControlItem42,
            this.layoutControlItem32});
            this.layoutControlGroup_filter1.Name = "Root";
            this.layoutControlGroup_filter1.Size = new System.Drawing.Size(328, 680);
            this.layoutControlGroup_filter1.TextVisible = false;
            // 
            // layoutControlItemStart_IndicatorYear_filter1
            // 
            this.layoutControlItemStart_IndicatorYear_filter1.Control = this.spinEditIndicatorYearStart_filter1;
            this.layoutControlItemStart_IndicatorYear_filter1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemStart_IndicatorYear_filter1.Name = "layoutControlItemStart_IndicatorYear_filter1";
            this.layoutControlItemStart_IndicatorYear_filter1.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItemStart_IndicatorYear_filter1.Text = "#start";
            this.layoutControlItemStart_IndicatorYear_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemStart_IndicatorYear_filter1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemStart_IndicatorYear_filter1.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemStart_IndicatorYear_filter1.TextToControlDistance = 5;
            // 
            // layoutControlItemEnd_IndicatorYear_filter1
            // 
            this.layoutControlItemEnd_IndicatorYear_filter1.Control = this.spinEditIndicatorYearEnd_filter1;
            this.layoutControlItemEnd_IndicatorYear_filter1.Location = new System.Drawing.Point(160, 17);
            this.layoutControlItemEnd_IndicatorYear_filter1.Name = "layoutControlItemEnd_IndicatorYear_filter1";
            this.layoutControlItemEnd_IndicatorYear_filter1.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItemEnd_IndicatorYear_filter1.Text = "#end";
            this.layoutControlItemEnd_IndicatorYear_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemEnd_IndicatorYear_filter1.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItemEnd_IndicatorYear_filter1.TextToControlDistance = 5;
            // 
            // layoutControlItemStart_AgeDiagnosis_filter1
            // 
            this.layoutControlItemStart_AgeDiagnosis_filter1.Control = this.spinEditAgeAtDiagnosisStart_filter1;
            this.layoutControlItemStart_AgeDiagnosis_filter1.CustomizationFormText = "von";
            this.layoutControlItemStart_AgeDiagnosis_filter1.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemStart_AgeDiagnosis_filter1.Name = "layoutControlItemStart_AgeDiagnosis_filter1";
            this.layoutControlItemStart_AgeDiagnosis_filter1.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItemStart_AgeDiagnosis_filter1.Text = "#start";
            this.layoutControlItemStart_AgeDiagnosis_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemStart_AgeDiagnosis_filter1.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemStart_AgeDiagnosis_filter1.TextToControlDistance = 5;
            // 
            // layoutControlItemEnd_AgeDiagnosis_filter1
            // 
            this.layoutControlItemEnd_AgeDiagnosis_filter1.Control = this.spinEditAgeAtDiagnosisEnd_filter1;
            this.layoutControlItemEnd_AgeDiagnosis_filter1.CustomizationFormText = "bis";
            this.layoutControlItemEnd_AgeDiagnosis_filter1.Location = new System.Drawing.Point(160, 58);
            this.layoutControlItemEnd_AgeDiagnosis_filter1.Name = "layoutControlItemEnd_AgeDiagnosis_filter1";
            this.layoutControlItemEnd_AgeDiagnosis_filter1.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItemEnd_AgeDiagnosis_filter1.Text = "#end";
            this.layoutControlItemEnd_AgeDiagnosis_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemEnd_AgeDiagnosis_filter1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemEnd_AgeDiagnosis_filter1.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItemEnd_AgeDiagnosis_filter1.TextToControlDistance = 5;
            // 
            // simpleLabelItemLocalized_filter1
            // 
            this.simpleLabelItemLocalized_filter1.AllowHotTrack = false;
            this.simpleLabelItemLocalized_filter1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItemLocalized_filter1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemLocalized_filter1.Location = new System.Drawing.Point(0, 82);
            this.simpleLabelItemLocalized_filter1.Name = "simpleLabelItemLocalized_filter1";
            this.simpleLabelItemLocalized_filter1.Size = new System.Drawing.Size(304, 17);
            this.simpleLabelItemLocalized_filter1.Text = "#Localized(T1/2-N0-M0)";
            this.simpleLabelItemLocalized_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItemLocalized_filter1.TextSize = new System.Drawing.Size(139, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.checkEditAdvancedN0M1_filter1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.checkEditNotAssigned_filter1;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItemHDRBrachytherapy_filter1
            // 
            this.layoutControlItemHDRBrachytherapy_filter1.Control = this.checkEditHDRBrachytherapy_filter1;
            this.layoutControlItemHDRBrachytherapy_filter1.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItemHDRBrachytherapy_filter1.Name = "layoutControlItemHDRBrachytherapy_filter1";
            this.layoutControlItemHDRBrachytherapy_filter1.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItemHDRBrachytherapy_filter1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHDRBrachytherapy_filter1.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.checkEditDevotedSystemicTreatment_filter1;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 582);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 630);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(304, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.checkEditHighRisk_filter1;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.checkEditActiveSurveillance_filter1;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkEditWatchfullWaiting_filter1;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.checkEditRPE_filter1;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.checkEditLDRBrachytherapy_filter1;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkEditLocallyAdvanced_filter1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 171);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AllowHtmlStringInCaption = true;
            this.layoutControlItem32.Control = this.checkEditRZEPca_filter1;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 397);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.checkEditOtherLocalTherapy_filter1;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 558);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.checkEditIncidentalFindingsRZE_filter1;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 421);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.checkEditDefinitivePercutaneousRadiotherapy_filter1;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 462);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.checkEditOtherTreatment_filter1;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 606);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // labelIndicatorYear_filter1
            // 
            this.labelIndicatorYear_filter1.AllowHotTrack = false;
            this.labelIndicatorYear_filter1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelIndicatorYear_filter1.AppearanceItemCaption.Options.UseFont = true;
            this.labelIndicatorYear_filter1.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelIndicatorYear_filter1.Location = new System.Drawing.Point(0, 0);
            this.labelIndicatorYear_filter1.Name = "labelIndicatorYear_filter1";
            this.labelIndicatorYear_filter1.Size = new System.Drawing.Size(304, 17);
            this.labelIndicatorYear_filter1.Text = "#Indicator Year";
            this.labelIndicatorYear_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelIndicatorYear_filter1.TextSize = new System.Drawing.Size(90, 13);
            // 
            // labelAgeDiagnosis_filter1
            // 
            this.labelAgeDiagnosis_filter1.AllowHotTrack = false;
            this.labelAgeDiagnosis_filter1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelAgeDiagnosis_filter1.AppearanceItemCaption.Options.UseFont = true;
            this.labelAgeDiagnosis_filter1.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelAgeDiagnosis_filter1.Location = new System.Drawing.Point(0, 41);
            this.labelAgeDiagnosis_filter1.Name = "labelAgeDiagnosis_filter1";
            this.labelAgeDiagnosis_filter1.Size = new System.Drawing.Size(304, 17);
            this.labelAgeDiagnosis_filter1.Text = "#Age at Diagnosis";
            this.labelAgeDiagnosis_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelAgeDiagnosis_filter1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // labelPatientUnderObservation_filter1
            // 
            this.labelPatientUnderObservation_filter1.AllowHotTrack = false;
            this.labelPatientUnderObservation_filter1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPatientUnderObservation_filter1.AppearanceItemCaption.Options.UseFont = true;
            this.labelPatientUnderObservation_filter1.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelPatientUnderObservation_filter1.Location = new System.Drawing.Point(0, 267);
            this.labelPatientUnderObservation_filter1.Name = "labelPatientUnderObservation_filter1";
            this.labelPatientUnderObservation_filter1.Size = new System.Drawing.Size(304, 17);
            this.labelPatientUnderObservation_filter1.Text = "#Patient under Observation";
            this.labelPatientUnderObservation_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelPatientUnderObservation_filter1.TextSize = new System.Drawing.Size(158, 13);
            // 
            // labelOperation_filter1
            // 
            this.labelOperation_filter1.AllowHotTrack = false;
            this.labelOperation_filter1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelOperation_filter1.AppearanceItemCaption.Options.UseFont = true;
            this.labelOperation_filter1.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelOperation_filter1.Location = new System.Drawing.Point(0, 332);
            this.labelOperation_filter1.Name = "labelOperation_filter1";
            this.labelOperation_filter1.Size = new System.Drawing.Size(304, 17);
            this.labelOperation_filter1.Text = "#Operation";
            this.labelOperation_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelOperation_filter1.TextSize = new System.Drawing.Size(65, 13);
            // 
            // labelLocalProstateTreatment_filter1
            // 
            this.labelLocalProstateTreatment_filter1.AllowHotTrack = false;
            this.labelLocalProstateTreatment_filter1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelLocalProstateTreatment_filter1.AppearanceItemCaption.Options.UseFont = true;
            this.labelLocalProstateTreatment_filter1.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelLocalProstateTreatment_filter1.Location = new System.Drawing.Point(0, 445);
            this.labelLocalProstateTreatment_filter1.Name = "labelLocalProstateTreatment_filter1";
            this.labelLocalProstateTreatment_filter1.Size = new System.Drawing.Size(304, 17);
            this.labelLocalProstateTreatment_filter1.Text = "#Local prostate treatment";
            this.labelLocalProstateTreatment_filter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelLocalProstateTreatment_filter1.TextSize = new System.Drawing.Size(152, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEditLowRisk_filter1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEditAverageRisk_filter1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.checkEditAdvancedN1M0_filter1;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.checkEditRPE_with_Systemathic_filter1;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 373);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter1;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 486);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // groupControl_filter2
            // 
            this.groupControl_filter2.Controls.Add(this.layoutControl7);
            this.groupControl_filter2.Location = new System.Drawing.Point(348, 12);
            this.groupControl_filter2.Name = "groupControl_filter2";
            this.groupControl_filter2.Size = new System.Drawing.Size(332, 700);
            this.groupControl_filter2.TabIndex = 2;
            this.groupControl_filter2.Text = "Filter II";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2);
            this.layoutControl7.Controls.Add(this.checkEditRPE_with_Systemathic_filter2);
            this.layoutControl7.Controls.Add(this.checkEditOtherTreatment_filter2);
            this.layoutControl7.Controls.Add(this.checkEditDevotedSystemicTreatment_filter2);
            this.layoutControl7.Controls.Add(this.checkEditOtherLocalTherapy_filter2);
            this.layoutControl7.Controls.Add(this.checkEditHDRBrachytherapy_filter2);
            this.layoutControl7.Controls.Add(this.checkEditLDRBrachytherapy_filter2);
            this.layoutControl7.Controls.Add(this.checkEditDefinitivePercutaneousRadiotherapy_filter2);
            this.layoutControl7.Controls.Add(this.checkEditRPE_filter2);
            this.layoutControl7.Controls.Add(this.checkEditIncidentalFindingsRZE_filter2);
            this.layoutControl7.Controls.Add(this.checkEditRZEPca_filter2);
            this.layoutControl7.Controls.Add(this.checkEditWatchfullWaiting_filter2);
            this.layoutControl7.Controls.Add(this.checkEditNotAssigned_filter2);
            this.layoutControl7.Controls.Add(this.checkEditAdvancedN0M1_filter2);
            this.layoutControl7.Controls.Add(this.checkEditAdvancedN1M0_filter2);
            this.layoutControl7.Controls.Add(this.checkEditLocallyAdvanced_filter2);
            this.layoutControl7.Controls.Add(this.checkEditHighRisk_filter2);
            this.layoutControl7.Controls.Add(this.checkEditAverageRisk_filter2);
            this.layoutControl7.Controls.Add(this.checkEditLowRisk_filter2);
            this.layoutControl7.Controls.Add(this.spinEditAgeAtDiagnosisStart_filter2);
            this.layoutControl7.Controls.Add(this.spinEditAgeAtDiagnosisEnd_filter2);
            this.layoutControl7.Controls.Add(this.checkEditActiveSurveillance_filter2);
            this.layoutControl7.Controls.Add(this.spinEditIndicatorYearStart_filter2);
            this.layoutControl7.Controls.Add(this.spinEditIndicatorYearEnd_filter2);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup_filter2;
            this.layoutControl7.Size = new System.Drawing.Size(328, 680);
            this.layoutControl7.TabIndex = 2;
            this.layoutControl7.Text = "layoutControl6";
            // 
            // checkEditDefinitivePercutaneousWithSystematicTreatment_filter2
            // 
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Location = new System.Drawing.Point(12, 519);
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Name = "checkEditDefinitivePercutaneousWithSystematicTreatment_filter2";
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Properties.Caption = "#definitive perkutane Strahlentherapie mit Systemtherapie";
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.StyleController = this.layoutControl7;
            this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.TabIndex = 59;
            // 
            // checkEditRPE_with_Systemathic_filter2
            // 
            this.checkEditRPE_with_Systemathic_filter2.Location = new System.Drawing.Point(12, 406);
            this.checkEditRPE_with_Systemathic_filter2.Name = "checkEditRPE_with_Systemathic_filter2";
            this.checkEditRPE_with_Systemathic_filter2.Properties.Caption = "#RPE with systematic treatment";
            this.checkEditRPE_with_Systemathic_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRPE_with_Systemathic_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditRPE_with_Systemathic_filter2.StyleController = this.layoutControl7;
            this.checkEditRPE_with_Systemathic_filter2.TabIndex = 58;
            // 
            // checkEditOtherTreatment_filter2
            // 
            this.checkEditOtherTreatment_filter2.Location = new System.Drawing.Point(12, 639);
            this.checkEditOtherTreatment_filter2.Name = "checkEditOtherTreatment_filter2";
            this.checkEditOtherTreatment_filter2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditOtherTreatment_filter2.Properties.Appearance.Options.UseFont = true;
            this.checkEditOtherTreatment_filter2.Properties.Caption = "#Other treatment";
            this.checkEditOtherTreatment_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditOtherTreatment_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditOtherTreatment_filter2.StyleController = this.layoutControl7;
            this.checkEditOtherTreatment_filter2.TabIndex = 55;
            // 
            // checkEditDevotedSystemicTreatment_filter2
            // 
            this.checkEditDevotedSystemicTreatment_filter2.Location = new System.Drawing.Point(12, 615);
            this.checkEditDevotedSystemicTreatment_filter2.Name = "checkEditDevotedSystemicTreatment_filter2";
            this.checkEditDevotedSystemicTreatment_filter2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditDevotedSystemicTreatment_filter2.Properties.Appearance.Options.UseFont = true;
            this.checkEditDevotedSystemicTreatment_filter2.Properties.Caption = "#Devoted solely systemic treatment";
            this.checkEditDevotedSystemicTreatment_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDevotedSystemicTreatment_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditDevotedSystemicTreatment_filter2.StyleController = this.layoutControl7;
            this.checkEditDevotedSystemicTreatment_filter2.TabIndex = 54;
            // 
            // checkEditOtherLocalTherapy_filter2
            // 
            this.checkEditOtherLocalTherapy_filter2.Location = new System.Drawing.Point(12, 591);
            this.checkEditOtherLocalTherapy_filter2.Name = "checkEditOtherLocalTherapy_filter2";
            this.checkEditOtherLocalTherapy_filter2.Properties.Caption = "#Other local therapy";
            this.checkEditOtherLocalTherapy_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditOtherLocalTherapy_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditOtherLocalTherapy_filter2.StyleController = this.layoutControl7;
            this.checkEditOtherLocalTherapy_filter2.TabIndex = 53;
            // 
            // checkEditHDRBrachytherapy_filter2
            // 
            this.checkEditHDRBrachytherapy_filter2.Location = new System.Drawing.Point(12, 567);
            this.checkEditHDRBrachytherapy_filter2.Name = "checkEditHDRBrachytherapy_filter2";
            this.checkEditHDRBrachytherapy_filter2.Properties.Caption = "#HDR-Brachytherapy";
            this.checkEditHDRBrachytherapy_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditHDRBrachytherapy_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditHDRBrachytherapy_filter2.StyleController = this.layoutControl7;
            this.checkEditHDRBrachytherapy_filter2.TabIndex = 52;
            // 
            // checkEditLDRBrachytherapy_filter2
            // 
            this.checkEditLDRBrachytherapy_filter2.Location = new System.Drawing.Point(12, 543);
            this.checkEditLDRBrachytherapy_filter2.Name = "checkEditLDRBrachytherapy_filter2";
            this.checkEditLDRBrachytherapy_filter2.Properties.Caption = "#LDR-Brachytherapy";
            this.checkEditLDRBrachytherapy_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLDRBrachytherapy_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditLDRBrachytherapy_filter2.StyleController = this.layoutControl7;
            this.checkEditLDRBrachytherapy_filter2.TabIndex = 51;
            // 
            // checkEditDefinitivePercutaneousRadiotherapy_filter2
            // 
            this.checkEditDefinitivePercutaneousRadiotherapy_filter2.Location = new System.Drawing.Point(12, 495);
            this.checkEditDefinitivePercutaneousRadiotherapy_filter2.Name = "checkEditDefinitivePercutaneousRadiotherapy_filter2";
            this.checkEditDefinitivePercutaneousRadiotherapy_filter2.Properties.Caption = "#Definitive percutaneous radiotherapy";
            this.checkEditDefinitivePercutaneousRadiotherapy_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDefinitivePercutaneousRadiotherapy_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditDefinitivePercutaneousRadiotherapy_filter2.StyleController = this.layoutControl7;
            this.checkEditDefinitivePercutaneousRadiotherapy_filter2.TabIndex = 50;
            // 
            // checkEditRPE_filter2
            // 
            this.checkEditRPE_filter2.Location = new System.Drawing.Point(12, 382);
            this.checkEditRPE_filter2.Name = "checkEditRPE_filter2";
            this.checkEditRPE_filter2.Properties.Caption = "#RPE";
            this.checkEditRPE_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRPE_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditRPE_filter2.StyleController = this.layoutControl7;
            this.checkEditRPE_filter2.TabIndex = 45;
            // 
            // checkEditIncidentalFindingsRZE_filter2
            // 
            this.checkEditIncidentalFindingsRZE_filter2.Location = new System.Drawing.Point(12, 454);
            this.checkEditIncidentalFindingsRZE_filter2.Name = "checkEditIncidentalFindingsRZE_filter2";
            this.checkEditIncidentalFindingsRZE_filter2.Properties.Caption = "#Incidental findings to RZE";
            this.checkEditIncidentalFindingsRZE_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditIncidentalFindingsRZE_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditIncidentalFindingsRZE_filter2.StyleController = this.layoutControl7;
            this.checkEditIncidentalFindingsRZE_filter2.TabIndex = 44;
            // 
            // checkEditRZEPca_filter2
            // 
            this.checkEditRZEPca_filter2.Location = new System.Drawing.Point(12, 430);
            this.checkEditRZEPca_filter2.Name = "checkEditRZEPca_filter2";
            this.checkEditRZEPca_filter2.Properties.Caption = "#RZE due Pca";
            this.checkEditRZEPca_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditRZEPca_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditRZEPca_filter2.StyleController = this.layoutControl7;
            this.checkEditRZEPca_filter2.TabIndex = 43;
            // 
            // checkEditWatchfullWaiting_filter2
            // 
            this.checkEditWatchfullWaiting_filter2.Location = new System.Drawing.Point(12, 341);
            this.checkEditWatchfullWaiting_filter2.Name = "checkEditWatchfullWaiting_filter2";
            this.checkEditWatchfullWaiting_filter2.Properties.Caption = "#Watchfull Waiting";
            this.checkEditWatchfullWaiting_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditWatchfullWaiting_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditWatchfullWaiting_filter2.StyleController = this.layoutControl7;
            this.checkEditWatchfullWaiting_filter2.TabIndex = 37;
            // 
            // checkEditNotAssigned_filter2
            // 
            this.checkEditNotAssigned_filter2.Location = new System.Drawing.Point(12, 276);
            this.checkEditNotAssigned_filter2.Name = "checkEditNotAssigned_filter2";
            this.checkEditNotAssigned_filter2.Properties.Caption = "#not assigned";
            this.checkEditNotAssigned_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditNotAssigned_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditNotAssigned_filter2.StyleController = this.layoutControl7;
            this.checkEditNotAssigned_filter2.TabIndex = 35;
            // 
            // checkEditAdvancedN0M1_filter2
            // 
            this.checkEditAdvancedN0M1_filter2.Location = new System.Drawing.Point(12, 252);
            this.checkEditAdvancedN0M1_filter2.Name = "checkEditAdvancedN0M1_filter2";
            this.checkEditAdvancedN0M1_filter2.Properties.Caption = "#advanced(N0/1,M1)";
            this.checkEditAdvancedN0M1_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAdvancedN0M1_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditAdvancedN0M1_filter2.StyleController = this.layoutControl7;
            this.checkEditAdvancedN0M1_filter2.TabIndex = 34;
            // 
            // checkEditAdvancedN1M0_filter2
            // 
            this.checkEditAdvancedN1M0_filter2.Location = new System.Drawing.Point(12, 228);
            this.checkEditAdvancedN1M0_filter2.Name = "checkEditAdvancedN1M0_filter2";
            this.checkEditAdvancedN1M0_filter2.Properties.Caption = "#advanced(N1,M0)";
            this.checkEditAdvancedN1M0_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAdvancedN1M0_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditAdvancedN1M0_filter2.StyleController = this.layoutControl7;
            this.checkEditAdvancedN1M0_filter2.TabIndex = 33;
            // 
            // checkEditLocallyAdvanced_filter2
            // 
            this.checkEditLocallyAdvanced_filter2.Location = new System.Drawing.Point(12, 204);
            this.checkEditLocallyAdvanced_filter2.Name = "checkEditLocallyAdvanced_filter2";
            this.checkEditLocallyAdvanced_filter2.Properties.Caption = "#locally advanced(T3/4-N0-M0)";
            this.checkEditLocallyAdvanced_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLocallyAdvanced_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditLocallyAdvanced_filter2.StyleController = this.layoutControl7;
            this.checkEditLocallyAdvanced_filter2.TabIndex = 28;
            // 
            // checkEditHighRisk_filter2
            // 
            this.checkEditHighRisk_filter2.Location = new System.Drawing.Point(12, 180);
            this.checkEditHighRisk_filter2.Name = "checkEditHighRisk_filter2";
            this.checkEditHighRisk_filter2.Properties.Caption = "#high Risk";
            this.checkEditHighRisk_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditHighRisk_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditHighRisk_filter2.StyleController = this.layoutControl7;
            this.checkEditHighRisk_filter2.TabIndex = 27;
            // 
            // checkEditAverageRisk_filter2
            // 
            this.checkEditAverageRisk_filter2.Location = new System.Drawing.Point(12, 156);
            this.checkEditAverageRisk_filter2.Name = "checkEditAverageRisk_filter2";
            this.checkEditAverageRisk_filter2.Properties.Caption = "#average Risk";
            this.checkEditAverageRisk_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAverageRisk_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditAverageRisk_filter2.StyleController = this.layoutControl7;
            this.checkEditAverageRisk_filter2.TabIndex = 26;
            // 
            // checkEditLowRisk_filter2
            // 
            this.checkEditLowRisk_filter2.Location = new System.Drawing.Point(12, 132);
            this.checkEditLowRisk_filter2.Name = "checkEditLowRisk_filter2";
            this.checkEditLowRisk_filter2.Properties.Caption = "#low risk";
            this.checkEditLowRisk_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditLowRisk_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditLowRisk_filter2.StyleController = this.layoutControl7;
            this.checkEditLowRisk_filter2.TabIndex = 25;
            // 
            // spinEditAgeAtDiagnosisStart_filter2
            // 
            this.spinEditAgeAtDiagnosisStart_filter2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAgeAtDiagnosisStart_filter2.Location = new System.Drawing.Point(48, 91);
            this.spinEditAgeAtDiagnosisStart_filter2.Name = "spinEditAgeAtDiagnosisStart_filter2";
            this.spinEditAgeAtDiagnosisStart_filter2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAgeAtDiagnosisStart_filter2.Properties.DisplayFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisStart_filter2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisStart_filter2.Properties.EditFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisStart_filter2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisStart_filter2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAgeAtDiagnosisStart_filter2.Properties.IsFloatValue = false;
            this.spinEditAgeAtDiagnosisStart_filter2.Properties.Mask.EditMask = "d";
            this.spinEditAgeAtDiagnosisStart_filter2.Size = new System.Drawing.Size(120, 20);
            this.spinEditAgeAtDiagnosisStart_filter2.StyleController = this.layoutControl7;
            this.spinEditAgeAtDiagnosisStart_filter2.TabIndex = 9;
            // 
            // spinEditAgeAtDiagnosisEnd_filter2
            // 
            this.spinEditAgeAtDiagnosisEnd_filter2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAgeAtDiagnosisEnd_filter2.Location = new System.Drawing.Point(203, 91);
            this.spinEditAgeAtDiagnosisEnd_filter2.Name = "spinEditAgeAtDiagnosisEnd_filter2";
            this.spinEditAgeAtDiagnosisEnd_filter2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAgeAtDiagnosisEnd_filter2.Properties.DisplayFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisEnd_filter2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisEnd_filter2.Properties.EditFormat.FormatString = "d";
            this.spinEditAgeAtDiagnosisEnd_filter2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditAgeAtDiagnosisEnd_filter2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAgeAtDiagnosisEnd_filter2.Properties.IsFloatValue = false;
            this.spinEditAgeAtDiagnosisEnd_filter2.Properties.Mask.EditMask = "d";
            this.spinEditAgeAtDiagnosisEnd_filter2.Size = new System.Drawing.Size(110, 20);
            this.spinEditAgeAtDiagnosisEnd_filter2.StyleController = this.layoutControl7;
            this.spinEditAgeAtDiagnosisEnd_filter2.TabIndex = 10;
            // 
            // checkEditActiveSurveillance_filter2
            // 
            this.checkEditActiveSurveillance_filter2.Location = new System.Drawing.Point(12, 317);
            this.checkEditActiveSurveillance_filter2.Name = "checkEditActiveSurveillance_filter2";
            this.checkEditActiveSurveillance_filter2.Properties.Caption = "#Active Surveillance";
            this.checkEditActiveSurveillance_filter2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditActiveSurveillance_filter2.Size = new System.Drawing.Size(300, 20);
            this.checkEditActiveSurveillance_filter2.StyleController = this.layoutControl7;
            this.checkEditActiveSurveillance_filter2.TabIndex = 41;
            // 
            // spinEditIndicatorYearStart_filter2
            // 
            this.spinEditIndicatorYearStart_filter2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditIndicatorYearStart_filter2.Location = new System.Drawing.Point(48, 50);
            this.spinEditIndicatorYearStart_filter2.Name = "spinEditIndicatorYearStart_filter2";
            this.spinEditIndicatorYearStart_filter2.Properties.IsFloatValue = false;
            this.spinEditIndicatorYearStart_filter2.Size = new System.Drawing.Size(120, 20);
            this.spinEditIndicatorYearStart_filter2.StyleController = this.layoutControl7;
            this.spinEditIndicatorYearStart_filter2.TabIndex = 9;
            // 
            // spinEditIndicatorYearEnd_filter2
            // 
            this.spinEditIndicatorYearEnd_filter2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditIndicatorYearEnd_filter2.Location = new System.Drawing.Point(203, 50);
            this.spinEditIndicatorYearEnd_filter2.Name = "spinEditIndicatorYearEnd_filter2";
            this.spinEditIndicatorYearEnd_filter2.Properties.IsFloatValue = false;
            this.spinEditIndicatorYearEnd_filter2.Size = new System.Drawing.Size(110, 20);
            this.spinEditIndicatorYearEnd_filter2.StyleController = this.layoutControl7;
            this.spinEditIndicatorYearEnd_filter2.TabIndex = 10;
            // 
            // layoutControlGroup_filter2
            // 
            this.layoutControlGroup_filter2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_filter2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemStart_IndicatorYear_filter2,
            this.layoutControlItemEnd_IndicatorYear_filter2,
            this.layoutControlItemStart_AgeDiagnosis_filter2,
            this.layoutControlItemEnd_AgeDiagnosis_filter2,
            this.simpleLabelItemLocalized_filter2,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.emptySpaceItem3,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.labelIndicatorYear_filter2,
            this.labelAgeDiagnosis_filter2,
            this.labelPatientUnderObservation_filter2,
            this.labelOperation_filter2,
            this.labelLocalProstateTreatment_filter2,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.layoutControlItem38,
            this.layoutControlItem43,
            this.layoutControlItem62});
            this.layoutControlGroup_filter2.Name = "Root";
            this.layoutControlGroup_filter2.Size = new System.Drawing.Size(328, 680);
            this.layoutControlGroup_filter2.TextVisible = false;
            // 
            // layoutControlItemStart_IndicatorYear_filter2
            // 
            this.layoutControlItemStart_IndicatorYear_filter2.Control = this.spinEditIndicatorYearStart_filter2;
            this.layoutControlItemStart_IndicatorYear_filter2.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemStart_IndicatorYear_filter2.Name = "layoutControlItemStart_IndicatorYear_filter2";
            this.layoutControlItemStart_IndicatorYear_filter2.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItemStart_IndicatorYear_filter2.Text = "#start";
            this.layoutControlItemStart_IndicatorYear_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemStart_IndicatorYear_filter2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemStart_IndicatorYear_filter2.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemStart_IndicatorYear_filter2.TextToControlDistance = 5;
            // 
            // layoutControlItemEnd_IndicatorYear_filter2
            // 
            this.layoutControlItemEnd_IndicatorYear_filter2.Control = this.spinEditIndicatorYearEnd_filter2;
            this.layoutControlItemEnd_IndicatorYear_filter2.Location = new System.Drawing.Point(160, 17);
            this.layoutControlItemEnd_IndicatorYear_filter2.Name = "layoutControlItemEnd_IndicatorYear_filter2";
            this.layoutControlItemEnd_IndicatorYear_filter2.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItemEnd_IndicatorYear_filter2.Text = "#end";
            this.layoutControlItemEnd_IndicatorYear_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemEnd_IndicatorYear_filter2.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItemEnd_IndicatorYear_filter2.TextToControlDistance = 5;
            // 
            // layoutControlItemStart_AgeDiagnosis_filter2
            // 
            this.layoutControlItemStart_AgeDiagnosis_filter2.Control = this.spinEditAgeAtDiagnosisStart_filter2;
            this.layoutControlItemStart_AgeDiagnosis_filter2.CustomizationFormText = "von";
            this.layoutControlItemStart_AgeDiagnosis_filter2.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemStart_AgeDiagnosis_filter2.Name = "layoutControlItemStart_AgeDiagnosis_filter2";
            this.layoutControlItemStart_AgeDiagnosis_filter2.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItemStart_AgeDiagnosis_filter2.Text = "#start";
            this.layoutControlItemStart_AgeDiagnosis_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemStart_AgeDiagnosis_filter2.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemStart_AgeDiagnosis_filter2.TextToControlDistance = 5;
            // 
            // layoutControlItemEnd_AgeDiagnosis_filter2
            // 
            this.layoutControlItemEnd_AgeDiagnosis_filter2.Control = this.spinEditAgeAtDiagnosisEnd_filter2;
            this.layoutControlItemEnd_AgeDiagnosis_filter2.CustomizationFormText = "bis";
            this.layoutControlItemEnd_AgeDiagnosis_filter2.Location = new System.Drawing.Point(160, 58);
            this.layoutControlItemEnd_AgeDiagnosis_filter2.Name = "layoutControlItemEnd_AgeDiagnosis_filter2";
            this.layoutControlItemEnd_AgeDiagnosis_filter2.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItemEnd_AgeDiagnosis_filter2.Text = "#end";
            this.layoutControlItemEnd_AgeDiagnosis_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemEnd_AgeDiagnosis_filter2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemEnd_AgeDiagnosis_filter2.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItemEnd_AgeDiagnosis_filter2.TextToControlDistance = 5;
            // 
            // simpleLabelItemLocalized_filter2
            // 
            this.simpleLabelItemLocalized_filter2.AllowHotTrack = false;
            this.simpleLabelItemLocalized_filter2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItemLocalized_filter2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemLocalized_filter2.Location = new System.Drawing.Point(0, 82);
            this.simpleLabelItemLocalized_filter2.Name = "simpleLabelItemLocalized_filter2";
            this.simpleLabelItemLocalized_filter2.Size = new System.Drawing.Size(304, 17);
            this.simpleLabelItemLocalized_filter2.Text = "#Localized(T1/2-N0-M0)";
            this.simpleLabelItemLocalized_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItemLocalized_filter2.TextSize = new System.Drawing.Size(139, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.checkEditAdvancedN0M1_filter2;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.checkEditNotAssigned_filter2;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.checkEditHDRBrachytherapy_filter2;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.checkEditDevotedSystemicTreatment_filter2;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 582);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 630);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(304, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.checkEditHighRisk_filter2;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.checkEditActiveSurveillance_filter2;
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextToControlDistance = 0;
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.checkEditWatchfullWaiting_filter2;
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.checkEditRPE_filter2;
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.checkEditLDRBrachytherapy_filter2;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.checkEditLocallyAdvanced_filter2;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 171);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.AllowHtmlStringInCaption = true;
            this.layoutControlItem62.Control = this.checkEditRZEPca_filter2;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 397);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.checkEditOtherLocalTherapy_filter2;
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 558);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.checkEditIncidentalFindingsRZE_filter2;
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 421);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.checkEditDefinitivePercutaneousRadiotherapy_filter2;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 462);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.checkEditOtherTreatment_filter2;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 606);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // labelIndicatorYear_filter2
            // 
            this.labelIndicatorYear_filter2.AllowHotTrack = false;
            this.labelIndicatorYear_filter2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelIndicatorYear_filter2.AppearanceItemCaption.Options.UseFont = true;
            this.labelIndicatorYear_filter2.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelIndicatorYear_filter2.Location = new System.Drawing.Point(0, 0);
            this.labelIndicatorYear_filter2.Name = "labelIndicatorYear_filter2";
            this.labelIndicatorYear_filter2.Size = new System.Drawing.Size(304, 17);
            this.labelIndicatorYear_filter2.Text = "#Indicator Year";
            this.labelIndicatorYear_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelIndicatorYear_filter2.TextSize = new System.Drawing.Size(90, 13);
            // 
            // labelAgeDiagnosis_filter2
            // 
            this.labelAgeDiagnosis_filter2.AllowHotTrack = false;
            this.labelAgeDiagnosis_filter2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelAgeDiagnosis_filter2.AppearanceItemCaption.Options.UseFont = true;
            this.labelAgeDiagnosis_filter2.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelAgeDiagnosis_filter2.Location = new System.Drawing.Point(0, 41);
            this.labelAgeDiagnosis_filter2.Name = "labelAgeDiagnosis_filter2";
            this.labelAgeDiagnosis_filter2.Size = new System.Drawing.Size(304, 17);
            this.labelAgeDiagnosis_filter2.Text = "#Age at Diagnosis";
            this.labelAgeDiagnosis_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelAgeDiagnosis_filter2.TextSize = new System.Drawing.Size(103, 13);
            // 
            // labelPatientUnderObservation_filter2
            // 
            this.labelPatientUnderObservation_filter2.AllowHotTrack = false;
            this.labelPatientUnderObservation_filter2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPatientUnderObservation_filter2.AppearanceItemCaption.Options.UseFont = true;
            this.labelPatientUnderObservation_filter2.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelPatientUnderObservation_filter2.Location = new System.Drawing.Point(0, 267);
            this.labelPatientUnderObservation_filter2.Name = "labelPatientUnderObservation_filter2";
            this.labelPatientUnderObservation_filter2.Size = new System.Drawing.Size(304, 17);
            this.labelPatientUnderObservation_filter2.Text = "#Patient under Observation";
            this.labelPatientUnderObservation_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelPatientUnderObservation_filter2.TextSize = new System.Drawing.Size(158, 13);
            // 
            // labelOperation_filter2
            // 
            this.labelOperation_filter2.AllowHotTrack = false;
            this.labelOperation_filter2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelOperation_filter2.AppearanceItemCaption.Options.UseFont = true;
            this.labelOperation_filter2.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelOperation_filter2.Location = new System.Drawing.Point(0, 332);
            this.labelOperation_filter2.Name = "labelOperation_filter2";
            this.labelOperation_filter2.Size = new System.Drawing.Size(304, 17);
            this.labelOperation_filter2.Text = "#Operation";
            this.labelOperation_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelOperation_filter2.TextSize = new System.Drawing.Size(65, 13);
            // 
            // labelLocalProstateTreatment_filter2
            // 
            this.labelLocalProstateTreatment_filter2.AllowHotTrack = false;
            this.labelLocalProstateTreatment_filter2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelLocalProstateTreatment_filter2.AppearanceItemCaption.Options.UseFont = true;
            this.labelLocalProstateTreatment_filter2.CustomizationFormText = "#Localized(T1/2-N0-M0)";
            this.labelLocalProstateTreatment_filter2.Location = new System.Drawing.Point(0, 445);
            this.labelLocalProstateTreatment_filter2.Name = "labelLocalProstateTreatment_filter2";
            this.labelLocalProstateTreatment_filter2.Size = new System.Drawing.Size(304, 17);
            this.labelLocalProstateTreatment_filter2.Text = "#Local prostate treatment";
            this.labelLocalProstateTreatment_filter2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelLocalProstateTreatment_filter2.TextSize = new System.Drawing.Size(152, 13);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.checkEditLowRisk_filter2;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.checkEditAverageRisk_filter2;
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.checkEditAdvancedN1M0_filter2;
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.checkEditRPE_with_Systemathic_filter2;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 373);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.checkEditDefinitivePercutaneousWithSystematicTreatment_filter2;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 486);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // simpleButtonApplyFilter
            // 
            this.simpleButtonApplyFilter.Text = "#apply";
            this.simpleButtonApplyFilter.Click += new System.EventHandler(this.simpleButtonApplyFilter_Click);
            this.simpleButtonApplyFilter.Location = new System.Drawing.Point(12, 716);
            this.simpleButtonApplyFilter.Name = "simpleButtonApplyFilter";
            this.simpleButtonApplyFilter.Size = new System.Drawing.Size(668, 22);
            this.simpleButtonApplyFilter.StyleController = this.layoutControl1;
            this.simpleButtonApplyFilter.TabIndex = 3;
            // 
            // hyperlinkLabelControlKM_reset
            // 
            this.hyperlinkLabelControlKM_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabelControlKM_reset.Text = "Filter zurücksetzen";
            this.hyperlinkLabelControlKM_reset.Click += new System.EventHandler(this.hyperlinkLabelControlKM_Click);
            this.hyperlinkLabelControlKM_reset.Location = new System.Drawing.Point(12, 744);
            this.hyperlinkLabelControlKM_reset.Name = "hyperlinkLabelControlKM_reset";
            this.hyperlinkLabelControlKM_reset.Size = new System.Drawing.Size(120, 13);
            this.hyperlinkLabelControlKM_reset.StyleController = this.layoutControl1;
            this.hyperlinkLabelControlKM_reset.TabIndex = 4;
            // 
            // hyperlinkLabelControlExportKMValues
            // 
            this.hyperlinkLabelControlExportKMValues.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabelControlExportKMValues.Text = "Export KM values";
            this.hyperlinkLabelControlExportKMValues.Click += new System.EventHandler(this.hyperlinkLabelControlExportKMValues_Click);
            this.hyperlinkLabelControlExportKMValues.Location = new System.Drawing.Point(140, 744);
            this.hyperlinkLabelControlExportKMValues.Name = "hyperlinkLabelControlExportKMValues";
            this.hyperlinkLabelControlExportKMValues.Size = new System.Drawing.Size(120, 13);
            this.hyperlinkLabelControlExportKMValues.StyleController = this.layoutControl1;
            this.hyperlinkLabelControlExportKMValues.TabIndex = 5;
            // 
            // xtraTabControlKM
            // 
            this.xtraTabControlKM.Location = new System.Drawing.Point(688, 12);
            this.xtraTabControlKM.Name = "xtraTabControlKM";
            this.xtraTabControlKM.Size = new System.Drawing.Size(800, 776);
            this.xtraTabControlKM.TabIndex = 6;
            this.xtraTabControlKM.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDFS,
            this.xtraTabPageOAS});
            // 
            // xtraTabPageDFS
            // 
            this.xtraTabPageDFS.Controls.Add(this.layoutControl4);
            this.xtraTabPageDFS.Name = "xtraTabPageDFS";
            this.xtraTabPageDFS.Size = new System.Drawing.Size(794, 748);
            this.xtraTabPageDFS.Text = "DFS";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.simpleButton_exportKMDFSEstimator);
            this.layoutControl4.Controls.Add(this.chartControlDFS);
            this.layoutControl4.Controls.Add(this.gridControlKMrausDFS);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(794, 748);
            this.layoutControl4.TabIndex = 0;
            // 
            // simpleButton_exportKMDFSEstimator
            // 
            this.simpleButton_exportKMDFSEstimator.Text = "Export";
            this.simpleButton_exportKMDFSEstimator.Click += new System.EventHandler(this.simpleButton_exportKMDFSEstimator_Click);
            this.simpleButton_exportKMDFSEstimator.Location = new System.Drawing.Point(12, 714);
            this.simpleButton_exportKMDFSEstimator.Name = "simpleButton_exportKMDFSEstimator";
            this.simpleButton_exportKMDFSEstimator.Size = new System.Drawing.Size(200, 22);
            this.simpleButton_exportKMDFSEstimator.StyleController = this.layoutControl4;
            this.simpleButton_exportKMDFSEstimator.TabIndex = 2;
            // 
            // chartControlDFS
            // 
            this.chartControlDFS.Location = new System.Drawing.Point(12, 12);
            this.chartControlDFS.Name = "chartControlDFS";
            this.chartControlDFS.Size = new System.Drawing.Size(770, 440);
            this.chartControlDFS.TabIndex = 0;
            this.chartControlDFS.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControlDFS_CustomDrawCrosshair);
            // 
            // gridControlKMrausDFS
            // 
            this.gridControlKMrausDFS.Location = new System.Drawing.Point(12, 456);
            this.gridControlKMrausDFS.MainView = this.gridViewKMrausDFS;
            this.gridControlKMrausDFS.Name = "gridControlKMrausDFS";
            this.gridControlKMrausDFS.Size = new System.Drawing.Size(770, 254);
            this.gridControlKMrausDFS.TabIndex = 1;
            this.gridControlKMrausDFS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKMrausDFS});
            // 
            // gridViewKMrausDFS
            // 
            this.gridViewKMrausDFS.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand_Filter1,
            this.gridBand_Filter2});
            this.gridViewKMrausDFS.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.gridColumnAnzahl1_KMrausDFS,
            this.gridColumnProzent1_KMrausDFS,
            this.gridColumnAnzahl2_KMrausDFS,
            this.gridColumnProzent2_KMrausDFS});
            this.gridViewKMrausDFS.GridControl = this.gridControlKMrausDFS;
            this.gridViewKMrausDFS.Name = "gridViewKMrausDFS";
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = " ";
            this.gridBand4.Columns.Add(this.bandedGridColumn1);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 0;
            this.gridBand4.Width = 300;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = " ";
            this.bandedGridColumn1.FieldName = "Text";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 300;
            // 
            // gridBand_Filter1
            // 
            this.gridBand_Filter1.Caption = "Filter I";
            this.gridBand_Filter1.Columns.Add(this.gridColumnAnzahl1_KMrausDFS);
            this.gridBand_Filter1.Columns.Add(this.gridColumnProzent1_KMrausDFS);
            this.gridBand_Filter1.Name = "gridBand_Filter1";
            this.gridBand_Filter1.VisibleIndex = 1;
            this.gridBand_Filter1.Width = 200;
            // 
            // gridColumnAnzahl1_KMrausDFS
            // 
            this.gridColumnAnzahl1_KMrausDFS.Caption = "#NumberFilter1";
            this.gridColumnAnzahl1_KMrausDFS.FieldName = "NumberFilter1";
            this.gridColumnAnzahl1_KMrausDFS.Name = "gridColumnAnzahl1_KMrausDFS";
            this.gridColumnAnzahl1_KMrausDFS.Visible = true;
            this.gridColumnAnzahl1_KMrausDFS.Width = 100;
            // 
            // gridColumnProzent1_KMrausDFS
            // 
            this.gridColumnProzent1_KMrausDFS.Caption = "#InPercentFilter1";
            this.gridColumnProzent1_KMrausDFS.FieldName = "InPercentFilter1";
            this.gridColumnProzent1_KMrausDFS.Name = "gridColumnProzent1_KMrausDFS";
            this.gridColumnProzent1_KMrausDFS.Visible = true;
            this.gridColumnProzent1_KMrausDFS.Width = 100;
            // 
            // gridBand_Filter2
            // 
            this.gridBand_Filter2.Caption = "Filter II";
            this.gridBand_Filter2.Columns.Add(this.gridColumnAnzahl2_KMrausDFS);
            this.gridBand_Filter2.Columns.Add(this.gridColumnProzent2_KMrausDFS);
            this.gridBand_Filter2.Name = "gridBand_Filter2";
            this.gridBand_Filter2.VisibleIndex = 2;
            this.gridBand_Filter2.Width = 200;
            // 
            // gridColumnAnzahl2_KMrausDFS
            // 
            this.gridColumnAnzahl2_KMrausDFS.Caption = "#NumberFilter2";
            this.gridColumnAnzahl2_KMrausDFS.FieldName = "NumberFilter2";
            this.gridColumnAnzahl2_KMrausDFS.Name = "gridColumnAnzahl2_KMrausDFS";
            this.gridColumnAnzahl2_KMrausDFS.Visible = true;
            this.gridColumnAnzahl2_KMrausDFS.Width = 100;
            // 
            // gridColumnProzent2_KMrausDFS
            // 
            this.gridColumnProzent2_KMrausDFS.Caption = "#InPercentFilter2";
            this.gridColumnProzent2_KMrausDFS.FieldName = "InPercentFilter2";
            this.gridColumnProzent2_KMrausDFS.Name = "gridColumnProzent2_KMrausDFS";
            this.gridColumnProzent2_KMrausDFS.Visible = true;
            this.gridColumnProzent2_KMrausDFS.Width = 100;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem28,
            this.emptySpaceItem7});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(794, 748);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.chartControlDFS;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(774, 444);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.gridControlKMrausDFS;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 444);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(774, 258);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.simpleButton_exportKMDFSEstimator;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 702);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(204, 702);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(570, 26);
            // 
            // xtraTabPageOAS
            // 
            this.xtraTabPageOAS.Controls.Add(this.layoutControl5);
            this.xtraTabPageOAS.Name = "xtraTabPageOAS";
            this.xtraTabPageOAS.Size = new System.Drawing.Size(794, 748);
            this.xtraTabPageOAS.Text = "OAS";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.simpleButton_exportKMOASEstimator);
            this.layoutControl5.Controls.Add(this.chartControlOAS);
            this.layoutControl5.Controls.Add(this.gridControlKMrausOAS);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(794, 748);
            this.layoutControl5.TabIndex = 0;
            // 
            // simpleButton_exportKMOASEstimator
            // 
            this.simpleButton_exportKMOASEstimator.Text = "Export";
            this.simpleButton_exportKMOASEstimator.Click += new System.EventHandler(this.simpleButton_exportKMOASEstimator_Click);
            this.simpleButton_exportKMOASEstimator.Location = new System.Drawing.Point(12, 714);
            this.simpleButton_exportKMOASEstimator.Name = "simpleButton_exportKMOASEstimator";
            this.simpleButton_exportKMOASEstimator.Size = new System.Drawing.Size(200, 22);
            this.simpleButton_exportKMOASEstimator.StyleController = this.layoutControl5;
            this.simpleButton_exportKMOASEstimator.TabIndex = 2;
            // 
            // chartControlOAS
            // 
            this.chartControlOAS.Location = new System.Drawing.Point(12, 12);
            this.chartControlOAS.Name = "chartControlOAS";
            this.chartControlOAS.Size = new System.Drawing.Size(770, 440);
            this.chartControlOAS.TabIndex = 0;
            this.chartControlOAS.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControlOAS_CustomDrawCrosshair);
            // 
            // gridControlKMrausOAS
            // 
            this.gridControlKMrausOAS.Location = new System.Drawing.Point(12, 456);
            this.gridControlKMrausOAS.MainView = this.gridViewKMrausOAS;
            this.gridControlKMrausOAS.Name = "gridControlKMrausOAS";
            this.gridControlKMrausOAS.Size = new System.Drawing.Size(770, 254);
            this.gridControlKMrausOAS.TabIndex = 1;
            this.gridControlKMrausOAS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKMrausOAS});
            // 
            // gridViewKMrausOAS
            // 
            this.gridViewKMrausOAS.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand7,
            this.gridBand8,
            this.gridBand9});
            this.gridViewKMrausOAS.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn2,
            this.gridColumnAnzahl1_atKMrausOAS,
            this.gridColumnProzent1_atKMrausOAS,
            this.gridColumnAnzahl2_atKMrausOAS,
            this.gridColumnProzent2_atKMrausOAS});
            this.gridViewKMrausOAS.GridControl = this.gridControlKMrausOAS;
            this.gridViewKMrausOAS.Name = "gridViewKMrausOAS";
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = " ";
            this.gridBand7.Columns.Add(this.bandedGridColumn2);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 0;
            this.gridBand7.Width = 300;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = " ";
            this.bandedGridColumn2.FieldName = "Text";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 300;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "Filter I";
            this.gridBand8.Columns.Add(this.gridColumnAnzahl1_atKMrausOAS);
            this.gridBand8.Columns.Add(this.gridColumnProzent1_atKMrausOAS);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 1;
            this.gridBand8.Width = 200;
            // 
            // gridColumnAnzahl1_atKMrausOAS
            // 
            this.gridColumnAnzahl1_atKMrausOAS.Caption = "#NumberFilter1";
            this.gridColumnAnzahl1_atKMrausOAS.FieldName = "NumberFilter1";
            this.gridColumnAnzahl1_atKMrausOAS.Name = "gridColumnAnzahl1_atKMrausOAS";
            this.gridColumnAnzahl1_atKMrausOAS.Visible = true;
            this.gridColumnAnzahl1_atKMrausOAS.Width = 100;
            // 
            // gridColumnProzent1_atKMrausOAS
            // 
            this.gridColumnProzent1_atKMrausOAS.Caption = "#InPercentFilter1";
            this.gridColumnProzent1_atKMrausOAS.FieldName = "InPercentFilter1";
            this.gridColumnProzent1_atKMrausOAS.Name = "gridColumnProzent1_atKMrausOAS";
            this.gridColumnProzent1_atKMrausOAS.Visible = true;
            this.gridColumnProzent1_atKMrausOAS.Width = 100;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "Filter II";
            this.gridBand9.Columns.Add(this.gridColumnAnzahl2_atKMrausOAS);
            this.gridBand9.Columns.Add(this.gridColumnProzent2_atKMrausOAS);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 2;
            this.gridBand9.Width = 200;
            // 
            // gridColumnAnzahl2_atKMrausOAS
            // 
            this.gridColumnAnzahl2_atKMrausOAS.Caption = "#NumberFilter2";
            this.gridColumnAnzahl2_atKMrausOAS.FieldName = "NumberFilter2";
            this.gridColumnAnzahl2_atKMrausOAS.Name = "gridColumnAnzahl2_atKMrausOAS";
            this.gridColumnAnzahl2_atKMrausOAS.Visible = true;
            this.gridColumnAnzahl2_atKMrausOAS.Width = 100;
            // 
            // gridColumnProzent2_atKMrausOAS
            // 
            this.gridColumnProzent2_atKMrausOAS.Caption = "#InPercentFilter2";
            this.gridColumnProzent2_atKMrausOAS.FieldName = "InPercentFilter2";
            this.gridColumnProzent2_atKMrausOAS.Name = "gridColumnProzent2_atKMrausOAS";
            this.gridColumnProzent2_atKMrausOAS.Visible = true;
            this.gridColumnProzent2_atKMrausOAS.Width = 100;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem30,
            this.emptySpaceItem8});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(794, 748);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.chartControlOAS;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(774, 444);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.gridControlKMrausOAS;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 444);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(774, 258);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.simpleButton_exportKMOASEstimator;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 702);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(204, 702);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(570, 26);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem16,
            this.layoutControlItem3,
            this.labelHyperlinkResetFilterKM,
            this.layoutControlItemExportKMValues,
            this.emptySpaceItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1500, 800);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl_filter1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(336, 704);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.groupControl_filter2;
            this.layoutControlItem16.Location = new System.Drawing.Point(336, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(340, 704);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonApplyFilter;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 704);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(676, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // labelHyperlinkResetFilterKM
            // 
            this.labelHyperlinkResetFilterKM.Control = this.hyperlinkLabelControlKM_reset;
            this.labelHyperlinkResetFilterKM.Location = new System.Drawing.Point(0, 730);
            this.labelHyperlinkResetFilterKM.Name = "labelHyperlinkResetFilterKM";
            this.labelHyperlinkResetFilterKM.Size = new System.Drawing.Size(128, 20);
            this.labelHyperlinkResetFilterKM.TextSize = new System.Drawing.Size(0, 0);
            this.labelHyperlinkResetFilterKM.TextVisible = false;
            // 
            // layoutControlItemExportKMValues
            // 
            this.layoutControlItemExportKMValues.Control = this.hyperlinkLabelControlExportKMValues;
            this.layoutControlItemExportKMValues.Location = new System.Drawing.Point(128, 730);
            this.layoutControlItemExportKMValues.Name = "layoutControlItemExportKMValues";
            this.layoutControlItemExportKMValues.Size = new System.Drawing.Size(548, 20);
            this.layoutControlItemExportKMValues.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExportKMValues.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 750);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(676, 30);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControlKM;
            this.layoutControlItem1.Location = new System.Drawing.Point(676, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(804, 780);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // KaplanMeierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1500, 800);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KaplanMeierForm";
            this.Text = "KaplanMeierForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_filter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_filter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMrausOAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMrausOAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlOAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMrausDFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMrausDFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlDFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.xtraTabPageOAS.ResumeLayout(false);
            this.xtraTabPageDFS.ResumeLayout(false);
            this.xtraTabControlKM.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
