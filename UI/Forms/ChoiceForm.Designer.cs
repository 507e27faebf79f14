namespace OP.UI.Forms
{
    partial class ChoiceForm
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
            this.labelControlCenter = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxCenter = new System.Windows.Forms.ComboBox();
            this.labelControlIndicatorYear = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxIndicatorYear = new System.Windows.Forms.ComboBox();
            this.labelControlTudokXml = new DevExpress.XtraEditors.LabelControl();
            this.textBoxTudokXml = new System.Windows.Forms.TextBox();
            this.simpleButtonBrowseTudokXml = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlPCOXml = new DevExpress.XtraEditors.LabelControl();
            this.textBoxPCOXml = new System.Windows.Forms.TextBox();
            this.simpleButtonBrowsePCOXml = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlProKontinenzXml = new DevExpress.XtraEditors.LabelControl();
            this.textBoxProKontinenzXml = new System.Windows.Forms.TextBox();
            this.simpleButtonBrowseProKontinenzXml = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlStudyCasesXml = new DevExpress.XtraEditors.LabelControl();
            this.textBoxStudyCasesXml = new System.Windows.Forms.TextBox();
            this.simpleButtonBrowseStudyCasesXml = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlCenter
            // 
            this.labelControlCenter.Location = new System.Drawing.Point(20, 23);
            this.labelControlCenter.Name = "labelControlCenter";
            this.labelControlCenter.Size = new System.Drawing.Size(310, 20);
            // 
            // comboBoxCenter
            // 
            this.comboBoxCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCenter.Location = new System.Drawing.Point(340, 20);
            this.comboBoxCenter.Name = "comboBoxCenter";
            this.comboBoxCenter.Size = new System.Drawing.Size(480, 24);
            // 
            // labelControlIndicatorYear
            // 
            this.labelControlIndicatorYear.Location = new System.Drawing.Point(20, 63);
            this.labelControlIndicatorYear.Name = "labelControlIndicatorYear";
            this.labelControlIndicatorYear.Size = new System.Drawing.Size(310, 20);
            // 
            // comboBoxIndicatorYear
            // 
            this.comboBoxIndicatorYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicatorYear.Location = new System.Drawing.Point(340, 60);
            this.comboBoxIndicatorYear.Name = "comboBoxIndicatorYear";
            this.comboBoxIndicatorYear.Size = new System.Drawing.Size(480, 24);
            // 
            // labelControlTudokXml
            // 
            this.labelControlTudokXml.Location = new System.Drawing.Point(20, 103);
            this.labelControlTudokXml.Name = "labelControlTudokXml";
            this.labelControlTudokXml.Size = new System.Drawing.Size(310, 20);
            // 
            // textBoxTudokXml
            // 
            this.textBoxTudokXml.Location = new System.Drawing.Point(340, 100);
            this.textBoxTudokXml.Name = "textBoxTudokXml";
            this.textBoxTudokXml.Size = new System.Drawing.Size(480, 24);
            // 
            // simpleButtonBrowseTudokXml
            // 
            this.simpleButtonBrowseTudokXml.Location = new System.Drawing.Point(830, 99);
            this.simpleButtonBrowseTudokXml.Name = "simpleButtonBrowseTudokXml";
            this.simpleButtonBrowseTudokXml.Size = new System.Drawing.Size(110, 26);
            this.simpleButtonBrowseTudokXml.Click += new System.EventHandler(this.simpleButtonBrowse_Click);
            // 
            // labelControlPCOXml
            // 
            this.labelControlPCOXml.Location = new System.Drawing.Point(20, 143);
            this.labelControlPCOXml.Name = "labelControlPCOXml";
            this.labelControlPCOXml.Size = new System.Drawing.Size(310, 20);
            // 
            // textBoxPCOXml
            // 
            this.textBoxPCOXml.Location = new System.Drawing.Point(340, 140);
            this.textBoxPCOXml.Name = "textBoxPCOXml";
            this.textBoxPCOXml.Size = new System.Drawing.Size(480, 24);
            // 
            // simpleButtonBrowsePCOXml
            // 
            this.simpleButtonBrowsePCOXml.Location = new System.Drawing.Point(830, 139);
            this.simpleButtonBrowsePCOXml.Name = "simpleButtonBrowsePCOXml";
            this.simpleButtonBrowsePCOXml.Size = new System.Drawing.Size(110, 26);
            this.simpleButtonBrowsePCOXml.Click += new System.EventHandler(this.simpleButtonBrowse_Click);
            // 
            // labelControlProKontinenzXml
            // 
            this.labelControlProKontinenzXml.Location = new System.Drawing.Point(20, 183);
            this.labelControlProKontinenzXml.Name = "labelControlProKontinenzXml";
            this.labelControlProKontinenzXml.Size = new System.Drawing.Size(310, 20);
            // 
            // textBoxProKontinenzXml
            // 
            this.textBoxProKontinenzXml.Location = new System.Drawing.Point(340, 180);
            this.textBoxProKontinenzXml.Name = "textBoxProKontinenzXml";
            this.textBoxProKontinenzXml.Size = new System.Drawing.Size(480, 24);
            // 
            // simpleButtonBrowseProKontinenzXml
            // 
            this.simpleButtonBrowseProKontinenzXml.Location = new System.Drawing.Point(830, 179);
            this.simpleButtonBrowseProKontinenzXml.Name = "simpleButtonBrowseProKontinenzXml";
            this.simpleButtonBrowseProKontinenzXml.Size = new System.Drawing.Size(110, 26);
            this.simpleButtonBrowseProKontinenzXml.Click += new System.EventHandler(this.simpleButtonBrowse_Click);
            // 
            // labelControlStudyCasesXml
            // 
            this.labelControlStudyCasesXml.Location = new System.Drawing.Point(20, 223);
            this.labelControlStudyCasesXml.Name = "labelControlStudyCasesXml";
            this.labelControlStudyCasesXml.Size = new System.Drawing.Size(310, 20);
            // 
            // textBoxStudyCasesXml
            // 
            this.textBoxStudyCasesXml.Location = new System.Drawing.Point(340, 220);
            this.textBoxStudyCasesXml.Name = "textBoxStudyCasesXml";
            this.textBoxStudyCasesXml.Size = new System.Drawing.Size(480, 24);
            // 
            // simpleButtonBrowseStudyCasesXml
            // 
            this.simpleButtonBrowseStudyCasesXml.Location = new System.Drawing.Point(830, 219);
            this.simpleButtonBrowseStudyCasesXml.Name = "simpleButtonBrowseStudyCasesXml";
            this.simpleButtonBrowseStudyCasesXml.Size = new System.Drawing.Size(110, 26);
            this.simpleButtonBrowseStudyCasesXml.Click += new System.EventHandler(this.simpleButtonBrowse_Click);
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.Location = new System.Drawing.Point(710, 270);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(110, 30);
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Location = new System.Drawing.Point(830, 270);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(110, 30);
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // ChoiceForm
            // 
            this.AcceptButton = this.simpleButtonStart;
            this.ClientSize = new System.Drawing.Size(960, 320);
            this.Controls.Add(this.labelControlCenter);
            this.Controls.Add(this.comboBoxCenter);
            this.Controls.Add(this.labelControlIndicatorYear);
            this.Controls.Add(this.comboBoxIndicatorYear);
            this.Controls.Add(this.labelControlTudokXml);
            this.Controls.Add(this.textBoxTudokXml);
            this.Controls.Add(this.simpleButtonBrowseTudokXml);
            this.Controls.Add(this.labelControlPCOXml);
            this.Controls.Add(this.textBoxPCOXml);
            this.Controls.Add(this.simpleButtonBrowsePCOXml);
            this.Controls.Add(this.labelControlProKontinenzXml);
            this.Controls.Add(this.textBoxProKontinenzXml);
            this.Controls.Add(this.simpleButtonBrowseProKontinenzXml);
            this.Controls.Add(this.labelControlStudyCasesXml);
            this.Controls.Add(this.textBoxStudyCasesXml);
            this.Controls.Add(this.simpleButtonBrowseStudyCasesXml);
            this.Controls.Add(this.simpleButtonStart);
            this.Controls.Add(this.simpleButtonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ChoiceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlCenter;
        private System.Windows.Forms.ComboBox comboBoxCenter;
        private DevExpress.XtraEditors.LabelControl labelControlIndicatorYear;
        private System.Windows.Forms.ComboBox comboBoxIndicatorYear;
        private DevExpress.XtraEditors.LabelControl labelControlTudokXml;
        private System.Windows.Forms.TextBox textBoxTudokXml;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBrowseTudokXml;
        private DevExpress.XtraEditors.LabelControl labelControlPCOXml;
        private System.Windows.Forms.TextBox textBoxPCOXml;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBrowsePCOXml;
        private DevExpress.XtraEditors.LabelControl labelControlProKontinenzXml;
        private System.Windows.Forms.TextBox textBoxProKontinenzXml;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBrowseProKontinenzXml;
        private DevExpress.XtraEditors.LabelControl labelControlStudyCasesXml;
        private System.Windows.Forms.TextBox textBoxStudyCasesXml;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBrowseStudyCasesXml;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    }
}
