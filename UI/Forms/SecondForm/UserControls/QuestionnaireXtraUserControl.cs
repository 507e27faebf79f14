/*
 * Shows questionnaire statistics in a banded grid: a text column, then paired number and percent
 * columns for each follow-up interval and a total. The constructor stores the year, builds the
 * designer layout, then fills the grid. It loads rows from QuestionnaireService into a binding
 * list, replaces the designer's placeholder captions with resource strings, binds each column to a
 * QuestionnaireModel property, applies shared LayoutUtilities formatting and attaches RowCellStyle
 * and DoubleClick handlers. The binding list is shared state: the grid displays it and the
 * gray-background handler reads it on every cell style event. A double-click on a qualifying cell
 * opens a flyout built from QuestionnaireService.GetPatientNames for that row and column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OP.BusinessLayer.Model.Survey;
using OP.BusinessLayer.Service.Survey;
using OP.CustomResources.ResourceFiles.Survey.Questionaire;
using OP.UI.Support;
using OP.Util;

namespace OP.UI.Forms.SecondForm.UserControls
{
    public partial class QuestionnaireXtraUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Serves both as the grid's data source and as the input the cell-coloring handler reads.
        /// It is replaced each time InitializeTabPage_QuestionnaireIndicatorYear runs.
        /// </summary>
        private BindingList<QuestionnaireModel> _questionnaireGridIndicatorYearDS;
        /// <summary>
        /// Appended to the first column's caption. It is set before InitializeComponent so the
        /// value is ready when the grid is configured.
        /// </summary>
        private int _indicatorYear;

        #endregion

        #region Constructor

        /// <summary>
        /// The order of these three steps matters. InitializeComponent must create the columns,
        /// bands and view before IninializeMyComponent sets their captions, field names and
        /// handlers. _indicatorYear must already hold its value when the first caption is built.
        /// </summary>
        public QuestionnaireXtraUserControl(int indicatorYear)
        {
            _indicatorYear = indicatorYear;
            InitializeComponent();
            IninializeMyComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The constructor already calls this once. Each later call reloads the data and attaches
        /// the RowCellStyle and DoubleClick handlers again.
        /// </summary>
        public void IninializeMyComponent()
        {
            InitializeTabPage_QuestionnaireIndicatorYear();
        }

        /// <summary>
        /// Loads the rows, then configures the grid in this order: data source, column captions,
        /// band captions, field bindings, shared layout settings and event handlers.
        /// </summary>
        public void InitializeTabPage_QuestionnaireIndicatorYear()
        {

            var service = new QuestionnaireService();
            // The rows are always loaded for the IndicatorYear constant. _indicatorYear only
            // feeds the caption of the first column, so changing it does not change which rows
            // appear.
            _questionnaireGridIndicatorYearDS = service.GetDataSourceBasedOnQuestionnaireYear
                (ConstantsQuestionnaire.QuestionnaireYear.IndicatorYear);

            //Datasource
            gridControlQuestionnaireIndicatorYear.DataSource = _questionnaireGridIndicatorYearDS;

            //Kopfzeilen
            bandedGridColumnTextFirstColumnHeader.Caption = String.Format("{0}{1}",
                ResourceQuestionnaire.col_CaseRecords, _indicatorYear);

            // A chained assignment evaluates right to left, so the single col_Number resource
            // string reaches all thirteen number columns. These columns run from Pretherapeutic
            // through 10Years plus Total.
            bandedGridColumnPretherapeuticNumber.Caption =
            bandedGridColumn6MonthsNumber.Caption =
            bandedGridColumn1YearNumber.Caption =
            bandedGridColumn2YearsNumber.Caption =
            bandedGridColumn3YearsNumber.Caption =
            bandedGridColumn4YearsNumber.Caption =
            bandedGridColumn5YearsNumber.Caption =
            bandedGridColumn6YearsNumber.Caption =
            bandedGridColumn7YearsNumber.Caption =
            bandedGridColumn8YearsNumber.Caption =
            bandedGridColumn9YearsNumber.Caption =
            bandedGridColumn10YearsNumber.Caption =
            bandedGridColumnTotalNumber.Caption = ResourceQuestionnaire.col_Number;

            // Same chained pattern: every percent column, including Total, gets the col_InProcent
            // caption.
            bandedGridColumnPretherapeuticProcent.Caption =
            bandedGridColumn6MonthsProcent.Caption =
            bandedGridColumn1YearProcent.Caption =
            bandedGridColumn2YearsProcent.Caption =
            bandedGridColumn3YearsProcent.Caption =
            bandedGridColumn4YearsProcent.Caption =
            bandedGridColumn5YearsProcent.Caption =
            bandedGridColumn6YearsProcent.Caption =
            bandedGridColumn7YearsProcent.Caption =
            bandedGridColumn8YearsProcent.Caption =
            bandedGridColumn9YearsProcent.Caption =
            bandedGridColumn10YearsProcent.Caption =
            bandedGridColumnTotalProcent.Caption = ResourceQuestionnaire.col_InProcent;

            //GridBandsBezeichnungen
            gridBandPretherapeutic.Caption = ResourceQuestionnaire.col_Pretherapeutic;
            // These band captions replace the "#..." placeholders set in the designer. gridBand1
            // above the text column keeps no caption, and the hidden gridBand2 and gridBand3 are
            // not touched.
            gridBand6Months.Caption = ResourceQuestionnaire.col_6Months;
            gridBand1Year.Caption = ResourceQuestionnaire.col_1Year;
            gridBand2Years.Caption = ResourceQuestionnaire.col_2Years;
            gridBand3Years.Caption = ResourceQuestionnaire.col_3Years;
            gridBand4Years.Caption = ResourceQuestionnaire.col_4Years;
            gridBand5Years.Caption = ResourceQuestionnaire.col_5Years;
            gridBand6Years.Caption = ResourceQuestionnaire.col_6Years;
            gridBand7Years.Caption = ResourceQuestionnaire.col_7Years;
            gridBand8Years.Caption = ResourceQuestionnaire.col_8Years;
            gridBand9Years.Caption = ResourceQuestionnaire.col_9Years;
            gridBand10Years.Caption = ResourceQuestionnaire.col_10Years;
            gridBandTotal.Caption = ResourceQuestionnaire.col_Total;

            //FieldNames
            bandedGridColumnTextFirstColumnHeader.FieldName = 
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.TextFirstColumnHeader);

            // Each number column is bound through a lambda on QuestionnaireModel, so renaming a
            // model property shows up as a compile error rather than a column bound to a missing
            // field.
            bandedGridColumnPretherapeuticNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberPretherapeutic);
            bandedGridColumn6MonthsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberSixMonths);
            bandedGridColumn1YearNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberOneYear);
            bandedGridColumn2YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberTwoYears);
            bandedGridColumn3YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberThreeYears);
            bandedGridColumn4YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberFourYears);
            bandedGridColumn5YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberFiveYears);
            bandedGridColumn6YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberSixYears);
            bandedGridColumn7YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberSevenYears);
            bandedGridColumn8YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberEightYears);
            bandedGridColumn9YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberNineYears);
            bandedGridColumn10YearsNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberTenYears);
            bandedGridColumnTotalNumber.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.NumberTotal);

            // Percent columns bind to the Procent* properties. The designer places each one in the
            // same band as its Number column, so each band shows a count and a percentage side by
            // side.
            bandedGridColumnPretherapeuticProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentPretherapeutic);
            bandedGridColumn6MonthsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentSixMonths);
            bandedGridColumn1YearProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentOneYear);
            bandedGridColumn2YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentTwoYears);
            bandedGridColumn3YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentThreeYears);
            bandedGridColumn4YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentFourYears);
            bandedGridColumn5YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentFiveYears);
            bandedGridColumn6YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentSixYears);
            bandedGridColumn7YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentSevenYears);
            bandedGridColumn8YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentEightYears);
            bandedGridColumn9YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentNineYears);
            bandedGridColumn10YearsProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentTenYears);
            bandedGridColumnTotalProcent.FieldName =
                PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.ProcentTotal);


            // These helpers work on the whole view after the columns have their field names and
            // captions.
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(bandedGridViewQuestionnaireIndicatorYear);

            LayoutUtilities.WordWrapHeaderText(bandedGridViewQuestionnaireIndicatorYear);


            //WordWrapForColumn
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumnTextFirstColumnHeader);

            //Center HeaderText
            LayoutUtilities.CenterAllHeadersAndColumns(bandedGridViewQuestionnaireIndicatorYear);


            //FixedColumnsWidth
            LayoutUtilities.SetFixedColumnWidth(bandedGridColumnTextFirstColumnHeader, 100);

            //GridBandOnMiddle
            LayoutUtilities.WrapCenterGridBands(gridBandPretherapeutic);
            // Every captioned interval band and the Total band go through WrapCenterGridBands.
            // gridBand1, gridBand2 and gridBand3 are not passed.
            LayoutUtilities.WrapCenterGridBands(gridBand6Months);
            LayoutUtilities.WrapCenterGridBands(gridBand1Year);
            LayoutUtilities.WrapCenterGridBands(gridBand2Years);
            LayoutUtilities.WrapCenterGridBands(gridBand3Years);
            LayoutUtilities.WrapCenterGridBands(gridBand4Years);
            LayoutUtilities.WrapCenterGridBands(gridBand5Years);
            LayoutUtilities.WrapCenterGridBands(gridBand6Years);
            LayoutUtilities.WrapCenterGridBands(gridBand7Years);
            LayoutUtilities.WrapCenterGridBands(gridBand8Years);
            LayoutUtilities.WrapCenterGridBands(gridBand9Years);
            LayoutUtilities.WrapCenterGridBands(gridBand10Years);
            LayoutUtilities.WrapCenterGridBands(gridBandTotal);

            //MyFunctions
            MakeCertainRowCellBold(bandedGridViewQuestionnaireIndicatorYear);
            // This adds a second RowCellStyle handler next to the bold-font one. Both run for
            // every cell, in the order they were subscribed.
            ColorCells_Questionnaire(bandedGridViewQuestionnaireIndicatorYear);

            // The handler is attached to the view, not the GridControl, so its sender is the
            // GridView it casts to.
            AddDoubleClickFunctionalityGridView_QuestionnaireIndicatorYear(bandedGridViewQuestionnaireIndicatorYear);
        }

        private void ColorCells_Questionnaire(GridView aGrid)
        {
            // The handler runs on each RowCellStyle event, which the view raises per cell while
            // drawing.
            aGrid.RowCellStyle += gridViewQuestionnaire_RowCellStyle;
        }
        private void gridViewQuestionnaire_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A new LayoutUtilities instance is created for every cell event. The helper gets the
            // shared row list and the event args, and it decides per cell whether to change the
            // background.
            var layoutUtilities = new LayoutUtilities();
            layoutUtilities.ColorBackgroundCellsToGrayAtQuestionnaire(_questionnaireGridIndicatorYearDS, e);
        }

        /// <summary>
        /// Plant die Formattierung für den Gridview.
        /// </summary>
        public void MakeCertainRowCellBold(GridView aGridView)
        {
            // SetRowCellStyle then runs for every cell this view draws.
            aGridView.RowCellStyle += SetRowCellStyle;
        }

        /// <summary>
        /// Call from Methode MakeCertainRowCellBold.
        /// </summary>
        private void SetRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The field name and match list are rebuilt on every cell event. Rows whose
            // TextFirstColumnHeader value is checked by MakeFontBoldInRows against these two
            // resource strings are drawn in bold.
            var fieldname = PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.TextFirstColumnHeader);
            List<string> containtStrings = new List<string>
            {
                ResourceQuestionnaire.category_TotalCasesRecyclable,
                ResourceQuestionnaire.category_Return
            };

            // Receives sender, so the helper works on whichever view raised the event.
            LayoutUtilities.MakeFontBoldInRows(sender, e, fieldname, containtStrings);
        }

        private void AddDoubleClickFunctionalityGridView_QuestionnaireIndicatorYear(GridView aGrid)
        {

            // DoubleClick passes EventArgs. The handler expects them to be MouseEventArgs in order
            // to read the click location.
            aGrid.DoubleClick += gridControl_QuestionnaireIndicatorYear_Click;
        }

        private void gridControl_QuestionnaireIndicatorYear_Click(object sender, EventArgs e)
        {
            // The cast holds because the handler is only attached to GridView.DoubleClick in this
            // control.
            GridView gridView = (GridView)sender;
            var e1 = e as MouseEventArgs;
            // The column comes from the hit location, while the value check and row label below
            // come from the focused cell. The two agree when the double-click has focused the
            // clicked cell.
            GridHitInfo info = gridView.CalcHitInfo(e1.Location);

            // If the focused cell's display text fails FormUtilities' check, the double-click does
            // nothing.
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(gridView.GetFocusedDisplayText())) {
                // This check excludes hits on headers, bands and empty space below the rows.
                if (info.InRow || info.InRowCell)
                {
                    string colFieldname_TextFirstColumnHeader = PropertyUtils.GetPropertyName<QuestionnaireModel>(m => m.TextFirstColumnHeader);
                    // The row label is the TextFirstColumnHeader value of the focused row. It is
                    // what GetPatientNames receives as the row to look up.
                    string rowString = gridView.GetRowCellValue(gridView.FocusedRowHandle, colFieldname_TextFirstColumnHeader).ToString();
                    // "N/A" is passed when the hit is not over a column, for example InRow without
                    // a cell.
                    string colFieldname = info.Column == null ? "N/A" : info.Column.FieldName;
                    string colCaption = info.Column == null ? "N/A" : info.Column.Caption;

                    // The wait form and cursor stay up while GetPatientNames queries and the
                    // flyout opens. They are restored only after OpenFlyoutDialog returns.
                    FormUtilities.OpenWaitFormAndSetWaitCursor(ParentForm, false);

                    // The service gets the row label, the column field name and caption, and the
                    // description of the IndicatorYear constant rather than _indicatorYear. The
                    // dialog's owner is the form two parent levels up.
                    FormUtilities.OpenFlyoutDialog(
                        new QuestionnaireService().GetPatientNames(rowString, colFieldname, colCaption, ConstantsQuestionnaire.QuestionnaireYear.IndicatorYear.ToDescription()),
                        ParentForm.ParentForm);

                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                }
            }
        }

        #endregion
    }
}
