/*
 * Builds a yearly overview screen with a date-range filter panel on the left and a banded grid
 * with a footnote on the right. The constructor first lets the designer code create the controls,
 * then fills the filter editors with the certified-year defaults, applies that filter, and styles
 * the grid. Each filter pass hands the dates to one GeneralOverviewService instance, binds the
 * grid from another, and reads the PCO study start date through DataManager. The filter result
 * therefore lives outside any single service object. Column captions are worked out from
 * IndicatorYear when the form is built. Cell-style handlers bold and colour the cells, and a
 * double-click handler picks a drill-down dialog by the row's label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.GeneralOverview;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Choice;
using OP.BusinessLayer.Service.GeneralOverview;
using OP.CustomResources.ResourceFiles.Conspicuities;
using OP.CustomResources.ResourceFiles.GeneralOverview;
using OP.DataAccesLayer;
using OP.DataAccesLayer.ApplicationData;
using OP.UI.Forms.SecondForm.ModalForms;
using OP.UI.Support;
using OP.Util;

namespace OP.UI.Forms.SecondForm.MDIForms.GeneralOverview
{
    /// <summary>
    /// Yearly overview screen: a banded grid with a "total" band and a PCO band, split by a spacer
    /// band, filtered by the indicator-year date range chosen on the left. Captions are set from
    /// code at load time, so the "#..." designer captions are never shown.
    /// </summary>
    public class GeneralOverviewForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit memoEdit_footNote;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Holds the single banded view below. The copy, style and double-click handlers are
        /// attached to that view, not to this control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlGeneralOverview;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewGeneralOverview;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnText_TudocPCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnCurrentYear_Total;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnIndicatorYear_Total;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnOtherYears_Total;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnNonDeterminable_Total;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnTotal_Total;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Empty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnAnalysisPeriod_PCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCurrentYear_PCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnIndicatorYear_PCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnNonDeterminable_PCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnTotal;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.LabelControl labelControlPCOStartDate;
        private DevExpress.XtraEditors.LabelControl labelControlCenterCases;
        private DevExpress.XtraEditors.HyperlinkLabelControl labelHyperlinkResetFilterEQ;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApplyFilter;
        private DevExpress.XtraEditors.DateEdit dateEditIndicatorYearEnd;
        private DevExpress.XtraEditors.DateEdit dateEditIndicatorYearStart;
        private DevExpress.XtraEditors.LabelControl labelControlPCOStudyStart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilterReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStudyStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPCOStudyStartDateText;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// The three bands appear in the order total, spacer, PCO, set by VisibleIndex 0, 1 and 2
        /// in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTudocPCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPreIndicatorYear_Total;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandEmpty;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPreIndicatorYear_PCO;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GeneralOverviewForm()
        {
            // InitializeComponent must run first, because every step of the custom setup writes to
            // controls that it creates.
            InitializeComponent();
            InitializeCustomComponent();
        }

        
        private void InitializeCustomComponent()
        {
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            // This LayoutUtilities instance is a local, so only the behaviour it attaches to the
            // view outlives this method.
            layoutUtilities.AddCopyFunctionalityToGrid(bandedGridViewGeneralOverview);
            
            // Order matters here. InitFilter fills the date edits that FilterGrid reads, and
            // FilterGrid must run before the grid is styled so the bold and colour handlers paint
            // real rows.
            InitFilter();
            FilterGrid();
            CustomizeGridView();
            ColorCells_Official(bandedGridViewGeneralOverview);
            
            // Zero padding on the root and the filter group item makes the grid and the filter
            // panel use the full split panel.
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
        }

        #region Filter
        
        /// <summary>
        /// Only the two date bounds are set on the model. Any other filter property keeps its
        /// default.
        /// </summary>
        private GeneralOverviewFilterModel GetFilterFromInterface()
        {
            GeneralOverviewFilterModel generalOverviewFilterModel = new GeneralOverviewFilterModel();
            // DateTime is read directly from the editors. If an editor is cleared, its DateTime is
            // not a chosen date, so InitFilter is what guarantees both bounds are set.
            generalOverviewFilterModel.IndicatorYearStart =  dateEditIndicatorYearStart.DateTime;
            generalOverviewFilterModel.IndicatorYearEnd =  dateEditIndicatorYearEnd.DateTime;
            return generalOverviewFilterModel;
        }
        
        /// <summary>
        /// Each call creates a new service, so nothing on this instance survives to the next step
        /// of FilterGrid.
        /// </summary>
        private void UpdateGridBasedOnFilterselection(GeneralOverviewFilterModel filterSelection)
        {
            GeneralOverviewService generalOverviewService = new();
            // The return value is not used here. The call only updates the filtered state that
            // GetFilteredDataSource and SetPCOStartDate read afterwards.
            generalOverviewService.FilterGeneralOverviewDTO(filterSelection);
        }
        
        private void GetFilteredDataSource()
        {
            GeneralOverviewService generalOverviewService = new();
            // A new DataSource replaces all rows. The handlers stay attached to the view, so
            // bolding, colouring and double-click also apply to the new rows.
            gridControlGeneralOverview.DataSource = generalOverviewService.GetFilteredDataSource();
        }
        
        /// <summary>
        /// The filter is handed to one service instance and the data is read from a second one. The
        /// filtered state therefore lives outside the service object, and the filter has to be
        /// applied before the data source is fetched. SetPCOStartDate reads that same filtered
        /// result, so it must come last.
        /// </summary>
        private void FilterGrid()
        {
            GeneralOverviewFilterModel filterSelection = GetFilterFromInterface();
            UpdateGridBasedOnFilterselection(filterSelection);
            
            GetFilteredDataSource();
            SetPCOStartDate();
        }

        #endregion Filter

        /// <summary>
        /// Runs once, from the constructor. FilterGrid does not call it, so changing the date range
        /// never recomputes captions or widths. It must not be called again, because steps 167 and
        /// 168 attach handlers on each call.
        /// </summary>
        private void CustomizeGridView()
        {
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(bandedGridViewGeneralOverview);
            SetTudocPCOColumns();
            SetPCOColumns();
            LayoutUtilities.SetRowHeight(bandedGridViewGeneralOverview, 30);
            MakeCertainRowcellBold(bandedGridViewGeneralOverview);
            // Like the bold handler, DoubleClick gets one more subscriber on each call. A second
            // call would open every drill-down dialog twice.
            AddDoubleClickFunctionality(bandedGridViewGeneralOverview);
        }

        /// <summary>
        /// Called by the constructor and by the reset link. Each call fetches the general
        /// information once, rewrites the filter captions and the footnote, and puts both date
        /// editors back to the certified-year range.
        /// </summary>
        private void InitFilter()
        {
            GeneralInformationService generalInformationService = new();
            // This one model supplies both StartYearCertified and EndYearCertified, so the default
            // start and end come from the same read.
            GeneralInformationModel generalInformationModel = generalInformationService.GetGeneralInformationModel();
            
            layoutControlItemIndicatorYearStart.Text = ResourceGeneralOverview.label_Start;
            layoutControlItemIndicatorYearEnd.Text = ResourceGeneralOverview.label_End;
            
            labelHyperlinkResetFilterEQ.Text = ResourceGeneralOverview.button_ApplyFilter;
            labelControlPCOStudyStart.Text = ResourceGeneralOverview.label_StudyStartDate;
            labelControlCenterCases.Text = ResourceGeneralOverview.label_CenterCases;
            
            // The apply button's text comes from the conspicuity resources, not the
            // general-overview ones.
            simpleButtonApplyFilter.Text = ResourceConspicuities.button_ApplyFilter;
            labelHyperlinkResetFilterEQ.Text = ResourceConspicuities.label_HyperlinkResetFilter;
            // The footnote memo sits under the grid in the right-hand layout.
            memoEdit_footNote.Text = ResourceGeneralOverview.footNote;
            
            // The start date cannot go before 1 January of the first certified year. For example,
            // if StartYearCertified is N, the earliest and default start is 1 January of year N.
            dateEditIndicatorYearStart.Properties.MinValue = new DateTime(generalInformationModel.StartYearCertified,1,1);
            dateEditIndicatorYearStart.DateTime = new DateTime(generalInformationModel.StartYearCertified,1,1);
            
            // The default end is the last day of the last certified year, so the default range
            // covers whole calendar years from start to end.
            dateEditIndicatorYearEnd.DateTime = new DateTime(generalInformationModel.EndYearCertified,12,31);
        }

        /// <summary>
        /// The date is read from the filtered overview object returned by DataManager, not from the
        /// grid rows. It is only current after FilterGeneralOverviewDTO has run in the same filter
        /// pass.
        /// </summary>
        private void SetPCOStartDate()
        {
            DataManager dataManager = new DataManager();
            DateTime pcoStartDate = dataManager.GetGeneralOverviewFilteredDTO().PCOStudyStartDate;
            // DateTime.MinValue means no study start date is stored. The label shows blanks
            // instead of the first date DateTime can hold.
            labelControlPCOStartDate.Text = pcoStartDate != DateTime.MinValue ? pcoStartDate.ToShortDateString() : "  ";
        }

        /// <summary>
        /// Sets captions, centring and fixed widths for the total band. GetGeneralInformationModel
        /// is called again for each year caption, so the captions agree only while every call
        /// returns the same IndicatorYear.
        /// </summary>
        private void SetTudocPCOColumns()
        {
            GeneralInformationService generalInformationService = new();
            
            // The label column gets a blank header. Its cells hold the row labels that the bolding
            // and double-click code match on.
            gridColumnText_TudocPCO.Caption = " ";
            
            // Year captions come from IndicatorYear. With IndicatorYear = N, the columns read N+1,
            // N and N-1.
            gridColumnCurrentYear_Total.Caption = (generalInformationService.GetGeneralInformationModel().IndicatorYear + 1).ToString();
            bandedGridColumnIndicatorYear_Total.Caption = generalInformationService.GetGeneralInformationModel().IndicatorYear.ToString();
            bandedGridColumnPreIndicatorYear_Total.Caption = (generalInformationService.GetGeneralInformationModel().IndicatorYear - 1).ToString();
            // The "other years" column covers the five years before N-1. With IndicatorYear = N,
            // the caption reads "N-6 - N-2".
            gridColumnOtherYears_Total.Caption = $"{generalInformationService.GetGeneralInformationModel().IndicatorYear - 6} - {generalInformationService.GetGeneralInformationModel().IndicatorYear - 2}";
            gridColumnNonDeterminable_Total.Caption = ResourceGeneralOverview.col_NonDeterminable;
            gridColumnTotal_Total.Caption = ResourceGeneralOverview.col_Total;
            
            gridBandTudocPCO.Caption = ResourceGeneralOverview.band_Total;
            // This spacer column has no FieldName in the designer, so its cells stay blank, and
            // with an empty caption it shows only as a gap between the two bands.
            bandedGridColumn_Empty.Caption = string.Empty;

            // Word wrap lets long row labels break across lines within the fixed 280-wide label
            // column instead of being cut off.
            LayoutUtilities.SetWordWrapForColumn(gridColumnText_TudocPCO);
            LayoutUtilities.CenterTextInColumn(gridColumnCurrentYear_Total);
            LayoutUtilities.CenterTextInColumn(bandedGridColumnIndicatorYear_Total);
            LayoutUtilities.CenterTextInColumn(bandedGridColumnPreIndicatorYear_Total);
            LayoutUtilities.CenterTextInColumn(gridColumnOtherYears_Total);
            LayoutUtilities.CenterTextInColumn(gridColumnNonDeterminable_Total);
            LayoutUtilities.CenterTextInColumn(gridColumnTotal_Total);
            // The band caption is centred as well as the column headers, so the band label sits
            // over the middle of its columns.
            LayoutUtilities.CenterTextInColumn(gridBandTudocPCO);
            
            // Widths are fixed in code, and these values replace the widths set in the designer.
            LayoutUtilities.SetFixedColumnWidth(gridColumnText_TudocPCO, 280);
            LayoutUtilities.SetFixedColumnWidth(gridColumnCurrentYear_Total, 80);
            LayoutUtilities.SetFixedColumnWidth(gridColumnOtherYears_Total, 100);
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnIndicatorYear_Total, 80);
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnPreIndicatorYear_Total, 80);
            LayoutUtilities.SetFixedColumnWidth(gridColumnNonDeterminable_Total, 100);
            LayoutUtilities.SetFixedColumnWidth(gridColumnTotal_Total, 80);
        }

        /// <summary>
        /// The PCO band has no "other years" column. On screen its columns run analysis period,
        /// N+1, N, N-1, not determinable, total. That order comes from the band's Columns.Add calls
        /// in InitializeComponent, not from the order of the captions set here.
        /// </summary>
        private void SetPCOColumns()
        {
            GeneralInformationService generalInformationService = new();
            bandedGridColumnAnalysisPeriod_PCO.Caption = ResourceGeneralOverview.col_AnalysisPeriod;
            // The PCO band uses the same year arithmetic as the total band, so its captions line
            // up with the matching total columns.
            bandedGridColumnCurrentYear_PCO.Caption = (generalInformationService.GetGeneralInformationModel().IndicatorYear + 1).ToString();
            bandedGridColumnPreIndicatorYear_PCO.Caption = (generalInformationService.GetGeneralInformationModel().IndicatorYear - 1).ToString();
            bandedGridColumnIndicatorYear_PCO.Caption = generalInformationService.GetGeneralInformationModel().IndicatorYear.ToString();
            bandedGridColumnNonDeterminable_PCO.Caption = ResourceGeneralOverview.col_NonDeterminable;
            bandedGridColumnTotal.Caption = ResourceGeneralOverview.col_Total;
                        
            // Like the total band, the PCO band caption replaces the "#PCO" placeholder from the
            // designer.
            gridBandPCO.Caption = ResourceGeneralOverview.band_PCO;

            LayoutUtilities.CenterTextInColumn(bandedGridColumnAnalysisPeriod_PCO);
            LayoutUtilities.CenterTextInColumn(bandedGridColumnCurrentYear_PCO);
            LayoutUtilities.CenterTextInColumn(bandedGridColumnPreIndicatorYear_PCO);
            LayoutUtilities.CenterTextInColumn(bandedGridColumnIndicatorYear_PCO);
            LayoutUtilities.CenterTextInColumn(bandedGridColumnNonDeterminable_PCO);
            LayoutUtilities.CenterTextInColumn(bandedGridColumnTotal);
            LayoutUtilities.CenterTextInColumn(gridBandPCO);
            
            // The six fixed widths here add up to 520, since 100 + 80 + 80 + 80 + 100 + 80 = 520.
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnAnalysisPeriod_PCO, 100);
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnCurrentYear_PCO, 80);
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnPreIndicatorYear_PCO, 80);
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnIndicatorYear_PCO, 80);
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnNonDeterminable_PCO, 100);
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnTotal, 80);
        }
        
        /// <summary>
        /// Every call adds another handler, so this must run once per view.
        /// </summary>
        public void MakeCertainRowcellBold(GridView aGridview)
        {
            aGridview.RowCellStyle += gridViewGeneralOverview_RowCellStyle;
        }

        /// <summary>
        /// A row is bolded by matching the exact text in its first column against these resource
        /// strings. If a row label in the data differs from its resource text in any way, that row
        /// stays plain.
        /// </summary>
        private void gridViewGeneralOverview_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The name comes from a lambda, so renaming the property in the model is caught at
            // compile time. The designer still binds the label column with the literal
            // "TextFirstColumnHeader", and the two must stay equal.
            string dataTextField =
                PropertyUtils.GetPropertyName<GeneralOverviewModel>(m => m.TextFirstColumnHeader);
            // The sixteen labels are rebuilt on every RowCellStyle call, which fires for each
            // painted cell.
            List<string> rowNameList = new()
            {
                ResourceGeneralOverview.row_CaseDataTotal,
                ResourceGeneralOverview.row_CaseDataUnusable,
                ResourceGeneralOverview.row_CaseDataEvaluable,
                ResourceGeneralOverview.row_CaseDataNotEvaluable,
                ResourceGeneralOverview.row_CaseDataIncludedInBasicData,
                ResourceGeneralOverview.row_UsableCaseData,
                ResourceGeneralOverview.row_PotentialPCOPatients,
                ResourceGeneralOverview.row_PretherapeuticalQuestionnaire,
                ResourceGeneralOverview.row_AssignmentXML,
                ResourceGeneralOverview.row_PretherapeuticalParticipationRate,
                ResourceGeneralOverview.row_NoPretherapeuticQuestionnaire,
                ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter1Year,
                ResourceGeneralOverview.row_PosttherapeuticalParticipationRateAfter1Year,
                ResourceGeneralOverview.row_PosttherapeuticalQuestionnaireAfter2Years,
                ResourceGeneralOverview.row_PosttherapeuticalParticipationRateAfter2Years,
                ResourceGeneralOverview.row_PCOStudyStartDate

            };
            
            LayoutUtilities.MakeFontBoldInRows(sender, e, dataTextField, rowNameList);
        }
        
        private void AddDoubleClickFunctionality(GridView aGrid)
        {
            aGrid.DoubleClick += gridViewGeneralOverview_DoubleClick;
        }

        /// <summary>
        /// Double-click opens a drill-down for a count cell. The row is identified by its
        /// first-column text and the year by the clicked column's field name.
        /// </summary>
        private void gridViewGeneralOverview_DoubleClick(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to
            // bandedGridViewGeneralOverview, and a BandedGridView is a GridView.
            GridView view = (GridView)sender;
            // This cast assumes DoubleClick on a grid view delivers MouseEventArgs, so that the
            // click position can be hit-tested.
            GridHitInfo info = view.CalcHitInfo((e as MouseEventArgs).Location);
            // The formatted display text is tested, not the raw value. Both the empty/zero/percent
            // check and the PCO date match below therefore depend on how the grid formats the
            // cell.
            string cellText = view.GetFocusedDisplayText();
                        
            // Empty cells, zero counts and percentage cells have no patient list behind them, so
            // double-clicking them does nothing.
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(cellText)) 
            {
                // Clicks on headers, band captions or empty grid space are ignored. Only a hit
                // inside a row reaches the drill-down.
                if (info.InRow || info.InRowCell)
                {
                    // This is the same field-name lookup the bolding handler uses, so a row that
                    // bolds correctly is also found here.
                    string dataTextField =
                        PropertyUtils.GetPropertyName<GeneralOverviewModel>(m => m.TextFirstColumnHeader);
                    // The row label is taken from the focused row. Focus moves to the clicked row
                    // before DoubleClick fires, so this matches the hit row.
                    string rowNameText = view.GetRowCellValue(view.FocusedRowHandle, dataTextField).ToString();
                    // If no column was hit, "N/A" is passed to the service in place of a field
                    // name and caption.
                    string columnValue = info.Column == null ? "N/A" : info.Column.FieldName;
                    string columnHeader = info.Column == null ? "N/A" : info.Column.Caption;
                    List<string> rowNameList = new()
                    {
                        ResourceGeneralOverview.row_CaseDataIncomplete,
                        ResourceGeneralOverview.row_CalculationCategoryImpossible,
                        ResourceGeneralOverview.row_NoCenterCase
                    };
                    
                    // The wait form opens before any branch queries the service. It is closed at
                    // the end of the block once the chosen branch has finished.
                    FormUtilities.OpenWaitFormAndSetWaitCursor(this, false);
                    
                    // Labels are compared after Trim because row texts in the data may carry
                    // padding. These two rows open the conspicuity dialog with an error type
                    // instead of the plain patient list.
                    if (rowNameText.Trim() == ResourceGeneralOverview.row_CaseDataIncomplete)
                    {
                        // The service gets the untrimmed row label, while the dialog gets the
                        // trimmed one.
                        GeneralOverviewService generalOverviewService = new();
                        IPatientNamesModel patientNamesModel = generalOverviewService.GetPatientNames(rowNameText, columnValue, columnHeader);
                        // The conspicuity dialog is told which check to show through the error
                        // type, here the incomplete-case error. It also receives the patient and
                        // case ID list from the service result.
                        FormUtilities.OpenFlyoutGeneralOverviewConspicDialog(ParentForm, Constants.ErrorType.FirstValidation_CaseIncompleteError, rowNameText.Trim(), patientNamesModel.PatientAndCaseIDList);
                    }
                    else if (rowNameText.Trim() == ResourceGeneralOverview.row_NoCenterCase)
                    {
                        GeneralOverviewService generalOverviewService = new();
                        IPatientNamesModel patientNamesModel = generalOverviewService.GetPatientNames(rowNameText, columnValue, columnHeader);
                        // Same flow as the incomplete-case row, but with the no-centre-case error
                        // type.
                        FormUtilities.OpenFlyoutGeneralOverviewConspicDialog(ParentForm, Constants.ErrorType.FirstValidation_NoCenterCaseError, rowNameText.Trim(), patientNamesModel.PatientAndCaseIDList);
                    }
                    else if (rowNameText.Trim() == ResourceGeneralOverview.row_PCOStudyStartDate)
                    {
                        // A cell that shows the reference PCO start date, formatted exactly as
                        // dd.MM.yyyy, means no centre-specific date has been chosen, so the dialog
                        // for setting one opens. Any other date lists the patients tied to that
                        // start date. If the grid's date display format changes, this match fails.
                        if (cellText == Constants.RefferencePCOStartDate.ToString("dd.MM.yyyy"))
                        {
                            StudyStartDateForm studyStartDateForm = new();
                            studyStartDateForm.StartPosition = FormStartPosition.CenterScreen;
                            // ShowDialog blocks, so the wait-form close at the end of the block
                            // runs only after this dialog is closed.
                            studyStartDateForm.ShowDialog();
                        }
                        else
                        {
                            GeneralOverviewService generalOverviewService = new();
                            // For this row the caption passed to the service is the study-start
                            // patient label, not the column header.
                            IPatientNamesModel patientNamesModel = generalOverviewService.GetPatientNames(rowNameText, columnValue, ResourceGeneralOverview.row_PCOStudyStartPatient);
                            FormUtilities.OpenFlyoutDialog(patientNamesModel, ParentForm);
                        }
                        
                    }
                    else
                    {
                        // Every other row with a usable count lands here. The clicked column's
                        // field name and caption tell the service which year or period to list.
                        GeneralOverviewService generalOverviewService = new();
                        IPatientNamesModel patientNamesModel = generalOverviewService.GetPatientNames(rowNameText, columnValue, columnHeader);
                        FormUtilities.OpenFlyoutDialog(patientNamesModel, ParentForm);
                    }
                    
                    // Restores the default cursor after whichever branch ran.
                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                }
            }
        }
        
        #region Eventhandler

        /// <summary>
        /// Reset restores the certified-year defaults first and then filters again, so the grid
        /// matches the defaults that are now shown.
        /// </summary>
        private void labelHyperlinkResetFilterEQ_Click(object sender, EventArgs e)
        {
            InitFilter();
            FilterGrid();
        }

        private void simpleButtonApplyFilter_Click(object sender, EventArgs e)
        {
            // Reads the editors exactly as the user left them. Unlike the reset link, it does not
            // restore defaults first.
            FilterGrid();
        }

        #endregion Eventhandler
        
        /// <summary>
        /// The colouring runs as its own RowCellStyle subscriber next to the bolding one. Each
        /// painted cell goes through both, in the order the handlers were attached.
        /// </summary>
        private void ColorCells_Official(GridView aGrid)
        {
            aGrid.RowCellStyle += bandedGridViewGeneralOverview_RowCellStyle;
        }
        
        /// <summary>
        /// This runs for every painted cell, and the colour depends on the analysis-period logic in
        /// LayoutUtilities.
        /// </summary>
        private void bandedGridViewGeneralOverview_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A new LayoutUtilities is made for every painted cell, so the colouring logic cannot
            // keep state between cells through this instance.
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            layoutUtilities.ColorCellsBasedOnAnalysisPeriod(sender, e);
        }

        

        protected override void Dispose(bool disposing)
        {
            // With disposing true, the component container is released first, and then the base
            // form disposes its child controls.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a split container whose left panel, fixed at 350 and collapsible, holds
        /// the filter group, and whose right panel holds the grid above the footnote. Each column's
        /// FieldName binds it to a property of the row model, and the reset link and apply button
        /// are wired to their click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlPCOStartDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCenterCases = new DevExpress.XtraEditors.LabelControl();
            this.labelHyperlinkResetFilterEQ = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.simpleButtonApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditIndicatorYearEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditIndicatorYearStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControlPCOStudyStart = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIndicatorYearStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIndicatorYearEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFilterReset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStudyStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPCOStudyStartDateText = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlGeneralOverview = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewGeneralOverview = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandTudocPCO = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnText_TudocPCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnCurrentYear_Total = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnIndicatorYear_Total = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPreIndicatorYear_Total = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnOtherYears_Total = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnNonDeterminable_Total = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnTotal_Total = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandEmpty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_Empty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandPCO = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnAnalysisPeriod_PCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCurrentYear_PCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnIndicatorYear_PCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnPreIndicatorYear_PCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnNonDeterminable_PCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.memoEdit_footNote = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel2)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStudyStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPCOStudyStartDateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewGeneralOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_footNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSplitContainer1
            // 
            this.gridSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSplitContainer1.Grid = null;
            this.gridSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            this.gridSplitContainer1.Size = new System.Drawing.Size(1077, 753);
            this.gridSplitContainer1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Controls.Add(this.splitterControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1077, 753);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(12, 12);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1053, 729);
            this.splitContainerControl1.SplitterPosition = 350;
            this.splitContainerControl1.TabIndex = 6;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.groupControl1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(350, 729);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl4);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(322, 705);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Filter";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.labelControlPCOStartDate);
            this.layoutControl4.Controls.Add(this.labelControlCenterCases);
            this.layoutControl4.Controls.Add(this.labelHyperlinkResetFilterEQ);
            this.layoutControl4.Controls.Add(this.simpleButtonApplyFilter);
            this.layoutControl4.Controls.Add(this.dateEditIndicatorYearEnd);
            this.layoutControl4.Controls.Add(this.dateEditIndicatorYearStart);
            this.layoutControl4.Controls.Add(this.labelControlPCOStudyStart);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 23);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(320, 209, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(318, 680);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // labelControlPCOStartDate
            // 
            this.labelControlPCOStartDate.Location = new System.Drawing.Point(115, 63);
            this.labelControlPCOStartDate.Name = "labelControlPCOStartDate";
            this.labelControlPCOStartDate.Size = new System.Drawing.Size(72, 13);
            this.labelControlPCOStartDate.StyleController = this.layoutControl4;
            this.labelControlPCOStartDate.TabIndex = 35;
            this.labelControlPCOStartDate.Text = "#pcoStartDate";
            // 
            // labelControlCenterCases
            // 
            this.labelControlCenterCases.Location = new System.Drawing.Point(12, 12);
            this.labelControlCenterCases.Name = "labelControlCenterCases";
            this.labelControlCenterCases.Size = new System.Drawing.Size(73, 13);
            this.labelControlCenterCases.StyleController = this.layoutControl4;
            this.labelControlCenterCases.TabIndex = 34;
            this.labelControlCenterCases.Text = "#Center Cases";
            // 
            // labelHyperlinkResetFilterEQ
            // 
            this.labelHyperlinkResetFilterEQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHyperlinkResetFilterEQ.Location = new System.Drawing.Point(12, 629);
            this.labelHyperlinkResetFilterEQ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelHyperlinkResetFilterEQ.Name = "labelHyperlinkResetFilterEQ";
            this.labelHyperlinkResetFilterEQ.Size = new System.Drawing.Size(90, 13);
            this.labelHyperlinkResetFilterEQ.StyleController = this.layoutControl4;
            this.labelHyperlinkResetFilterEQ.TabIndex = 30;
            this.labelHyperlinkResetFilterEQ.Text = "Filter zurücksetzen";
            this.labelHyperlinkResetFilterEQ.Click += new System.EventHandler(this.labelHyperlinkResetFilterEQ_Click);
            // 
            // simpleButtonApplyFilter
            // 
            this.simpleButtonApplyFilter.Location = new System.Drawing.Point(12, 646);
            this.simpleButtonApplyFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButtonApplyFilter.Name = "simpleButtonApplyFilter";
            this.simpleButtonApplyFilter.Size = new System.Drawing.Size(294, 22);
            this.simpleButtonApplyFilter.StyleController = this.layoutControl4;
            this.simpleButtonApplyFilter.TabIndex = 29;
            this.simpleButtonApplyFilter.Text = "#apply filter";
            this.simpleButtonApplyFilter.Click += new System.EventHandler(this.simpleButtonApplyFilter_Click);
            // 
            // dateEditIndicatorYearEnd
            // 
            this.dateEditIndicatorYearEnd.EditValue = null;
            this.dateEditIndicatorYearEnd.Location = new System.Drawing.Point(202, 29);
            this.dateEditIndicatorYearEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditIndicatorYearEnd.Name = "dateEditIndicatorYearEnd";
            this.dateEditIndicatorYearEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditIndicatorYearEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditIndicatorYearEnd.Size = new System.Drawing.Size(104, 20);
            this.dateEditIndicatorYearEnd.StyleController = this.layoutControl4;
            this.dateEditIndicatorYearEnd.TabIndex = 10;
            // 
            // dateEditIndicatorYearStart
            // 
            this.dateEditIndicatorYearStart.EditValue = null;
            this.dateEditIndicatorYearStart.Location = new System.Drawing.Point(55, 29);
            this.dateEditIndicatorYearStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditIndicatorYearStart.Name = "dateEditIndicatorYearStart";
            this.dateEditIndicatorYearStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditIndicatorYearStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditIndicatorYearStart.Properties.MaxValue = System.DateTime.MaxValue;
            this.dateEditIndicatorYearStart.Size = new System.Drawing.Size(100, 20);
            this.dateEditIndicatorYearStart.StyleController = this.layoutControl4;
            this.dateEditIndicatorYearStart.TabIndex = 9;
            // 
            // labelControlPCOStudyStart
            // 
            this.labelControlPCOStudyStart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlPCOStudyStart.Appearance.Options.UseFont = true;
            this.labelControlPCOStudyStart.Location = new System.Drawing.Point(12, 63);
            this.labelControlPCOStudyStart.Name = "labelControlPCOStudyStart";
            this.labelControlPCOStudyStart.Size = new System.Drawing.Size(99, 13);
            this.labelControlPCOStudyStart.StyleController = this.layoutControl4;
            this.labelControlPCOStudyStart.TabIndex = 34;
            this.labelControlPCOStudyStart.Text = "#PCO Study Start";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIndicatorYearStart,
            this.layoutControlItemIndicatorYearEnd,
            this.layoutControlItem16,
            this.layoutControlItemFilterReset,
            this.layoutControlItem1,
            this.layoutControlItemStudyStart,
            this.layoutControlItemPCOStudyStartDateText,
            this.emptySpaceItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(318, 680);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItemIndicatorYearStart
            // 
            this.layoutControlItemIndicatorYearStart.Control = this.dateEditIndicatorYearStart;
            this.layoutControlItemIndicatorYearStart.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemIndicatorYearStart.Name = "layoutControlItemIndicatorYearStart";
            this.layoutControlItemIndicatorYearStart.Size = new System.Drawing.Size(147, 24);
            this.layoutControlItemIndicatorYearStart.Text = "#start";
            this.layoutControlItemIndicatorYearStart.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItemIndicatorYearEnd
            // 
            this.layoutControlItemIndicatorYearEnd.Control = this.dateEditIndicatorYearEnd;
            this.layoutControlItemIndicatorYearEnd.Location = new System.Drawing.Point(147, 17);
            this.layoutControlItemIndicatorYearEnd.Name = "layoutControlItemIndicatorYearEnd";
            this.layoutControlItemIndicatorYearEnd.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItemIndicatorYearEnd.Text = "#end";
            this.layoutControlItemIndicatorYearEnd.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.simpleButtonApplyFilter;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 634);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItemFilterReset
            // 
            this.layoutControlItemFilterReset.Control = this.labelHyperlinkResetFilterEQ;
            this.layoutControlItemFilterReset.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItemFilterReset.Location = new System.Drawing.Point(0, 617);
            this.layoutControlItemFilterReset.Name = "layoutControlItemFilterReset";
            this.layoutControlItemFilterReset.Size = new System.Drawing.Size(298, 17);
            this.layoutControlItemFilterReset.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFilterReset.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControlCenterCases;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "item0";
            this.layoutControlItem1.Size = new System.Drawing.Size(298, 17);
            this.layoutControlItem1.Text = "#Center Cases";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemStudyStart
            // 
            this.layoutControlItemStudyStart.Control = this.labelControlPCOStudyStart;
            this.layoutControlItemStudyStart.CustomizationFormText = "#Center Cases";
            this.layoutControlItemStudyStart.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemStudyStart.Name = "layoutControlItemStudyStart";
            this.layoutControlItemStudyStart.Size = new System.Drawing.Size(103, 17);
            this.layoutControlItemStudyStart.Text = "#PCO Study Start";
            this.layoutControlItemStudyStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStudyStart.TextVisible = false;
            // 
            // layoutControlItemPCOStudyStartDateText
            // 
            this.layoutControlItemPCOStudyStartDateText.Control = this.labelControlPCOStartDate;
            this.layoutControlItemPCOStudyStartDateText.Location = new System.Drawing.Point(103, 51);
            this.layoutControlItemPCOStudyStartDateText.Name = "layoutControlItemPCOStudyStartDateText";
            this.layoutControlItemPCOStudyStartDateText.Size = new System.Drawing.Size(195, 17);
            this.layoutControlItemPCOStudyStartDateText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPCOStudyStartDateText.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 41);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(256, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(256, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Size = new System.Drawing.Size(298, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 68);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(298, 549);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(346, 729);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(326, 709);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControlGeneralOverview);
            this.layoutControl2.Controls.Add(this.memoEdit_footNote);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(697, 729);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControlGeneralOverview
            // 
            this.gridControlGeneralOverview.Location = new System.Drawing.Point(12, 12);
            this.gridControlGeneralOverview.MainView = this.bandedGridViewGeneralOverview;
            this.gridControlGeneralOverview.Name = "gridControlGeneralOverview";
            this.gridControlGeneralOverview.Size = new System.Drawing.Size(673, 669);
            this.gridControlGeneralOverview.TabIndex = 4;
            this.gridControlGeneralOverview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewGeneralOverview});
            // 
            // bandedGridViewGeneralOverview
            // 
            this.bandedGridViewGeneralOverview.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandTudocPCO,
            this.gridBandEmpty,
            this.gridBandPCO});
            this.bandedGridViewGeneralOverview.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnText_TudocPCO,
            this.gridColumnCurrentYear_Total,
            this.bandedGridColumnIndicatorYear_Total,
            this.bandedGridColumnPreIndicatorYear_Total,
            this.gridColumnOtherYears_Total,
            this.gridColumnNonDeterminable_Total,
            this.gridColumnTotal_Total,
            this.bandedGridColumn_Empty,
            this.bandedGridColumnAnalysisPeriod_PCO,
            this.bandedGridColumnCurrentYear_PCO,
            this.bandedGridColumnIndicatorYear_PCO,
            this.bandedGridColumnPreIndicatorYear_PCO,
            this.bandedGridColumnNonDeterminable_PCO,
            this.bandedGridColumnTotal});
            this.bandedGridViewGeneralOverview.GridControl = this.gridControlGeneralOverview;
            this.bandedGridViewGeneralOverview.Name = "bandedGridViewGeneralOverview";
            this.bandedGridViewGeneralOverview.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.bandedGridViewGeneralOverview_RowCellStyle);
            // 
            // gridBandTudocPCO
            // 
            this.gridBandTudocPCO.Caption = "#ALL";
            this.gridBandTudocPCO.Columns.Add(this.gridColumnText_TudocPCO);
            this.gridBandTudocPCO.Columns.Add(this.gridColumnCurrentYear_Total);
            this.gridBandTudocPCO.Columns.Add(this.bandedGridColumnIndicatorYear_Total);
            this.gridBandTudocPCO.Columns.Add(this.bandedGridColumnPreIndicatorYear_Total);
            this.gridBandTudocPCO.Columns.Add(this.gridColumnOtherYears_Total);
            this.gridBandTudocPCO.Columns.Add(this.gridColumnNonDeterminable_Total);
            this.gridBandTudocPCO.Columns.Add(this.gridColumnTotal_Total);
            this.gridBandTudocPCO.Name = "gridBandTudocPCO";
            this.gridBandTudocPCO.VisibleIndex = 0;
            this.gridBandTudocPCO.Width = 739;
            // 
            // gridColumnText_TudocPCO
            // 
            this.gridColumnText_TudocPCO.Caption = "#EmptyString";
            this.gridColumnText_TudocPCO.FieldName = "TextFirstColumnHeader";
            this.gridColumnText_TudocPCO.Name = "gridColumnText_TudocPCO";
            this.gridColumnText_TudocPCO.Visible = true;
            this.gridColumnText_TudocPCO.Width = 146;
            // 
            // gridColumnCurrentYear_Total
            // 
            this.gridColumnCurrentYear_Total.Caption = "#Current Year";
            this.gridColumnCurrentYear_Total.FieldName = "CurrentYear_Total";
            this.gridColumnCurrentYear_Total.Name = "gridColumnCurrentYear_Total";
            this.gridColumnCurrentYear_Total.Visible = true;
            this.gridColumnCurrentYear_Total.Width = 97;
            // 
            // bandedGridColumnIndicatorYear_Total
            // 
            this.bandedGridColumnIndicatorYear_Total.Caption = "#Indicator Year";
            this.bandedGridColumnIndicatorYear_Total.FieldName = "IndicatorYear_Total";
            this.bandedGridColumnIndicatorYear_Total.Name = "bandedGridColumnIndicatorYear_Total";
            this.bandedGridColumnIndicatorYear_Total.Visible = true;
            this.bandedGridColumnIndicatorYear_Total.Width = 106;
            // 
            // bandedGridColumnPreIndicatorYear_Total
            // 
            this.bandedGridColumnPreIndicatorYear_Total.Caption = "#PreIndicator Year";
            this.bandedGridColumnPreIndicatorYear_Total.FieldName = "PreIndicatorYear_Total";
            this.bandedGridColumnPreIndicatorYear_Total.Name = "bandedGridColumnPreIndicatorYear_Total";
            this.bandedGridColumnPreIndicatorYear_Total.Visible = true;
            // 
            // gridColumnOtherYears_Total
            // 
            this.gridColumnOtherYears_Total.Caption = "#Other Years";
            this.gridColumnOtherYears_Total.FieldName = "OtherYears_Total";
            this.gridColumnOtherYears_Total.Name = "gridColumnOtherYears_Total";
            this.gridColumnOtherYears_Total.Visible = true;
            this.gridColumnOtherYears_Total.Width = 61;
            // 
            // gridColumnNonDeterminable_Total
            // 
            this.gridColumnNonDeterminable_Total.Caption = "#Non determinable";
            this.gridColumnNonDeterminable_Total.FieldName = "NonDeterminable_Total";
            this.gridColumnNonDeterminable_Total.Name = "gridColumnNonDeterminable_Total";
            this.gridColumnNonDeterminable_Total.Visible = true;
            this.gridColumnNonDeterminable_Total.Width = 61;
            // 
            // gridColumnTotal_Total
            // 
            this.gridColumnTotal_Total.Caption = "#Total";
            this.gridColumnTotal_Total.FieldName = "NumberTotal_Total";
            this.gridColumnTotal_Total.Name = "gridColumnTotal_Total";
            this.gridColumnTotal_Total.Visible = true;
            this.gridColumnTotal_Total.Width = 193;
            // 
            // gridBandEmpty
            // 
            this.gridBandEmpty.Columns.Add(this.bandedGridColumn_Empty);
            this.gridBandEmpty.Name = "gridBandEmpty";
            this.gridBandEmpty.VisibleIndex = 1;
            this.gridBandEmpty.Width = 78;
            // 
            // bandedGridColumn_Empty
            // 
            this.bandedGridColumn_Empty.Caption = "#Empty";
            this.bandedGridColumn_Empty.Name = "bandedGridColumn_Empty";
            this.bandedGridColumn_Empty.Visible = true;
            this.bandedGridColumn_Empty.Width = 78;
            // 
            // gridBandPCO
            // 
            this.gridBandPCO.Caption = "#PCO";
            this.gridBandPCO.Columns.Add(this.bandedGridColumnAnalysisPeriod_PCO);
            this.gridBandPCO.Columns.Add(this.bandedGridColumnCurrentYear_PCO);
            this.gridBandPCO.Columns.Add(this.bandedGridColumnIndicatorYear_PCO);
            this.gridBandPCO.Columns.Add(this.bandedGridColumnPreIndicatorYear_PCO);
            this.gridBandPCO.Columns.Add(this.bandedGridColumnNonDeterminable_PCO);
            this.gridBandPCO.Columns.Add(this.bandedGridColumnTotal);
            this.gridBandPCO.Name = "gridBandPCO";
            this.gridBandPCO.VisibleIndex = 2;
            this.gridBandPCO.Width = 435;
            // 
            // bandedGridColumnAnalysisPeriod_PCO
            // 
            this.bandedGridColumnAnalysisPeriod_PCO.Caption = "#Analysis Period";
            this.bandedGridColumnAnalysisPeriod_PCO.FieldName = "AnalysisPeriod_PCO";
            this.bandedGridColumnAnalysisPeriod_PCO.Name = "bandedGridColumnAnalysisPeriod_PCO";
            this.bandedGridColumnAnalysisPeriod_PCO.Visible = true;
            this.bandedGridColumnAnalysisPeriod_PCO.Width = 78;
            // 
            // bandedGridColumnCurrentYear_PCO
            // 
            this.bandedGridColumnCurrentYear_PCO.Caption = "#Current Year";
            this.bandedGridColumnCurrentYear_PCO.FieldName = "CurrentYear_PCO";
            this.bandedGridColumnCurrentYear_PCO.Name = "bandedGridColumnCurrentYear_PCO";
            this.bandedGridColumnCurrentYear_PCO.Visible = true;
            this.bandedGridColumnCurrentYear_PCO.Width = 78;
            // 
            // bandedGridColumnIndicatorYear_PCO
            // 
            this.bandedGridColumnIndicatorYear_PCO.Caption = "#Indicator Year";
            this.bandedGridColumnIndicatorYear_PCO.FieldName = "IndicatorYear_PCO";
            this.bandedGridColumnIndicatorYear_PCO.Name = "bandedGridColumnIndicatorYear_PCO";
            this.bandedGridColumnIndicatorYear_PCO.Visible = true;
            this.bandedGridColumnIndicatorYear_PCO.Width = 38;
            // 
            // bandedGridColumnPreIndicatorYear_PCO
            // 
            this.bandedGridColumnPreIndicatorYear_PCO.Caption = "#PreIndicator Year PCO";
            this.bandedGridColumnPreIndicatorYear_PCO.FieldName = "PreIndicatorYear_PCO";
            this.bandedGridColumnPreIndicatorYear_PCO.Name = "bandedGridColumnPreIndicatorYear_PCO";
            this.bandedGridColumnPreIndicatorYear_PCO.Visible = true;
            // 
            // bandedGridColumnNonDeterminable_PCO
            // 
            this.bandedGridColumnNonDeterminable_PCO.Caption = "#Non Determinable";
            this.bandedGridColumnNonDeterminable_PCO.FieldName = "NonDeterminable_PCO";
            this.bandedGridColumnNonDeterminable_PCO.Name = "bandedGridColumnNonDeterminable_PCO";
            this.bandedGridColumnNonDeterminable_PCO.Visible = true;
            this.bandedGridColumnNonDeterminable_PCO.Width = 78;
            // 
            // bandedGridColumnTotal
            // 
            this.bandedGridColumnTotal.Caption = "#Total";
            this.bandedGridColumnTotal.FieldName = "Total_PCO";
            this.bandedGridColumnTotal.Name = "bandedGridColumnTotal";
            this.bandedGridColumnTotal.Visible = true;
            this.bandedGridColumnTotal.Width = 88;
            // 
            // memoEdit_footNote
            // 
            this.memoEdit_footNote.Location = new System.Drawing.Point(12, 685);
            this.memoEdit_footNote.Name = "memoEdit_footNote";
            this.memoEdit_footNote.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.memoEdit_footNote.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit_footNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit_footNote.Size = new System.Drawing.Size(673, 32);
            this.memoEdit_footNote.StyleController = this.layoutControl2;
            this.memoEdit_footNote.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(697, 729);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlGeneralOverview;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(677, 673);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memoEdit_footNote;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 673);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(677, 36);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(9, 248);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(10, 3);
            this.splitterControl1.TabIndex = 5;
            this.splitterControl1.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1077, 753);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.splitContainerControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1057, 733);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // GeneralOverviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 753);
            this.Controls.Add(this.layoutControl1);
            this.Name = "GeneralOverviewForm";
            this.Text = "General overview";
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIndicatorYearStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStudyStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPCOStudyStartDateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewGeneralOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_footNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
    } }
