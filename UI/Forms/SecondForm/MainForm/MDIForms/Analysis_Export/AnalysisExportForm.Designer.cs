namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Analysis_Export
{
    partial class AnalysisExportForm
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
            this.simpleButton_AnalysisProtocol = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_StudyCases = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_TrueNTHScores = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_TrueNTH = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_PatientCounts = new System.Windows.Forms.TextBox();
            this.simpleButton_SplitXML = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_AnalysisProtocol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_StudyCases = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TrueNTHScores = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TrueNTH = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PatientCounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SplitXML = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AnalysisProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StudyCases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TrueNTHScores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TrueNTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PatientCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SplitXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_AnalysisProtocol);
            this.layoutControl1.Controls.Add(this.simpleButton_StudyCases);
            this.layoutControl1.Controls.Add(this.checkEdit_TrueNTHScores);
            this.layoutControl1.Controls.Add(this.simpleButton_TrueNTH);
            this.layoutControl1.Controls.Add(this.textBox_PatientCounts);
            this.layoutControl1.Controls.Add(this.simpleButton_SplitXML);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_AnalysisProtocol
            // 
            this.simpleButton_AnalysisProtocol.Location = new System.Drawing.Point(12, 12);
            this.simpleButton_AnalysisProtocol.Name = "simpleButton_AnalysisProtocol";
            this.simpleButton_AnalysisProtocol.Size = new System.Drawing.Size(360, 32);
            this.simpleButton_AnalysisProtocol.TabIndex = 0;
            this.simpleButton_AnalysisProtocol.Click += new System.EventHandler(this.simpleButton_AnalysisProtocol_Click);
            // 
            // simpleButton_StudyCases
            // 
            this.simpleButton_StudyCases.Location = new System.Drawing.Point(12, 56);
            this.simpleButton_StudyCases.Name = "simpleButton_StudyCases";
            this.simpleButton_StudyCases.Size = new System.Drawing.Size(360, 32);
            this.simpleButton_StudyCases.TabIndex = 1;
            this.simpleButton_StudyCases.Click += new System.EventHandler(this.simpleButton_StudyCases_Click);
            // 
            // checkEdit_TrueNTHScores
            // 
            this.checkEdit_TrueNTHScores.Location = new System.Drawing.Point(12, 100);
            this.checkEdit_TrueNTHScores.Name = "checkEdit_TrueNTHScores";
            this.checkEdit_TrueNTHScores.Size = new System.Drawing.Size(360, 20);
            this.checkEdit_TrueNTHScores.TabIndex = 2;
            // 
            // simpleButton_TrueNTH
            // 
            this.simpleButton_TrueNTH.Location = new System.Drawing.Point(12, 124);
            this.simpleButton_TrueNTH.Name = "simpleButton_TrueNTH";
            this.simpleButton_TrueNTH.Size = new System.Drawing.Size(360, 32);
            this.simpleButton_TrueNTH.TabIndex = 3;
            this.simpleButton_TrueNTH.Click += new System.EventHandler(this.simpleButton_TrueNTH_Click);
            // 
            // textBox_PatientCounts
            // 
            this.textBox_PatientCounts.Location = new System.Drawing.Point(212, 172);
            this.textBox_PatientCounts.Name = "textBox_PatientCounts";
            this.textBox_PatientCounts.Size = new System.Drawing.Size(160, 20);
            this.textBox_PatientCounts.TabIndex = 4;
            // 
            // simpleButton_SplitXML
            // 
            this.simpleButton_SplitXML.Location = new System.Drawing.Point(12, 200);
            this.simpleButton_SplitXML.Name = "simpleButton_SplitXML";
            this.simpleButton_SplitXML.Size = new System.Drawing.Size(360, 32);
            this.simpleButton_SplitXML.TabIndex = 5;
            this.simpleButton_SplitXML.Click += new System.EventHandler(this.simpleButton_SplitXML_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_AnalysisProtocol,
            this.layoutControlItem_StudyCases,
            this.layoutControlItem_TrueNTHScores,
            this.layoutControlItem_TrueNTH,
            this.layoutControlItem_PatientCounts,
            this.layoutControlItem_SplitXML,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 450);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem_AnalysisProtocol
            // 
            this.layoutControlItem_AnalysisProtocol.Control = this.simpleButton_AnalysisProtocol;
            this.layoutControlItem_AnalysisProtocol.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_AnalysisProtocol.Name = "layoutControlItem_AnalysisProtocol";
            this.layoutControlItem_AnalysisProtocol.Size = new System.Drawing.Size(364, 44);
            this.layoutControlItem_AnalysisProtocol.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_AnalysisProtocol.TextVisible = false;
            // 
            // layoutControlItem_StudyCases
            // 
            this.layoutControlItem_StudyCases.Control = this.simpleButton_StudyCases;
            this.layoutControlItem_StudyCases.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem_StudyCases.Name = "layoutControlItem_StudyCases";
            this.layoutControlItem_StudyCases.Size = new System.Drawing.Size(364, 44);
            this.layoutControlItem_StudyCases.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_StudyCases.TextVisible = false;
            // 
            // layoutControlItem_TrueNTHScores
            // 
            this.layoutControlItem_TrueNTHScores.Control = this.checkEdit_TrueNTHScores;
            this.layoutControlItem_TrueNTHScores.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem_TrueNTHScores.Name = "layoutControlItem_TrueNTHScores";
            this.layoutControlItem_TrueNTHScores.Size = new System.Drawing.Size(364, 24);
            this.layoutControlItem_TrueNTHScores.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TrueNTHScores.TextVisible = false;
            // 
            // layoutControlItem_TrueNTH
            // 
            this.layoutControlItem_TrueNTH.Control = this.simpleButton_TrueNTH;
            this.layoutControlItem_TrueNTH.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem_TrueNTH.Name = "layoutControlItem_TrueNTH";
            this.layoutControlItem_TrueNTH.Size = new System.Drawing.Size(364, 48);
            this.layoutControlItem_TrueNTH.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TrueNTH.TextVisible = false;
            // 
            // layoutControlItem_PatientCounts
            // 
            this.layoutControlItem_PatientCounts.Control = this.textBox_PatientCounts;
            this.layoutControlItem_PatientCounts.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem_PatientCounts.Name = "layoutControlItem_PatientCounts";
            this.layoutControlItem_PatientCounts.Size = new System.Drawing.Size(364, 28);
            this.layoutControlItem_PatientCounts.Text = "#Patienten je Datei";
            this.layoutControlItem_PatientCounts.TextSize = new System.Drawing.Size(196, 13);
            // 
            // layoutControlItem_SplitXML
            // 
            this.layoutControlItem_SplitXML.Control = this.simpleButton_SplitXML;
            this.layoutControlItem_SplitXML.Location = new System.Drawing.Point(0, 188);
            this.layoutControlItem_SplitXML.Name = "layoutControlItem_SplitXML";
            this.layoutControlItem_SplitXML.Size = new System.Drawing.Size(364, 44);
            this.layoutControlItem_SplitXML.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SplitXML.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 232);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(780, 198);
            // 
            // AnalysisExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AnalysisExportForm";
            this.Text = "AnalysisExportForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AnalysisProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StudyCases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TrueNTHScores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TrueNTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PatientCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SplitXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AnalysisProtocol;
        private DevExpress.XtraEditors.SimpleButton simpleButton_StudyCases;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TrueNTHScores;
        private DevExpress.XtraEditors.SimpleButton simpleButton_TrueNTH;
        private System.Windows.Forms.TextBox textBox_PatientCounts;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SplitXML;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_AnalysisProtocol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_StudyCases;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TrueNTHScores;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TrueNTH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PatientCounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SplitXML;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
