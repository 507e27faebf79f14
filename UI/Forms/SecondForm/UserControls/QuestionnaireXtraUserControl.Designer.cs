namespace OP.UI.Forms.SecondForm.UserControls
{
    partial class QuestionnaireXtraUserControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlQuestionnaireIndicatorYear = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlQuestionnaireIndicatorYear = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewQuestionnaireIndicatorYear = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandedGridColumnTextFirstColumnHeader = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPretherapeuticNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPretherapeuticProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6MonthsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6MonthsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1YearNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1YearProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnTotalNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnTotalProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bandedGridColumn4YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10YearsNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10YearsProcent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPretherapeutic = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6Months = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1Year = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10Years = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandTotal = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQuestionnaireIndicatorYear)).BeginInit();
            this.layoutControlQuestionnaireIndicatorYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQuestionnaireIndicatorYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewQuestionnaireIndicatorYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlQuestionnaireIndicatorYear
            // 
            this.layoutControlQuestionnaireIndicatorYear.Controls.Add(this.gridControlQuestionnaireIndicatorYear);
            this.layoutControlQuestionnaireIndicatorYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQuestionnaireIndicatorYear.Location = new System.Drawing.Point(0, 0);
            this.layoutControlQuestionnaireIndicatorYear.Name = "layoutControlQuestionnaireIndicatorYear";
            this.layoutControlQuestionnaireIndicatorYear.Root = this.layoutControlGroup2;
            this.layoutControlQuestionnaireIndicatorYear.Size = new System.Drawing.Size(1116, 622);
            this.layoutControlQuestionnaireIndicatorYear.TabIndex = 5;
            this.layoutControlQuestionnaireIndicatorYear.Text = "layoutControl3";
            // 
            // gridControlQuestionnaireIndicatorYear
            // 
            this.gridControlQuestionnaireIndicatorYear.Location = new System.Drawing.Point(12, 12);
            this.gridControlQuestionnaireIndicatorYear.MainView = this.bandedGridViewQuestionnaireIndicatorYear;
            this.gridControlQuestionnaireIndicatorYear.Name = "gridControlQuestionnaireIndicatorYear";
            this.gridControlQuestionnaireIndicatorYear.Size = new System.Drawing.Size(1092, 598);
            this.gridControlQuestionnaireIndicatorYear.TabIndex = 0;
            this.gridControlQuestionnaireIndicatorYear.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewQuestionnaireIndicatorYear});
            // 
            // bandedGridViewQuestionnaireIndicatorYear
            // 
            this.bandedGridViewQuestionnaireIndicatorYear.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBandPretherapeutic,
            this.gridBand6Months,
            this.gridBand1Year,
            this.gridBand2Years,
            this.gridBand3Years,
            this.gridBand2,
            this.gridBand4Years,
            this.gridBand5Years,
            this.gridBand3,
            this.gridBand6Years,
            this.gridBand7Years,
            this.gridBand8Years,
            this.gridBand9Years,
            this.gridBand10Years,
            this.gridBandTotal});
            this.bandedGridViewQuestionnaireIndicatorYear.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumnTextFirstColumnHeader,
            this.bandedGridColumnPretherapeuticNumber,
            this.bandedGridColumn6MonthsNumber,
            this.bandedGridColumn1YearNumber,
            this.bandedGridColumn2YearsNumber,
            this.bandedGridColumn3YearsNumber,
            this.bandedGridColumn4YearsNumber,
            this.bandedGridColumn5YearsNumber,
            this.bandedGridColumn6YearsNumber,
            this.bandedGridColumn7YearsNumber,
            this.bandedGridColumn8YearsNumber,
            this.bandedGridColumn9YearsNumber,
            this.bandedGridColumn10YearsNumber,
            this.bandedGridColumnTotalNumber,
            this.bandedGridColumnPretherapeuticProcent,
            this.bandedGridColumn6MonthsProcent,
            this.bandedGridColumn1YearProcent,
            this.bandedGridColumn2YearsProcent,
            this.bandedGridColumn3YearsProcent,
            this.bandedGridColumn4YearsProcent,
            this.bandedGridColumn5YearsProcent,
            this.bandedGridColumn6YearsProcent,
            this.bandedGridColumn7YearsProcent,
            this.bandedGridColumn8YearsProcent,
            this.bandedGridColumn9YearsProcent,
            this.bandedGridColumn10YearsProcent,
            this.bandedGridColumnTotalProcent});
            this.bandedGridViewQuestionnaireIndicatorYear.GridControl = this.gridControlQuestionnaireIndicatorYear;
            this.bandedGridViewQuestionnaireIndicatorYear.Name = "bandedGridViewQuestionnaireIndicatorYear";
            // 
            // bandedGridColumnTextFirstColumnHeader
            // 
            this.bandedGridColumnTextFirstColumnHeader.Caption = "Case Records";
            this.bandedGridColumnTextFirstColumnHeader.Name = "bandedGridColumnTextFirstColumnHeader";
            this.bandedGridColumnTextFirstColumnHeader.Visible = true;
            // 
            // bandedGridColumnPretherapeuticNumber
            // 
            this.bandedGridColumnPretherapeuticNumber.Caption = "#Number";
            this.bandedGridColumnPretherapeuticNumber.Name = "bandedGridColumnPretherapeuticNumber";
            this.bandedGridColumnPretherapeuticNumber.Visible = true;
            // 
            // bandedGridColumnPretherapeuticProcent
            // 
            this.bandedGridColumnPretherapeuticProcent.Caption = "#in %";
            this.bandedGridColumnPretherapeuticProcent.Name = "bandedGridColumnPretherapeuticProcent";
            this.bandedGridColumnPretherapeuticProcent.Visible = true;
            // 
            // bandedGridColumn6MonthsNumber
            // 
            this.bandedGridColumn6MonthsNumber.Caption = "#Number";
            this.bandedGridColumn6MonthsNumber.Name = "bandedGridColumn6MonthsNumber";
            this.bandedGridColumn6MonthsNumber.Visible = true;
            // 
            // bandedGridColumn6MonthsProcent
            // 
            this.bandedGridColumn6MonthsProcent.Caption = "#in %";
            this.bandedGridColumn6MonthsProcent.Name = "bandedGridColumn6MonthsProcent";
            this.bandedGridColumn6MonthsProcent.Visible = true;
            // 
            // bandedGridColumn1YearNumber
            // 
            this.bandedGridColumn1YearNumber.Caption = "#Number";
            this.bandedGridColumn1YearNumber.Name = "bandedGridColumn1YearNumber";
            this.bandedGridColumn1YearNumber.Visible = true;
            // 
            // bandedGridColumn1YearProcent
            // 
            this.bandedGridColumn1YearProcent.Caption = "#in %";
            this.bandedGridColumn1YearProcent.Name = "bandedGridColumn1YearProcent";
            this.bandedGridColumn1YearProcent.Visible = true;
            // 
            // bandedGridColumn2YearsNumber
            // 
            this.bandedGridColumn2YearsNumber.Caption = "#Number";
            this.bandedGridColumn2YearsNumber.Name = "bandedGridColumn2YearsNumber";
            this.bandedGridColumn2YearsNumber.Visible = true;
            // 
            // bandedGridColumn2YearsProcent
            // 
            this.bandedGridColumn2YearsProcent.Caption = "#in %";
            this.bandedGridColumn2YearsProcent.Name = "bandedGridColumn2YearsProcent";
            this.bandedGridColumn2YearsProcent.Visible = true;
            // 
            // bandedGridColumn3YearsNumber
            // 
            this.bandedGridColumn3YearsNumber.Caption = "#Number";
            this.bandedGridColumn3YearsNumber.Name = "bandedGridColumn3YearsNumber";
            this.bandedGridColumn3YearsNumber.Visible = true;
            // 
            // bandedGridColumn3YearsProcent
            // 
            this.bandedGridColumn3YearsProcent.Caption = "#in %";
            this.bandedGridColumn3YearsProcent.Name = "bandedGridColumn3YearsProcent";
            this.bandedGridColumn3YearsProcent.Visible = true;
            // 
            // bandedGridColumnTotalNumber
            // 
            this.bandedGridColumnTotalNumber.Caption = "#Number";
            this.bandedGridColumnTotalNumber.Name = "bandedGridColumnTotalNumber";
            this.bandedGridColumnTotalNumber.Visible = true;
            // 
            // bandedGridColumnTotalProcent
            // 
            this.bandedGridColumnTotalProcent.Caption = "#in %";
            this.bandedGridColumnTotalProcent.Name = "bandedGridColumnTotalProcent";
            this.bandedGridColumnTotalProcent.Visible = true;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup3";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1116, 622);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlQuestionnaireIndicatorYear;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem3";
            this.layoutControlItem2.Size = new System.Drawing.Size(1096, 602);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // bandedGridColumn4YearsNumber
            // 
            this.bandedGridColumn4YearsNumber.Caption = "#Number";
            this.bandedGridColumn4YearsNumber.Name = "bandedGridColumn4YearsNumber";
            this.bandedGridColumn4YearsNumber.Visible = true;
            // 
            // bandedGridColumn5YearsNumber
            // 
            this.bandedGridColumn5YearsNumber.Caption = "#Number";
            this.bandedGridColumn5YearsNumber.Name = "bandedGridColumn5YearsNumber";
            this.bandedGridColumn5YearsNumber.Visible = true;
            // 
            // bandedGridColumn6YearsNumber
            // 
            this.bandedGridColumn6YearsNumber.Caption = "#Number";
            this.bandedGridColumn6YearsNumber.Name = "bandedGridColumn6YearsNumber";
            this.bandedGridColumn6YearsNumber.Visible = true;
            // 
            // bandedGridColumn7YearsNumber
            // 
            this.bandedGridColumn7YearsNumber.Caption = "#Number";
            this.bandedGridColumn7YearsNumber.Name = "bandedGridColumn7YearsNumber";
            this.bandedGridColumn7YearsNumber.Visible = true;
            // 
            // bandedGridColumn8YearsNumber
            // 
            this.bandedGridColumn8YearsNumber.Caption = "#Number";
            this.bandedGridColumn8YearsNumber.Name = "bandedGridColumn8YearsNumber";
            this.bandedGridColumn8YearsNumber.Visible = true;
            // 
            // bandedGridColumn9YearsNumber
            // 
            this.bandedGridColumn9YearsNumber.Caption = "#Number";
            this.bandedGridColumn9YearsNumber.Name = "bandedGridColumn9YearsNumber";
            this.bandedGridColumn9YearsNumber.Visible = true;
            // 
            // bandedGridColumn10YearsNumber
            // 
            this.bandedGridColumn10YearsNumber.Caption = "#Number";
            this.bandedGridColumn10YearsNumber.Name = "bandedGridColumn10YearsNumber";
            this.bandedGridColumn10YearsNumber.Visible = true;
            // 
            // bandedGridColumn4YearsProcent
            // 
            this.bandedGridColumn4YearsProcent.Caption = "#in %";
            this.bandedGridColumn4YearsProcent.Name = "bandedGridColumn4YearsProcent";
            this.bandedGridColumn4YearsProcent.Visible = true;
            // 
            // bandedGridColumn5YearsProcent
            // 
            this.bandedGridColumn5YearsProcent.Caption = "#in %";
            this.bandedGridColumn5YearsProcent.Name = "bandedGridColumn5YearsProcent";
            this.bandedGridColumn5YearsProcent.Visible = true;
            // 
            // bandedGridColumn6YearsProcent
            // 
            this.bandedGridColumn6YearsProcent.Caption = "#in %";
            this.bandedGridColumn6YearsProcent.Name = "bandedGridColumn6YearsProcent";
            this.bandedGridColumn6YearsProcent.Visible = true;
            // 
            // bandedGridColumn7YearsProcent
            // 
            this.bandedGridColumn7YearsProcent.Caption = "#in %";
            this.bandedGridColumn7YearsProcent.Name = "bandedGridColumn7YearsProcent";
            this.bandedGridColumn7YearsProcent.Visible = true;
            // 
            // bandedGridColumn8YearsProcent
            // 
            this.bandedGridColumn8YearsProcent.Caption = "#in %";
            this.bandedGridColumn8YearsProcent.Name = "bandedGridColumn8YearsProcent";
            this.bandedGridColumn8YearsProcent.Visible = true;
            // 
            // bandedGridColumn9YearsProcent
            // 
            this.bandedGridColumn9YearsProcent.Caption = "#in %";
            this.bandedGridColumn9YearsProcent.Name = "bandedGridColumn9YearsProcent";
            this.bandedGridColumn9YearsProcent.Visible = true;
            // 
            // bandedGridColumn10YearsProcent
            // 
            this.bandedGridColumn10YearsProcent.Caption = "#in %";
            this.bandedGridColumn10YearsProcent.Name = "bandedGridColumn10YearsProcent";
            this.bandedGridColumn10YearsProcent.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.bandedGridColumnTextFirstColumnHeader);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 75;
            // 
            // gridBandPretherapeutic
            // 
            this.gridBandPretherapeutic.Caption = "#NumberPretherapeutic";
            this.gridBandPretherapeutic.Columns.Add(this.bandedGridColumnPretherapeuticNumber);
            this.gridBandPretherapeutic.Columns.Add(this.bandedGridColumnPretherapeuticProcent);
            this.gridBandPretherapeutic.Name = "gridBandPretherapeutic";
            this.gridBandPretherapeutic.VisibleIndex = 1;
            this.gridBandPretherapeutic.Width = 150;
            // 
            // gridBand6Months
            // 
            this.gridBand6Months.Caption = "#6Months";
            this.gridBand6Months.Columns.Add(this.bandedGridColumn6MonthsNumber);
            this.gridBand6Months.Columns.Add(this.bandedGridColumn6MonthsProcent);
            this.gridBand6Months.Name = "gridBand6Months";
            this.gridBand6Months.VisibleIndex = 2;
            this.gridBand6Months.Width = 150;
            // 
            // gridBand1Year
            // 
            this.gridBand1Year.Caption = "#1Year";
            this.gridBand1Year.Columns.Add(this.bandedGridColumn1YearNumber);
            this.gridBand1Year.Columns.Add(this.bandedGridColumn1YearProcent);
            this.gridBand1Year.Name = "gridBand1Year";
            this.gridBand1Year.VisibleIndex = 3;
            this.gridBand1Year.Width = 150;
            // 
            // gridBand2Years
            // 
            this.gridBand2Years.Caption = "#2Years";
            this.gridBand2Years.Columns.Add(this.bandedGridColumn2YearsNumber);
            this.gridBand2Years.Columns.Add(this.bandedGridColumn2YearsProcent);
            this.gridBand2Years.Name = "gridBand2Years";
            this.gridBand2Years.VisibleIndex = 4;
            this.gridBand2Years.Width = 150;
            // 
            // gridBand3Years
            // 
            this.gridBand3Years.Caption = "#3Years";
            this.gridBand3Years.Columns.Add(this.bandedGridColumn3YearsNumber);
            this.gridBand3Years.Columns.Add(this.bandedGridColumn3YearsProcent);
            this.gridBand3Years.Name = "gridBand3Years";
            this.gridBand3Years.VisibleIndex = 5;
            this.gridBand3Years.Width = 150;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.VisibleIndex = -1;
            // 
            // gridBand4Years
            // 
            this.gridBand4Years.Caption = "#4Years";
            this.gridBand4Years.Columns.Add(this.bandedGridColumn4YearsNumber);
            this.gridBand4Years.Columns.Add(this.bandedGridColumn4YearsProcent);
            this.gridBand4Years.Name = "gridBand4Years";
            this.gridBand4Years.VisibleIndex = 6;
            this.gridBand4Years.Width = 150;
            // 
            // gridBand5Years
            // 
            this.gridBand5Years.Caption = "#5Years";
            this.gridBand5Years.Columns.Add(this.bandedGridColumn5YearsNumber);
            this.gridBand5Years.Columns.Add(this.bandedGridColumn5YearsProcent);
            this.gridBand5Years.Name = "gridBand5Years";
            this.gridBand5Years.VisibleIndex = 7;
            this.gridBand5Years.Width = 150;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Visible = false;
            this.gridBand3.VisibleIndex = -1;
            // 
            // gridBand6Years
            // 
            this.gridBand6Years.Caption = "#6Years";
            this.gridBand6Years.Columns.Add(this.bandedGridColumn6YearsNumber);
            this.gridBand6Years.Columns.Add(this.bandedGridColumn6YearsProcent);
            this.gridBand6Years.Name = "gridBand6Years";
            this.gridBand6Years.VisibleIndex = 8;
            this.gridBand6Years.Width = 150;
            // 
            // gridBand7Years
            // 
            this.gridBand7Years.Caption = "#7Years";
            this.gridBand7Years.Columns.Add(this.bandedGridColumn7YearsNumber);
            this.gridBand7Years.Columns.Add(this.bandedGridColumn7YearsProcent);
            this.gridBand7Years.Name = "gridBand7Years";
            this.gridBand7Years.VisibleIndex = 9;
            this.gridBand7Years.Width = 150;
            // 
            // gridBand8Years
            // 
            this.gridBand8Years.Caption = "#8Years";
            this.gridBand8Years.Columns.Add(this.bandedGridColumn8YearsNumber);
            this.gridBand8Years.Columns.Add(this.bandedGridColumn8YearsProcent);
            this.gridBand8Years.Name = "gridBand8Years";
            this.gridBand8Years.VisibleIndex = 10;
            this.gridBand8Years.Width = 150;
            // 
            // gridBand9Years
            // 
            this.gridBand9Years.Caption = "#9Years";
            this.gridBand9Years.Columns.Add(this.bandedGridColumn9YearsNumber);
            this.gridBand9Years.Columns.Add(this.bandedGridColumn9YearsProcent);
            this.gridBand9Years.Name = "gridBand9Years";
            this.gridBand9Years.VisibleIndex = 11;
            this.gridBand9Years.Width = 150;
            // 
            // gridBand10Years
            // 
            this.gridBand10Years.Caption = "#10Years";
            this.gridBand10Years.Columns.Add(this.bandedGridColumn10YearsNumber);
            this.gridBand10Years.Columns.Add(this.bandedGridColumn10YearsProcent);
            this.gridBand10Years.Name = "gridBand10Years";
            this.gridBand10Years.VisibleIndex = 12;
            this.gridBand10Years.Width = 150;
            // 
            // gridBandTotal
            // 
            this.gridBandTotal.Caption = "#NumberTotal";
            this.gridBandTotal.Columns.Add(this.bandedGridColumnTotalNumber);
            this.gridBandTotal.Columns.Add(this.bandedGridColumnTotalProcent);
            this.gridBandTotal.Name = "gridBandTotal";
            this.gridBandTotal.VisibleIndex = 13;
            this.gridBandTotal.Width = 150;
            // 
            // QuestionnaireXtraUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlQuestionnaireIndicatorYear);
            this.Name = "QuestionnaireXtraUserControl";
            this.Size = new System.Drawing.Size(1116, 622);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQuestionnaireIndicatorYear)).EndInit();
            this.layoutControlQuestionnaireIndicatorYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQuestionnaireIndicatorYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewQuestionnaireIndicatorYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControlQuestionnaireIndicatorYear;
        private DevExpress.XtraGrid.GridControl gridControlQuestionnaireIndicatorYear;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewQuestionnaireIndicatorYear;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnTextFirstColumnHeader;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPretherapeuticNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPretherapeuticProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6MonthsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6MonthsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1YearNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1YearProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnTotalNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnTotalProcent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10YearsNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10YearsProcent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPretherapeutic;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6Months;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1Year;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10Years;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTotal;
    }
}
