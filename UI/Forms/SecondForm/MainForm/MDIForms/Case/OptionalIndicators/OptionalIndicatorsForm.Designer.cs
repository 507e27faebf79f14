namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.OptionalIndicators
{
    partial class OptionalIndicatorsForm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl_OptionalIndicators = new DevExpress.XtraGrid.GridControl();
            this.gridView_OptionalIndicators = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_KN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Kennzahldefinition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Sollvorgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Plausibilitaetsgrenzen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Zaehler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Nenner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Prozent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptionalIndicators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_OptionalIndicators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl_OptionalIndicators);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 682);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl_OptionalIndicators
            // 
            this.gridControl_OptionalIndicators.Location = new System.Drawing.Point(12, 12);
            this.gridControl_OptionalIndicators.MainView = this.gridView_OptionalIndicators;
            this.gridControl_OptionalIndicators.Name = "gridControl_OptionalIndicators";
            this.gridControl_OptionalIndicators.Size = new System.Drawing.Size(1176, 658);
            this.gridControl_OptionalIndicators.TabIndex = 8;
            this.gridControl_OptionalIndicators.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_OptionalIndicators});
            // 
            // gridView_OptionalIndicators
            // 
            this.gridView_OptionalIndicators.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_KN,
            this.gridColumn_Kennzahldefinition,
            this.gridColumn_Sollvorgabe,
            this.gridColumn_Plausibilitaetsgrenzen,
            this.gridColumn_Zaehler,
            this.gridColumn_Nenner,
            this.gridColumn_Prozent});
            this.gridView_OptionalIndicators.GridControl = this.gridControl_OptionalIndicators;
            this.gridView_OptionalIndicators.Name = "gridView_OptionalIndicators";
            this.gridView_OptionalIndicators.OptionsDetail.EnableMasterViewMode = false;
            // 
            // gridColumn_KN
            // 
            this.gridColumn_KN.Caption = "#KN";
            this.gridColumn_KN.Name = "gridColumn_KN";
            this.gridColumn_KN.Visible = true;
            this.gridColumn_KN.VisibleIndex = 0;
            // 
            // gridColumn_Kennzahldefinition
            // 
            this.gridColumn_Kennzahldefinition.Caption = "#Kennzahlendefinition";
            this.gridColumn_Kennzahldefinition.Name = "gridColumn_Kennzahldefinition";
            this.gridColumn_Kennzahldefinition.Visible = true;
            this.gridColumn_Kennzahldefinition.VisibleIndex = 1;
            // 
            // gridColumn_Sollvorgabe
            // 
            this.gridColumn_Sollvorgabe.Caption = "#Kennzahlenziel";
            this.gridColumn_Sollvorgabe.Name = "gridColumn_Sollvorgabe";
            this.gridColumn_Sollvorgabe.Visible = true;
            this.gridColumn_Sollvorgabe.VisibleIndex = 2;
            // 
            // gridColumn_Plausibilitaetsgrenzen
            // 
            this.gridColumn_Plausibilitaetsgrenzen.Caption = "#Plausibilitätsgrenzen";
            this.gridColumn_Plausibilitaetsgrenzen.Name = "gridColumn_Plausibilitaetsgrenzen";
            // 
            // gridColumn_Zaehler
            // 
            this.gridColumn_Zaehler.Caption = "#Zähler";
            this.gridColumn_Zaehler.Name = "gridColumn_Zaehler";
            this.gridColumn_Zaehler.Visible = true;
            this.gridColumn_Zaehler.VisibleIndex = 3;
            // 
            // gridColumn_Nenner
            // 
            this.gridColumn_Nenner.Caption = "#Nenner";
            this.gridColumn_Nenner.Name = "gridColumn_Nenner";
            this.gridColumn_Nenner.Visible = true;
            this.gridColumn_Nenner.VisibleIndex = 4;
            // 
            // gridColumn_Prozent
            // 
            this.gridColumn_Prozent.Caption = "#Prozent";
            this.gridColumn_Prozent.Name = "gridColumn_Prozent";
            this.gridColumn_Prozent.Visible = true;
            this.gridColumn_Prozent.VisibleIndex = 5;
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
            this.layoutControlItem11.Control = this.gridControl_OptionalIndicators;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1180, 662);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // OptionalIndicatorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 682);
            this.Controls.Add(this.layoutControl1);
            this.Name = "OptionalIndicatorsForm";
            this.Text = "OptionalIndicatorsForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptionalIndicators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_OptionalIndicators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl_OptionalIndicators;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_OptionalIndicators;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_KN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Kennzahldefinition;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Sollvorgabe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Plausibilitaetsgrenzen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Zaehler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Nenner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Prozent;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
