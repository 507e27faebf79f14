namespace OP.UI.Forms.SecondForm.ModalForms
{
    partial class ProPExportForm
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
            this.gridControl_Cases = new DevExpress.XtraGrid.GridControl();
            this.checkEdit_SelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridView_Cases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Cases = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Export = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Cases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cancel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl_Cases);
            this.layoutControl1.Controls.Add(this.checkEdit_SelectAll);
            this.layoutControl1.Controls.Add(this.simpleButton_Export);
            this.layoutControl1.Controls.Add(this.simpleButton_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(440, 392);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl_Cases
            // 
            this.gridControl_Cases.Location = new System.Drawing.Point(12, 12);
            this.gridControl_Cases.MainView = this.gridView_Cases;
            this.gridControl_Cases.Name = "gridControl_Cases";
            this.gridControl_Cases.Size = new System.Drawing.Size(416, 300);
            this.gridControl_Cases.TabIndex = 1;
            this.gridControl_Cases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Cases});
            // 
            // checkEdit_SelectAll
            // 
            this.checkEdit_SelectAll.Location = new System.Drawing.Point(12, 320);
            this.checkEdit_SelectAll.Name = "checkEdit_SelectAll";
            this.checkEdit_SelectAll.Size = new System.Drawing.Size(416, 20);
            this.checkEdit_SelectAll.TabIndex = 2;
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(120, 352);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(200, 28);
            this.simpleButton_Export.TabIndex = 3;
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(328, 352);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButton_Cancel.TabIndex = 4;
            // 
            // gridView_Cases
            // 
            this.gridView_Cases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientID,
            this.gridColumn_CaseID});
            this.gridView_Cases.GridControl = this.gridControl_Cases;
            this.gridView_Cases.Name = "gridView_Cases";
            this.gridView_Cases.OptionsBehavior.Editable = false;
            this.gridView_Cases.OptionsSelection.MultiSelect = true;
            this.gridView_Cases.OptionsView.ShowGroupPanel = false;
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
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Cases,
            this.layoutControlItem_SelectAll,
            this.layoutControlItem_Export,
            this.layoutControlItem_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(440, 392);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem_Cases
            // 
            this.layoutControlItem_Cases.Control = this.gridControl_Cases;
            this.layoutControlItem_Cases.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Cases.Name = "layoutControlItem_Cases";
            this.layoutControlItem_Cases.Size = new System.Drawing.Size(420, 304);
            this.layoutControlItem_Cases.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Cases.TextVisible = false;
            // 
            // layoutControlItem_SelectAll
            // 
            this.layoutControlItem_SelectAll.Control = this.checkEdit_SelectAll;
            this.layoutControlItem_SelectAll.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem_SelectAll.Name = "layoutControlItem_SelectAll";
            this.layoutControlItem_SelectAll.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem_SelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SelectAll.TextVisible = false;
            // 
            // layoutControlItem_Export
            // 
            this.layoutControlItem_Export.Control = this.simpleButton_Export;
            this.layoutControlItem_Export.Location = new System.Drawing.Point(108, 340);
            this.layoutControlItem_Export.Name = "layoutControlItem_Export";
            this.layoutControlItem_Export.Size = new System.Drawing.Size(204, 32);
            this.layoutControlItem_Export.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Export.TextVisible = false;
            // 
            // layoutControlItem_Cancel
            // 
            this.layoutControlItem_Cancel.Control = this.simpleButton_Cancel;
            this.layoutControlItem_Cancel.Location = new System.Drawing.Point(316, 340);
            this.layoutControlItem_Cancel.Name = "layoutControlItem_Cancel";
            this.layoutControlItem_Cancel.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem_Cancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Cancel.TextVisible = false;
            // 
            // ProPExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 392);
            this.Controls.Add(this.layoutControl1);
            this.CancelButton = this.simpleButton_Cancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProPExportForm";
            this.Text = "ProPExportForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Cases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Cases;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SelectAll;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Cases;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CaseID;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cases;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SelectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Export;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cancel;
    }
}
