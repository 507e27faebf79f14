#nullable disable
namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.ProKontinenz
{
    partial class ProKontinenzForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl_ProKontinenz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ProKontinenz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Text;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Interventionsgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Kontrollgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Gesamt;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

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
            this.gridControl_ProKontinenz = new DevExpress.XtraGrid.GridControl();
            this.gridView_ProKontinenz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Text = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Interventionsgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Kontrollgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Gesamt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProKontinenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProKontinenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl_ProKontinenz);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 682);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl_ProKontinenz
            // 
            this.gridControl_ProKontinenz.Location = new System.Drawing.Point(12, 12);
            this.gridControl_ProKontinenz.MainView = this.gridView_ProKontinenz;
            this.gridControl_ProKontinenz.Name = "gridControl_ProKontinenz";
            this.gridControl_ProKontinenz.Size = new System.Drawing.Size(1176, 658);
            this.gridControl_ProKontinenz.TabIndex = 8;
            this.gridControl_ProKontinenz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ProKontinenz});
            // 
            // gridView_ProKontinenz
            // 
            this.gridView_ProKontinenz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Text,
            this.gridColumn_Interventionsgruppe,
            this.gridColumn_Kontrollgruppe,
            this.gridColumn_Gesamt});
            this.gridView_ProKontinenz.GridControl = this.gridControl_ProKontinenz;
            this.gridView_ProKontinenz.Name = "gridView_ProKontinenz";
            this.gridView_ProKontinenz.OptionsCustomization.AllowSort = false;
            this.gridView_ProKontinenz.OptionsDetail.EnableMasterViewMode = false;
            // 
            // gridColumn_Text
            // 
            this.gridColumn_Text.Name = "gridColumn_Text";
            this.gridColumn_Text.Visible = true;
            this.gridColumn_Text.VisibleIndex = 0;
            this.gridColumn_Text.Width = 602;
            // 
            // gridColumn_Interventionsgruppe
            // 
            this.gridColumn_Interventionsgruppe.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Interventionsgruppe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Interventionsgruppe.Caption = "#Interventionsgruppe";
            this.gridColumn_Interventionsgruppe.Name = "gridColumn_Interventionsgruppe";
            this.gridColumn_Interventionsgruppe.Visible = true;
            this.gridColumn_Interventionsgruppe.VisibleIndex = 1;
            this.gridColumn_Interventionsgruppe.Width = 190;
            // 
            // gridColumn_Kontrollgruppe
            // 
            this.gridColumn_Kontrollgruppe.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Kontrollgruppe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Kontrollgruppe.Caption = "#Kontrollgruppe";
            this.gridColumn_Kontrollgruppe.Name = "gridColumn_Kontrollgruppe";
            this.gridColumn_Kontrollgruppe.Visible = true;
            this.gridColumn_Kontrollgruppe.VisibleIndex = 2;
            this.gridColumn_Kontrollgruppe.Width = 190;
            // 
            // gridColumn_Gesamt
            // 
            this.gridColumn_Gesamt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Gesamt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Gesamt.Caption = "#Gesamt";
            this.gridColumn_Gesamt.Name = "gridColumn_Gesamt";
            this.gridColumn_Gesamt.Visible = true;
            this.gridColumn_Gesamt.VisibleIndex = 3;
            this.gridColumn_Gesamt.Width = 194;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1200, 682);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gridControl_ProKontinenz;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1180, 662);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // ProKontinenzForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 682);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProKontinenzForm";
            this.Text = "ProKontinenzForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProKontinenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProKontinenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
