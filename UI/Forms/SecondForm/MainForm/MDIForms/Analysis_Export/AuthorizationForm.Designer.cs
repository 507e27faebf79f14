namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Analysis_Export
{
    partial class AuthorizationForm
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
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.labelControl_WrongPassword = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Password = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_WrongPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WrongPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cancel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textBox_Password);
            this.layoutControl1.Controls.Add(this.labelControl_WrongPassword);
            this.layoutControl1.Controls.Add(this.simpleButton_OK);
            this.layoutControl1.Controls.Add(this.simpleButton_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(384, 121);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(100, 12);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new System.Drawing.Size(272, 20);
            this.textBox_Password.TabIndex = 0;
            this.textBox_Password.UseSystemPasswordChar = true;
            // 
            // labelControl_WrongPassword
            // 
            this.labelControl_WrongPassword.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl_WrongPassword.Appearance.Options.UseForeColor = true;
            this.labelControl_WrongPassword.Location = new System.Drawing.Point(100, 44);
            this.labelControl_WrongPassword.Name = "labelControl_WrongPassword";
            this.labelControl_WrongPassword.Size = new System.Drawing.Size(272, 20);
            this.labelControl_WrongPassword.TabIndex = 1;
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Location = new System.Drawing.Point(170, 80);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(96, 28);
            this.simpleButton_OK.TabIndex = 2;
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(276, 80);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(96, 28);
            this.simpleButton_Cancel.TabIndex = 3;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Password,
            this.layoutControlItem_WrongPassword,
            this.layoutControlItem_OK,
            this.layoutControlItem_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(384, 121);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem_Password
            // 
            this.layoutControlItem_Password.Control = this.textBox_Password;
            this.layoutControlItem_Password.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Password.Name = "layoutControlItem_Password";
            this.layoutControlItem_Password.Size = new System.Drawing.Size(364, 24);
            this.layoutControlItem_Password.Text = "#Passwort";
            this.layoutControlItem_Password.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem_WrongPassword
            // 
            this.layoutControlItem_WrongPassword.Control = this.labelControl_WrongPassword;
            this.layoutControlItem_WrongPassword.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_WrongPassword.Name = "layoutControlItem_WrongPassword";
            this.layoutControlItem_WrongPassword.Size = new System.Drawing.Size(364, 32);
            this.layoutControlItem_WrongPassword.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_WrongPassword.TextVisible = false;
            this.layoutControlItem_WrongPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_OK
            // 
            this.layoutControlItem_OK.Control = this.simpleButton_OK;
            this.layoutControlItem_OK.Location = new System.Drawing.Point(158, 56);
            this.layoutControlItem_OK.Name = "layoutControlItem_OK";
            this.layoutControlItem_OK.Size = new System.Drawing.Size(100, 45);
            this.layoutControlItem_OK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_OK.TextVisible = false;
            // 
            // layoutControlItem_Cancel
            // 
            this.layoutControlItem_Cancel.Control = this.simpleButton_Cancel;
            this.layoutControlItem_Cancel.Location = new System.Drawing.Point(264, 56);
            this.layoutControlItem_Cancel.Name = "layoutControlItem_Cancel";
            this.layoutControlItem_Cancel.Size = new System.Drawing.Size(100, 45);
            this.layoutControlItem_Cancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Cancel.TextVisible = false;
            // 
            // AuthorizationForm
            // 
            this.AcceptButton = this.simpleButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 121);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuthorizationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AuthorizationForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WrongPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.TextBox textBox_Password;
        private DevExpress.XtraEditors.LabelControl labelControl_WrongPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Password;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_WrongPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cancel;
    }
}
