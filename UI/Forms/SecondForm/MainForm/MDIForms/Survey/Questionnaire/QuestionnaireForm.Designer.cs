namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Survey.Questionnaire
{
    partial class QuestionnaireForm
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
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControlQuestionnaire = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // tabControlQuestionnaire
            // 
            this.tabControlQuestionnaire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlQuestionnaire.Location = new System.Drawing.Point(0, 0);
            this.tabControlQuestionnaire.Name = "tabControlQuestionnaire";
            this.tabControlQuestionnaire.SelectedIndex = 0;
            this.tabControlQuestionnaire.Size = new System.Drawing.Size(1105, 687);
            this.tabControlQuestionnaire.TabIndex = 1;
            // 
            // QuestionnaireForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 687);
            this.Controls.Add(this.tabControlQuestionnaire);
            this.Name = "QuestionnaireForm";
            this.Text = "QuestionnaireForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TabControl tabControlQuestionnaire;
    }
}
