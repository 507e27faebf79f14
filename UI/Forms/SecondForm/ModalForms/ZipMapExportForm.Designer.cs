namespace OP.UI.Forms.SecondForm.ModalForms
{
    partial class ZipMapExportForm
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
            this.labelControl_ZipCodes = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_ZipCodes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Export = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ZipCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cancel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl_ZipCodes);
            this.layoutControl1.Controls.Add(this.simpleButton_Export);
            this.layoutControl1.Controls.Add(this.simpleButton_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(440, 88);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl_ZipCodes
            // 
            this.labelControl_ZipCodes.Location = new System.Drawing.Point(12, 12);
            this.labelControl_ZipCodes.Name = "labelControl_ZipCodes";
            this.labelControl_ZipCodes.Size = new System.Drawing.Size(416, 20);
            this.labelControl_ZipCodes.TabIndex = 1;
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(120, 48);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(200, 28);
            this.simpleButton_Export.TabIndex = 2;
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(328, 48);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButton_Cancel.TabIndex = 3;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_ZipCodes,
            this.layoutControlItem_Export,
            this.layoutControlItem_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(440, 88);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem_ZipCodes
            // 
            this.layoutControlItem_ZipCodes.Control = this.labelControl_ZipCodes;
            this.layoutControlItem_ZipCodes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ZipCodes.Name = "layoutControlItem_ZipCodes";
            this.layoutControlItem_ZipCodes.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem_ZipCodes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ZipCodes.TextVisible = false;
            // 
            // layoutControlItem_Export
            // 
            this.layoutControlItem_Export.Control = this.simpleButton_Export;
            this.layoutControlItem_Export.Location = new System.Drawing.Point(108, 36);
            this.layoutControlItem_Export.Name = "layoutControlItem_Export";
            this.layoutControlItem_Export.Size = new System.Drawing.Size(204, 32);
            this.layoutControlItem_Export.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Export.TextVisible = false;
            // 
            // layoutControlItem_Cancel
            // 
            this.layoutControlItem_Cancel.Control = this.simpleButton_Cancel;
            this.layoutControlItem_Cancel.Location = new System.Drawing.Point(316, 36);
            this.layoutControlItem_Cancel.Name = "layoutControlItem_Cancel";
            this.layoutControlItem_Cancel.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem_Cancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Cancel.TextVisible = false;
            // 
            // ZipMapExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 88);
            this.Controls.Add(this.layoutControl1);
            this.CancelButton = this.simpleButton_Cancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZipMapExportForm";
            this.Text = "ZipMapExportForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ZipCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_ZipCodes;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ZipCodes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Export;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cancel;
    }
}
