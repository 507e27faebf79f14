namespace OP.UI.Forms.SecondForm.ModalForms
{
    partial class XMLCompareExportForm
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
            this.comboBox_ExportType = new System.Windows.Forms.ComboBox();
            this.dateEdit_DateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_DateEnd = new DevExpress.XtraEditors.DateEdit();
            this.spinEdit_YearIntroduce = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_ExcludeUnusable = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_ExportType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DateStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DateEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_YearIntroduce = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ExcludeUnusable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Export = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ExportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_YearIntroduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ExcludeUnusable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cancel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.comboBox_ExportType);
            this.layoutControl1.Controls.Add(this.dateEdit_DateStart);
            this.layoutControl1.Controls.Add(this.dateEdit_DateEnd);
            this.layoutControl1.Controls.Add(this.spinEdit_YearIntroduce);
            this.layoutControl1.Controls.Add(this.checkEdit_ExcludeUnusable);
            this.layoutControl1.Controls.Add(this.simpleButton_Export);
            this.layoutControl1.Controls.Add(this.simpleButton_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(440, 208);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // comboBox_ExportType
            // 
            this.comboBox_ExportType.Location = new System.Drawing.Point(160, 12);
            this.comboBox_ExportType.Name = "comboBox_ExportType";
            this.comboBox_ExportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ExportType.Size = new System.Drawing.Size(268, 21);
            this.comboBox_ExportType.TabIndex = 1;
            this.comboBox_ExportType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExportType_SelectedIndexChanged);
            // 
            // dateEdit_DateStart
            // 
            this.dateEdit_DateStart.Location = new System.Drawing.Point(160, 44);
            this.dateEdit_DateStart.Name = "dateEdit_DateStart";
            this.dateEdit_DateStart.Size = new System.Drawing.Size(268, 20);
            this.dateEdit_DateStart.TabIndex = 2;
            // 
            // dateEdit_DateEnd
            // 
            this.dateEdit_DateEnd.Location = new System.Drawing.Point(160, 72);
            this.dateEdit_DateEnd.Name = "dateEdit_DateEnd";
            this.dateEdit_DateEnd.Size = new System.Drawing.Size(268, 20);
            this.dateEdit_DateEnd.TabIndex = 3;
            // 
            // spinEdit_YearIntroduce
            // 
            this.spinEdit_YearIntroduce.Location = new System.Drawing.Point(160, 100);
            this.spinEdit_YearIntroduce.Name = "spinEdit_YearIntroduce";
            this.spinEdit_YearIntroduce.Properties.MinValue = new decimal(new int[] { 1990, 0, 0, 0 });
            this.spinEdit_YearIntroduce.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
            this.spinEdit_YearIntroduce.Size = new System.Drawing.Size(268, 20);
            this.spinEdit_YearIntroduce.TabIndex = 4;
            // 
            // checkEdit_ExcludeUnusable
            // 
            this.checkEdit_ExcludeUnusable.Location = new System.Drawing.Point(12, 132);
            this.checkEdit_ExcludeUnusable.Name = "checkEdit_ExcludeUnusable";
            this.checkEdit_ExcludeUnusable.Size = new System.Drawing.Size(416, 20);
            this.checkEdit_ExcludeUnusable.TabIndex = 5;
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(120, 168);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(200, 28);
            this.simpleButton_Export.TabIndex = 6;
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(328, 168);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButton_Cancel.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_ExportType,
            this.layoutControlItem_DateStart,
            this.layoutControlItem_DateEnd,
            this.layoutControlItem_YearIntroduce,
            this.layoutControlItem_ExcludeUnusable,
            this.layoutControlItem_Export,
            this.layoutControlItem_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(440, 208);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem_ExportType
            // 
            this.layoutControlItem_ExportType.Control = this.comboBox_ExportType;
            this.layoutControlItem_ExportType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ExportType.Name = "layoutControlItem_ExportType";
            this.layoutControlItem_ExportType.Size = new System.Drawing.Size(420, 25);
            this.layoutControlItem_ExportType.Text = "#Fallauswahl";
            this.layoutControlItem_ExportType.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem_DateStart
            // 
            this.layoutControlItem_DateStart.Control = this.dateEdit_DateStart;
            this.layoutControlItem_DateStart.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem_DateStart.Name = "layoutControlItem_DateStart";
            this.layoutControlItem_DateStart.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem_DateStart.Text = "#Beginn";
            this.layoutControlItem_DateStart.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem_DateEnd
            // 
            this.layoutControlItem_DateEnd.Control = this.dateEdit_DateEnd;
            this.layoutControlItem_DateEnd.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem_DateEnd.Name = "layoutControlItem_DateEnd";
            this.layoutControlItem_DateEnd.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem_DateEnd.Text = "#Ende";
            this.layoutControlItem_DateEnd.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem_YearIntroduce
            // 
            this.layoutControlItem_YearIntroduce.Control = this.spinEdit_YearIntroduce;
            this.layoutControlItem_YearIntroduce.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem_YearIntroduce.Name = "layoutControlItem_YearIntroduce";
            this.layoutControlItem_YearIntroduce.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem_YearIntroduce.Text = "#Vorstellungsjahr";
            this.layoutControlItem_YearIntroduce.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem_ExcludeUnusable
            // 
            this.layoutControlItem_ExcludeUnusable.Control = this.checkEdit_ExcludeUnusable;
            this.layoutControlItem_ExcludeUnusable.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem_ExcludeUnusable.Name = "layoutControlItem_ExcludeUnusable";
            this.layoutControlItem_ExcludeUnusable.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem_ExcludeUnusable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ExcludeUnusable.TextVisible = false;
            // 
            // layoutControlItem_Export
            // 
            this.layoutControlItem_Export.Control = this.simpleButton_Export;
            this.layoutControlItem_Export.Location = new System.Drawing.Point(108, 156);
            this.layoutControlItem_Export.Name = "layoutControlItem_Export";
            this.layoutControlItem_Export.Size = new System.Drawing.Size(204, 32);
            this.layoutControlItem_Export.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Export.TextVisible = false;
            // 
            // layoutControlItem_Cancel
            // 
            this.layoutControlItem_Cancel.Control = this.simpleButton_Cancel;
            this.layoutControlItem_Cancel.Location = new System.Drawing.Point(316, 156);
            this.layoutControlItem_Cancel.Name = "layoutControlItem_Cancel";
            this.layoutControlItem_Cancel.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem_Cancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Cancel.TextVisible = false;
            // 
            // XMLCompareExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 208);
            this.Controls.Add(this.layoutControl1);
            this.CancelButton = this.simpleButton_Cancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XMLCompareExportForm";
            this.Text = "XMLCompareExportForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ExportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_YearIntroduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ExcludeUnusable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.ComboBox comboBox_ExportType;
        private DevExpress.XtraEditors.DateEdit dateEdit_DateStart;
        private DevExpress.XtraEditors.DateEdit dateEdit_DateEnd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_YearIntroduce;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ExcludeUnusable;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ExportType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DateStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DateEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_YearIntroduce;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ExcludeUnusable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Export;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cancel;
    }
}
