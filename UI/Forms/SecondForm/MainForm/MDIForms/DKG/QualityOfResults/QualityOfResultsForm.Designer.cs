namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.QualityOfResults
{
    partial class QualityOfResultsForm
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
            if(disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QualityOfResultsForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl_Filter = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditMatrixFussnote = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Matrix = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView_Matrix = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand_Empty_B_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_B_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_B = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Empty_C_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_C_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_C = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_D_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_D_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_D = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_FG_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_F_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_F = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_G_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_G = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_IJ_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_I_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_I = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_J_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_J = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_LM_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_L_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_L = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_M_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_M = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Empty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_Last = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMatrixFussnote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Matrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView_Matrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2979, 309, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(994, 573);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(12, 12);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl_Filter);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(970, 549);
            this.splitContainerControl1.SplitterPosition = 350;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl_Filter
            // 
            this.layoutControl_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Filter.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Filter.Name = "layoutControl_Filter";
            this.layoutControl_Filter.Root = this.layoutControlGroup2;
            this.layoutControl_Filter.Size = new System.Drawing.Size(350, 549);
            this.layoutControl_Filter.TabIndex = 0;
            this.layoutControl_Filter.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(350, 549);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.memoEditMatrixFussnote);
            this.layoutControl2.Controls.Add(this.simpleButton_Export);
            this.layoutControl2.Controls.Add(this.gridControl_Matrix);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(614, 549);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // memoEditMatrixFussnote
            // 
            this.memoEditMatrixFussnote.EditValue = "The text here comes from the resource file...";
            this.memoEditMatrixFussnote.Location = new System.Drawing.Point(12, 433);
            this.memoEditMatrixFussnote.Name = "memoEditMatrixFussnote";
            this.memoEditMatrixFussnote.Properties.ReadOnly = true;
            this.memoEditMatrixFussnote.Size = new System.Drawing.Size(590, 62);
            this.memoEditMatrixFussnote.StyleController = this.layoutControl2;
            this.memoEditMatrixFussnote.TabIndex = 8;
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Export.ImageOptions.Image")));
            this.simpleButton_Export.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButton_Export.Location = new System.Drawing.Point(526, 499);
            this.simpleButton_Export.MaximumSize = new System.Drawing.Size(76, 38);
            this.simpleButton_Export.MinimumSize = new System.Drawing.Size(76, 38);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(76, 38);
            this.simpleButton_Export.StyleController = this.layoutControl2;
            this.simpleButton_Export.TabIndex = 7;
            this.simpleButton_Export.Text = "Export";
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // gridControl_Matrix
            // 
            this.gridControl_Matrix.Location = new System.Drawing.Point(12, 12);
            this.gridControl_Matrix.MainView = this.advBandedGridView_Matrix;
            this.gridControl_Matrix.Name = "gridControl_Matrix";
            this.gridControl_Matrix.Size = new System.Drawing.Size(590, 417);
            this.gridControl_Matrix.TabIndex = 6;
            this.gridControl_Matrix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView_Matrix});
            // 
            // advBandedGridView_Matrix
            // 
            this.advBandedGridView_Matrix.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_Empty_B_first,
            this.gridBand_Empty_C_first,
            this.gridBand_D_first,
            this.gridBand_FG_first,
            this.gridBand_IJ_first,
            this.gridBand_LM_first,
            this.gridBand_Empty});
            this.advBandedGridView_Matrix.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn_B,
            this.bandedGridColumn_C,
            this.bandedGridColumn_D,
            this.bandedGridColumn_F,
            this.bandedGridColumn_G,
            this.bandedGridColumn_I,
            this.bandedGridColumn_J,
            this.bandedGridColumn_L,
            this.bandedGridColumn_M,
            this.bandedGridColumn_Last});
            this.advBandedGridView_Matrix.GridControl = this.gridControl_Matrix;
            this.advBandedGridView_Matrix.Name = "advBandedGridView_Matrix";
            // 
            // gridBand_Empty_B_first
            // 
            this.gridBand_Empty_B_first.Caption = "gridBand1";
            this.gridBand_Empty_B_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_B_second});
            this.gridBand_Empty_B_first.Name = "gridBand_Empty_B_first";
            this.gridBand_Empty_B_first.VisibleIndex = 0;
            this.gridBand_Empty_B_first.Width = 179;
            // 
            // gridBand_B_second
            // 
            this.gridBand_B_second.Caption = "gridBand1";
            this.gridBand_B_second.Columns.Add(this.bandedGridColumn_B);
            this.gridBand_B_second.Name = "gridBand_B_second";
            this.gridBand_B_second.VisibleIndex = 0;
            this.gridBand_B_second.Width = 179;
            // 
            // bandedGridColumn_B
            // 
            this.bandedGridColumn_B.Caption = "bandedGridColumn1";
            this.bandedGridColumn_B.FieldName = "YearRelevant";
            this.bandedGridColumn_B.Name = "bandedGridColumn_B";
            this.bandedGridColumn_B.Visible = true;
            this.bandedGridColumn_B.Width = 179;
            // 
            // gridBand_Empty_C_first
            // 
            this.gridBand_Empty_C_first.Caption = "gridBand2";
            this.gridBand_Empty_C_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_C_second});
            this.gridBand_Empty_C_first.Name = "gridBand_Empty_C_first";
            this.gridBand_Empty_C_first.VisibleIndex = 1;
            this.gridBand_Empty_C_first.Width = 179;
            // 
            // gridBand_C_second
            // 
            this.gridBand_C_second.Caption = "gridBand2";
            this.gridBand_C_second.Columns.Add(this.bandedGridColumn_C);
            this.gridBand_C_second.Name = "gridBand_C_second";
            this.gridBand_C_second.VisibleIndex = 0;
            this.gridBand_C_second.Width = 179;
            // 
            // bandedGridColumn_C
            // 
            this.bandedGridColumn_C.Caption = "bandedGridColumn2";
            this.bandedGridColumn_C.FieldName = "YearOfPrimaryCases";
            this.bandedGridColumn_C.Name = "bandedGridColumn_C";
            this.bandedGridColumn_C.Visible = true;
            this.bandedGridColumn_C.Width = 179;
            // 
            // gridBand_D_first
            // 
            this.gridBand_D_first.Caption = "gridBand3";
            this.gridBand_D_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_D_second});
            this.gridBand_D_first.Name = "gridBand_D_first";
            this.gridBand_D_first.VisibleIndex = 2;
            this.gridBand_D_first.Width = 179;
            // 
            // gridBand_D_second
            // 
            this.gridBand_D_second.Caption = "gridBand3";
            this.gridBand_D_second.Columns.Add(this.bandedGridColumn_D);
            this.gridBand_D_second.Name = "gridBand_D_second";
            this.gridBand_D_second.VisibleIndex = 0;
            this.gridBand_D_second.Width = 179;
            // 
            // bandedGridColumn_D
            // 
            this.bandedGridColumn_D.Caption = "bandedGridColumn3";
            this.bandedGridColumn_D.FieldName = "NumberPrimaryCases";
            this.bandedGridColumn_D.Name = "bandedGridColumn_D";
            this.bandedGridColumn_D.Visible = true;
            this.bandedGridColumn_D.Width = 179;
            // 
            // gridBand_FG_first
            // 
            this.gridBand_FG_first.Caption = "gridBand4";
            this.gridBand_FG_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_F_second,
            this.gridBand_G_second});
            this.gridBand_FG_first.Name = "gridBand_FG_first";
            this.gridBand_FG_first.VisibleIndex = 3;
            this.gridBand_FG_first.Width = 188;
            // 
            // gridBand_F_second
            // 
            this.gridBand_F_second.Caption = "gridBand4";
            this.gridBand_F_second.Columns.Add(this.bandedGridColumn_F);
            this.gridBand_F_second.Name = "gridBand_F_second";
            this.gridBand_F_second.VisibleIndex = 0;
            this.gridBand_F_second.Width = 92;
            // 
            // bandedGridColumn_F
            // 
            this.bandedGridColumn_F.Caption = "bandedGridColumn4";
            this.bandedGridColumn_F.FieldName = "PatientWithFollowUp";
            this.bandedGridColumn_F.Name = "bandedGridColumn_F";
            this.bandedGridColumn_F.Visible = true;
            this.bandedGridColumn_F.Width = 92;
            // 
            // gridBand_G_second
            // 
            this.gridBand_G_second.Caption = "gridBand5";
            this.gridBand_G_second.Columns.Add(this.bandedGridColumn_G);
            this.gridBand_G_second.Name = "gridBand_G_second";
            this.gridBand_G_second.VisibleIndex = 1;
            this.gridBand_G_second.Width = 96;
            // 
            // bandedGridColumn_G
            // 
            this.bandedGridColumn_G.Caption = "bandedGridColumn5";
            this.bandedGridColumn_G.FieldName = "FollowUpQuote";
            this.bandedGridColumn_G.Name = "bandedGridColumn_G";
            this.bandedGridColumn_G.Visible = true;
            this.bandedGridColumn_G.Width = 96;
            // 
            // gridBand_IJ_first
            // 
            this.gridBand_IJ_first.Caption = "gridBand5";
            this.gridBand_IJ_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_I_second,
            this.gridBand_J_second});
            this.gridBand_IJ_first.Name = "gridBand_IJ_first";
            this.gridBand_IJ_first.VisibleIndex = 4;
            this.gridBand_IJ_first.Width = 267;
            // 
            // gridBand_I_second
            // 
            this.gridBand_I_second.Caption = "gridBand6";
            this.gridBand_I_second.Columns.Add(this.bandedGridColumn_I);
            this.gridBand_I_second.Name = "gridBand_I_second";
            this.gridBand_I_second.VisibleIndex = 0;
            this.gridBand_I_second.Width = 131;
            // 
            // bandedGridColumn_I
            // 
            this.bandedGridColumn_I.Caption = "bandedGridColumn6";
            this.bandedGridColumn_I.FieldName = "DFSAbsolut";
            this.bandedGridColumn_I.Name = "bandedGridColumn_I";
            this.bandedGridColumn_I.Visible = true;
            this.bandedGridColumn_I.Width = 131;
            // 
            // gridBand_J_second
            // 
            this.gridBand_J_second.Caption = "gridBand7";
            this.gridBand_J_second.Columns.Add(this.bandedGridColumn_J);
            this.gridBand_J_second.Name = "gridBand_J_second";
            this.gridBand_J_second.VisibleIndex = 1;
            this.gridBand_J_second.Width = 136;
            // 
            // bandedGridColumn_J
            // 
            this.bandedGridColumn_J.Caption = "bandedGridColumn7";
            this.bandedGridColumn_J.FieldName = "DFSProzent";
            this.bandedGridColumn_J.Name = "bandedGridColumn_J";
            this.bandedGridColumn_J.Visible = true;
            this.bandedGridColumn_J.Width = 136;
            // 
            // gridBand_LM_first
            // 
            this.gridBand_LM_first.Caption = "gridBand6";
            this.gridBand_LM_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_L_second,
            this.gridBand_M_second});
            this.gridBand_LM_first.Name = "gridBand_LM_first";
            this.gridBand_LM_first.VisibleIndex = 5;
            this.gridBand_LM_first.Width = 623;
            // 
            // gridBand_L_second
            // 
            this.gridBand_L_second.Caption = "gridBand8";
            this.gridBand_L_second.Columns.Add(this.bandedGridColumn_L);
            this.gridBand_L_second.Name = "gridBand_L_second";
            this.gridBand_L_second.VisibleIndex = 0;
            this.gridBand_L_second.Width = 308;
            // 
            // bandedGridColumn_L
            // 
            this.bandedGridColumn_L.Caption = "bandedGridColumn8";
            this.bandedGridColumn_L.FieldName = "OASAbsolut";
            this.bandedGridColumn_L.Name = "bandedGridColumn_L";
            this.bandedGridColumn_L.Visible = true;
            this.bandedGridColumn_L.Width = 308;
            // 
            // gridBand_M_second
            // 
            this.gridBand_M_second.Caption = "gridBand9";
            this.gridBand_M_second.Columns.Add(this.bandedGridColumn_M);
            this.gridBand_M_second.Name = "gridBand_M_second";
            this.gridBand_M_second.VisibleIndex = 1;
            this.gridBand_M_second.Width = 315;
            // 
            // bandedGridColumn_M
            // 
            this.bandedGridColumn_M.Caption = "bandedGridColumn9";
            this.bandedGridColumn_M.FieldName = "OASProzent";
            this.bandedGridColumn_M.Name = "bandedGridColumn_M";
            this.bandedGridColumn_M.Visible = true;
            this.bandedGridColumn_M.Width = 315;
            // 
            // gridBand_Empty
            // 
            this.gridBand_Empty.Caption = "gridBand_Empty";
            this.gridBand_Empty.Name = "gridBand_Empty";
            this.gridBand_Empty.Visible = false;
            this.gridBand_Empty.VisibleIndex = -1;
            // 
            // bandedGridColumn_Last
            // 
            this.bandedGridColumn_Last.Caption = "bandedGridColumn_Last";
            this.bandedGridColumn_Last.Name = "bandedGridColumn_Last";
            this.bandedGridColumn_Last.Visible = true;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(614, 549);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_Matrix;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(594, 421);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton_Export;
            this.layoutControlItem3.Location = new System.Drawing.Point(514, 487);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 487);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(514, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEditMatrixFussnote;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 421);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(594, 66);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(994, 573);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.splitContainerControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(974, 553);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // QualityOfResultsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 573);
            this.Controls.Add(this.layoutControl1);
            this.Name = "QualityOfResultsForm";
            this.Text = "QualityOfResultsForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMatrixFussnote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Matrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView_Matrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Filter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControl_Matrix;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView_Matrix;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Empty_B_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_B_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_B;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Empty_C_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_C_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_C;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_D_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_D_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_D;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_FG_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_F_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_F;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_G_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_G;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_IJ_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_I_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_I;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_J_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_J;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_LM_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_L_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_L;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_M_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_M;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Empty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Last;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit memoEditMatrixFussnote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
