namespace OP.UI.Forms.SecondForm.UserControls
{
    partial class ConspicuitiesDialogUserControl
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

        #region Component Designer generated code


        // Declare the ConspicuitiesDialogUserControl components:
        private DevExpress.XtraLayout.LayoutControl layoutControl1; // Layout control to manage the layout of the user control
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1; // Layout control group to hold the main layout
        private DevExpress.XtraGrid.GridControl gridControlConspicuitiesDialog; // Grid control to display conspicuities dialog data
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConspicuitiesDialog; // Main view for the grid control
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPatientID; // Column for patient ID
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCaseID; // Column for case ID
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIndicatorYear; // Column for indicator year
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataFields; // Column for data fields
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValuesInXML; // Column for XML values
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnErrorMessage; // Column for error messages
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1; // Layout control item associated with the grid control
        private DevExpress.XtraEditors.LabelControl labelControlTitle; // Label control to display the title of the dialog
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle; // Layout control item associated with the label control

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridControlConspicuitiesDialog = new DevExpress.XtraGrid.GridControl();
            this.gridViewConspicuitiesDialog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIndicatorYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataFields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValuesInXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConspicuitiesDialog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConspicuitiesDialog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControlTitle);
            this.layoutControl1.Controls.Add(this.gridControlConspicuitiesDialog);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(857, 545);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControlTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlTitle.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControlTitle.Location = new System.Drawing.Point(12, 12);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(833, 16);
            this.labelControlTitle.StyleController = this.layoutControl1;
            this.labelControlTitle.TabIndex = 5;
            this.labelControlTitle.Text = "labelControl1";
            // 
            // gridControlConspicuitiesDialog
            // 
            this.gridControlConspicuitiesDialog.Location = new System.Drawing.Point(12, 32);
            this.gridControlConspicuitiesDialog.MainView = this.gridViewConspicuitiesDialog;
            this.gridControlConspicuitiesDialog.Name = "gridControlConspicuitiesDialog";
            this.gridControlConspicuitiesDialog.Size = new System.Drawing.Size(833, 501);
            this.gridControlConspicuitiesDialog.TabIndex = 4;
            this.gridControlConspicuitiesDialog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConspicuitiesDialog});
            // 
            // gridViewConspicuitiesDialog
            // 
            this.gridViewConspicuitiesDialog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPatientID,
            this.gridColumnCaseID,
            this.gridColumnIndicatorYear,
            this.gridColumnDataFields,
            this.gridColumnValuesInXML,
            this.gridColumnErrorMessage});
            this.gridViewConspicuitiesDialog.GridControl = this.gridControlConspicuitiesDialog;
            this.gridViewConspicuitiesDialog.Name = "gridViewConspicuitiesDialog";
            // 
            // gridColumnPatientID
            // 
            this.gridColumnPatientID.Caption = "#PatientID";
            this.gridColumnPatientID.FieldName = "PatientID";
            this.gridColumnPatientID.Name = "gridColumnPatientID";
            this.gridColumnPatientID.Visible = true;
            this.gridColumnPatientID.VisibleIndex = 0;
            // 
            // gridColumnCaseID
            // 
            this.gridColumnCaseID.Caption = "#CaseID";
            this.gridColumnCaseID.FieldName = "CaseID";
            this.gridColumnCaseID.Name = "gridColumnCaseID";
            this.gridColumnCaseID.Visible = true;
            this.gridColumnCaseID.VisibleIndex = 1;
            // 
            // gridColumnIndicatorYear
            // 
            this.gridColumnIndicatorYear.Caption = "#IsIndicatorYearSelected";
            this.gridColumnIndicatorYear.FieldName = "IsIndicatorYearSelected";
            this.gridColumnIndicatorYear.Name = "gridColumnIndicatorYear";
            this.gridColumnIndicatorYear.Visible = true;
            this.gridColumnIndicatorYear.VisibleIndex = 2;
            // 
            // gridColumnDataFields
            // 
            this.gridColumnDataFields.Caption = "#DataFields";
            this.gridColumnDataFields.FieldName = "DataFields";
            this.gridColumnDataFields.Name = "gridColumnDataFields";
            this.gridColumnDataFields.Visible = true;
            this.gridColumnDataFields.VisibleIndex = 3;
            // 
            // gridColumnValuesInXML
            // 
            this.gridColumnValuesInXML.Caption = "#ValuesInXML";
            this.gridColumnValuesInXML.FieldName = "ValuesInXML";
            this.gridColumnValuesInXML.Name = "gridColumnValuesInXML";
            this.gridColumnValuesInXML.Visible = true;
            this.gridColumnValuesInXML.VisibleIndex = 4;
            // 
            // gridColumnErrorMessage
            // 
            this.gridColumnErrorMessage.Caption = "ErrorMessage";
            this.gridColumnErrorMessage.FieldName = "ErrorMessage";
            this.gridColumnErrorMessage.Name = "gridColumnErrorMessage";
            this.gridColumnErrorMessage.Visible = true;
            this.gridColumnErrorMessage.VisibleIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemTitle});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(857, 545);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlConspicuitiesDialog;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(837, 505);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.labelControlTitle;
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Size = new System.Drawing.Size(837, 20);
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTitle.TextVisible = false;
            // 
            // ConspicuitiesDialogUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ConspicuitiesDialogUserControl";
            this.Size = new System.Drawing.Size(857, 545);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConspicuitiesDialog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConspicuitiesDialog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
