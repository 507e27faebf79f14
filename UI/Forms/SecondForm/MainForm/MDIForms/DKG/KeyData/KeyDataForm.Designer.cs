namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KeyData
{
    partial class KeyDataForm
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl_Filter = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_KeyData = new DevExpress.XtraGrid.GridControl();
            this.gridView_KeyData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_KN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Kennzahldefinition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Zaehler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Nenner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Prozent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Datenqualitaet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_KeyData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_KeyData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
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
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 682);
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1176, 658);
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
            this.layoutControl_Filter.Size = new System.Drawing.Size(350, 658);
            this.layoutControl_Filter.TabIndex = 0;
            this.layoutControl_Filter.Text = "layoutControl_Filter";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(350, 658);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.simpleButton_Export);
            this.layoutControl2.Controls.Add(this.gridControl_KeyData);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(820, 658);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(12, 608);
            this.simpleButton_Export.MaximumSize = new System.Drawing.Size(76, 38);
            this.simpleButton_Export.MinimumSize = new System.Drawing.Size(76, 38);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(76, 38);
            this.simpleButton_Export.StyleController = this.layoutControl2;
            this.simpleButton_Export.TabIndex = 7;
            this.simpleButton_Export.Text = "Export";
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // gridControl_KeyData
            // 
            this.gridControl_KeyData.Location = new System.Drawing.Point(12, 12);
            this.gridControl_KeyData.MainView = this.gridView_KeyData;
            this.gridControl_KeyData.Name = "gridControl_KeyData";
            this.gridControl_KeyData.Size = new System.Drawing.Size(796, 592);
            this.gridControl_KeyData.TabIndex = 6;
            this.gridControl_KeyData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_KeyData});
            // 
            // gridView_KeyData
            // 
            this.gridView_KeyData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_KN,
            this.gridColumn_Kennzahldefinition,
            this.gridColumn_Zaehler,
            this.gridColumn_Nenner,
            this.gridColumn_Prozent,
            this.gridColumn_Datenqualitaet});
            this.gridView_KeyData.GridControl = this.gridControl_KeyData;
            this.gridView_KeyData.Name = "gridView_KeyData";
            this.gridView_KeyData.OptionsDetail.EnableMasterViewMode = false;
            // 
            // gridColumn_KN
            // 
            this.gridColumn_KN.Caption = "#KN";
            this.gridColumn_KN.Name = "gridColumn_KN";
            this.gridColumn_KN.Visible = true;
            this.gridColumn_KN.VisibleIndex = 0;
            this.gridColumn_KN.Width = 50;
            // 
            // gridColumn_Kennzahldefinition
            // 
            this.gridColumn_Kennzahldefinition.Caption = "#Kennzahldefinition";
            this.gridColumn_Kennzahldefinition.Name = "gridColumn_Kennzahldefinition";
            this.gridColumn_Kennzahldefinition.Visible = true;
            this.gridColumn_Kennzahldefinition.VisibleIndex = 1;
            this.gridColumn_Kennzahldefinition.Width = 400;
            // 
            // gridColumn_Zaehler
            // 
            this.gridColumn_Zaehler.Caption = "#Zähler";
            this.gridColumn_Zaehler.Name = "gridColumn_Zaehler";
            this.gridColumn_Zaehler.Visible = true;
            this.gridColumn_Zaehler.VisibleIndex = 2;
            // 
            // gridColumn_Nenner
            // 
            this.gridColumn_Nenner.Caption = "#Nenner";
            this.gridColumn_Nenner.Name = "gridColumn_Nenner";
            this.gridColumn_Nenner.Visible = true;
            this.gridColumn_Nenner.VisibleIndex = 3;
            // 
            // gridColumn_Prozent
            // 
            this.gridColumn_Prozent.Caption = "#Prozent";
            this.gridColumn_Prozent.Name = "gridColumn_Prozent";
            this.gridColumn_Prozent.Visible = true;
            this.gridColumn_Prozent.VisibleIndex = 4;
            // 
            // gridColumn_Datenqualitaet
            // 
            this.gridColumn_Datenqualitaet.Caption = "#Datenqualität";
            this.gridColumn_Datenqualitaet.Name = "gridColumn_Datenqualitaet";
            this.gridColumn_Datenqualitaet.Visible = true;
            this.gridColumn_Datenqualitaet.VisibleIndex = 5;
            this.gridColumn_Datenqualitaet.Width = 150;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(820, 658);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_KeyData;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(800, 596);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton_Export;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 596);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(80, 596);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(720, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1200, 682);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.splitContainerControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1180, 662);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // KeyDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 682);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KeyDataForm";
            this.Text = "KeyDataForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_KeyData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_KeyData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gridControl_KeyData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_KeyData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_KN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Kennzahldefinition;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Zaehler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Nenner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Prozent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Datenqualitaet;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
