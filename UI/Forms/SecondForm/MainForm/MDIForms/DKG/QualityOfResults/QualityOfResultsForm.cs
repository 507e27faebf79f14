/*
 * Shows the quality-of-results matrix as a two-level banded grid, with a filter panel on the left,
 * a read-only footnote and an Export button below. The constructor runs the designer setup first
 * and then the custom setup. The custom setup styles the view, writes the footnote, binds
 * unfiltered data, replaces the designer's placeholder captions and attaches the filter control.
 * Events from the filter control call GetDatasource again, which asks a new MatrixService to
 * filter or reset its data and then rebinds the grid. Double-clicking a filled cell fetches the
 * patient names behind that cell and shows them in a flyout dialog.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.Matrix;
using OP.BusinessLayer.Service.Matrix;
using OP.CustomResources.ResourceFiles.Matrix;
using OP.DataAccesLayer.ApplicationData;
using OP.Exports;
using OP.UI.Forms.SecondForm.UserControls;
using OP.UI.Support;
using OP.Util;


namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.QualityOfResults
{
    public partial class QualityOfResultsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent has to run before InitializeCustomComponent, because every custom
        /// step uses controls that the designer code creates.
        /// </summary>
        public QualityOfResultsForm()
        {
            InitializeComponent();
            InitializeCustomComponent();
        }

        /// <summary>
        /// Data is bound in standard, unfiltered mode before the filter control exists, so the
        /// first view always shows the full matrix. The filter control itself is added at the end
        /// of CustomizeGridView.
        /// </summary>
        private void InitializeCustomComponent()
        {
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(advBandedGridView_Matrix);
            SetMemoEditFussnoteMatrixText();
            GetDatasource(ConstantsForLayout.FilteringType.Standard, null);
            CustomizeGridView();
            AddDoubleClickFunctionality(advBandedGridView_Matrix);
            DisableLayoutElements();
        }

        /// <summary>
        /// The footnote's year ranges are worked out from IndicatorYear. For an IndicatorYear of Y,
        /// the audit year reads Y+1, and the follow-up range runs from 01.01 to 31.12 of Y-1.
        /// </summary>
        private void SetMemoEditFussnoteMatrixText()
        {
            DataManager dataManager = new DataManager();
            int indicatorYear = dataManager.GetGeneralInformation().IndicatorYear;
            // Placeholders {1} and {2} are both indicatorYear - 1, so the range always covers
            // exactly one calendar year. {3} puts a line break between the two notes. Note 2 is
            // appended after string.Format has returned, so its text is never parsed for
            // placeholders.
            memoEditMatrixFussnote.Text = string.Format(
                "1) Die Daten müssen pat.-Bezogen rückverfolgbar sein. " +
                " Ausgelöst durch die Follow-Up-Strukturen der Krebsregister (Latenzzeit Vollzähligkeit der Registrierung von Zielereignissen) werden Follow-Up-Daten aus dem vorletzten Kalenderjahr vor dem Auditjahr betrachtet (Auditjahr {0} => Follow-Up Daten aus dem Zeitraum 01.01.{1}-31.12.{2}).{3}",
                indicatorYear + 1, indicatorYear - 1, indicatorYear - 1, Environment.NewLine) +
                "2) Wenn die Matrizen Ergebnisqualität von einem Krebsregister nach § 65c erstellt werden, gelten Patienten, für die am 31.12. des Vorkennzahlenjahres kein meldepflichtiges Ereignis vorliegt (Rezidiv (lokal/Lymphknoten), Fernmetastasen, Zweitkarzinomen, Tod) in den jeweiligen Spalten der Matrizen Ergebnisqualität als „tumorfrei“ (= passives Follow-Up). Besonderheiten für den Umgang mit passivem Follow-Up im OncoBox-Organ sind in der OncoBox-Spezifikation Tabellenblatt „Matrix“ als FAQ zu finden.";
        }

        /// <summary>
        /// Overwrites the designer's placeholder captions. The top bands hold group headings from
        /// ResourceMatrix, and the first two top bands get a blank caption so that nothing sits
        /// above B and C. The second-row bands carry the letter labels, and the columns carry the
        /// descriptive headers.
        /// </summary>
        private void CustomizeGridView()
        {
            gridBand_Empty_B_first.Caption = " ";
            gridBand_Empty_C_first.Caption = " ";
            gridBand_D_first.Caption = ResourceMatrix.band_D;
            gridBand_FG_first.Caption = ResourceMatrix.band_FG;
            gridBand_IJ_first.Caption = ResourceMatrix.band_IJ;
            gridBand_LM_first.Caption = ResourceMatrix.band_LM;

            gridBand_B_second.Caption = "B";
            gridBand_C_second.Caption = "C";
            gridBand_D_second.Caption = "D";
            gridBand_F_second.Caption = "F";
            gridBand_G_second.Caption = "G";
            gridBand_I_second.Caption = "I";
            gridBand_J_second.Caption = "J";
            gridBand_L_second.Caption = "L";
            gridBand_M_second.Caption = "M";
            gridBand_Empty.Caption = " ";

            bandedGridColumn_B.Caption = ResourceMatrix.col_B;
            bandedGridColumn_C.Caption = ResourceMatrix.col_C;
            bandedGridColumn_D.Caption = ResourceMatrix.col_D;
            bandedGridColumn_F.Caption = ResourceMatrix.col_F;
            bandedGridColumn_G.Caption = ResourceMatrix.col_G;
            bandedGridColumn_I.Caption = ResourceMatrix.col_I;
            bandedGridColumn_J.Caption = ResourceMatrix.col_J;
            bandedGridColumn_L.Caption = ResourceMatrix.col_L;
            bandedGridColumn_M.Caption = ResourceMatrix.col_M;

            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_B);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_C);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_D);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_F);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_G);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_I);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_J);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_L);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_M);

            LayoutUtilities.CenterTextInColumn(bandedGridColumn_B);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_C);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_D);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_F);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_G);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_I);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_J);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_L);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_M);

            LayoutUtilities.WrapCenterGridBands(gridBand_D_first);
            LayoutUtilities.WrapCenterGridBands(gridBand_FG_first);
            LayoutUtilities.WrapCenterGridBands(gridBand_IJ_first);
            LayoutUtilities.WrapCenterGridBands(gridBand_LM_first);
            LayoutUtilities.WrapCenterGridBands(gridBand_B_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_C_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_D_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_F_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_G_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_I_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_J_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_L_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_M_second);

            // These fixed widths replace the widths set in the designer: 90 for B and C, and 100
            // for every other lettered band.
            LayoutUtilities.SetFixedBandWidth(gridBand_B_second, 90);
            LayoutUtilities.SetFixedBandWidth(gridBand_C_second, 90);
            LayoutUtilities.SetFixedBandWidth(gridBand_D_second, 100);
            LayoutUtilities.SetFixedBandWidth(gridBand_F_second, 100);
            LayoutUtilities.SetFixedBandWidth(gridBand_G_second, 100);
            LayoutUtilities.SetFixedBandWidth(gridBand_I_second, 100);
            LayoutUtilities.SetFixedBandWidth(gridBand_J_second, 100);
            LayoutUtilities.SetFixedBandWidth(gridBand_L_second, 100);
            LayoutUtilities.SetFixedBandWidth(gridBand_M_second, 100);

            advBandedGridView_Matrix.OptionsView.ShowGroupPanel = false;
            LayoutUtilities.SetRowHeight(advBandedGridView_Matrix, 30);
            LayoutUtilities.WordWrapHeaderText(advBandedGridView_Matrix);
            advBandedGridView_Matrix.BorderStyle =
                DevExpress.XtraEditors.Controls.BorderStyles.Default;
            DrawRedBorder(advBandedGridView_Matrix);

            // This runs only once, during construction. Calling it again would add a second filter
            // control to the panel.
            LoadFilterUserControl();
        }

        private void LoadFilterUserControl()
        {
            // The filter panel's root group is empty in the designer, so this item becomes the
            // panel's only content and fills it without padding.
            var item = layoutControl_Filter.Root.AddItem();
            item.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            var ms = new FilterCommonXtraUserControl(EnumUtils.ToDescription(BusinessLayer.ConstantsBL.Constants.FormNames.QualityOfResultsForm));
            item.Control = ms;
            item.TextVisible = false;
            // Applying a filter rebinds the grid to the filtered data. Removing the filter goes
            // back to the standard data through the same GetDatasource path.
            ms.OnApplyFilterWithFilterSelectionAsParameter += (FilterModel filterSelection) => UpdateGridBasedOnFilterselection(filterSelection);
            ms.RemoveFilter += UserControl_RemoveFilter;
        }

        private void UpdateGridBasedOnFilterselection(FilterModel filterSelection)
        {
            GetDatasource(ConstantsForLayout.FilteringType.Filtered, filterSelection);
        }

        private void UserControl_RemoveFilter(object sender, EventArgs e)
        {
            GetDatasource(ConstantsForLayout.FilteringType.Standard, null);
        }

        /// <summary>
        /// Filtered with a selection asks the service to filter. Standard resets it to the
        /// unfiltered data. Filtered with a null selection skips both calls and only rebinds. In
        /// every case, DataSource is replaced with whatever GetMatrixDataSource returns.
        /// </summary>
        private void GetDatasource(ConstantsForLayout.FilteringType filterType, BusinessLayer.Model.Filter.FilterModel filterSelection = null)
        {
            MatrixService service = new MatrixService();
            if (filterType == ConstantsForLayout.FilteringType.Filtered && filterSelection != null)
            {
                service.FilterMatrixDTOBasedOnFilter(filterSelection);
            }
            else if (filterType == ConstantsForLayout.FilteringType.Standard)
            {
                service.SetMatrixFilteredDTOToStandardDTO();
            }
            gridControl_Matrix.DataSource = service.GetMatrixDataSource();
        }

        private void AddDoubleClickFunctionality(GridView aGrid)
        {
            aGrid.DoubleClick += gridView_DoubleClick;
        }

        /// <summary>
        /// The sender is cast to GridView and the event args to MouseEventArgs, so this handler is
        /// only meant for mouse-triggered double-clicks on a grid view.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo((e as MouseEventArgs).Location);

            var displayText = view.GetFocusedDisplayText();
            // Two conditions must both hold before anything opens: the focused cell's text passes
            // the FormUtilities check, and the click landed on a row or row cell.
            if ((FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(displayText)) && (info.InRow || info.InRowCell))
            {
                // The year comes from the focused row's YearOfPrimaryCases value, and the column
                // comes from the hit position. When no column was hit, the field name and caption
                // both fall back to "N/A".
                string columnNameYearPrimaryCases = PropertyUtils.GetPropertyName<MatrixModel>(m => m.YearOfPrimaryCases);
                string yearOfPrimaryCases = view.GetRowCellValue(view.FocusedRowHandle, columnNameYearPrimaryCases).ToString();
                string fieldName = info.Column == null ? "N/A" : info.Column.FieldName;
                string fieldNameSelected = info.Column == null ? "N/A" : info.Column.Caption;

                // Double-clicking the YearOfPrimaryCases column itself does nothing, because that
                // value serves as the row key for the lookup.
                if (!(fieldName == PropertyUtils.GetPropertyName<MatrixModel>(m => m.YearOfPrimaryCases)))
                {
                    // The wait form is shown over ParentForm and the flyout over
                    // ParentForm.ParentForm. This requires the form to be hosted two levels deep;
                    // otherwise these calls fail on a null parent.
                    FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, false);

                    MatrixService service = new MatrixService();
                    BusinessLayer.Model.PatientNames.IPatientNamesModel patientsNameDTO = service.GetPatientNames(yearOfPrimaryCases, fieldName, fieldNameSelected);

                    FormUtilities.OpenFlyoutDialog(patientsNameDTO, this.ParentForm.ParentForm);

                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Subscribes the matrix view's CustomDrawCell event, so every cell paint goes through the
        /// handler below.
        /// </summary>
        private void DrawRedBorder(GridView aGrid)
        {
            this.advBandedGridView_Matrix.CustomDrawCell += advBandedGridViewMatrix_CustomDrawCell;
        }

        /// <summary>
        /// Runs for each painted cell, so the general-information lookup is repeated on every cell
        /// paint. LayoutUtilities decides from EndYearMatrix which follow-up-quote cells get the
        /// red border.
        /// </summary>
        private void advBandedGridViewMatrix_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataManager dataManager = new DataManager();
            int endYearMatrix = dataManager.GetGeneralInformation().EndYearMatrix;
            LayoutUtilities.DrawRedBorderForCellsForFollowUpQuote(sender, e, endYearMatrix);
        }

        /// <summary>
        /// Unlike the double-click path, the wait form is shown over this form itself. ExportMatrix
        /// receives no arguments from here, so the grid's current data is not handed to it by this
        /// form.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, false);

            ExportLayoutService layoutService = new ExportLayoutService();
            layoutService.ExportMatrix();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Runs last in the custom setup. Only when the current culture equals EN_GB_Culture is
        /// Export disabled; every other culture keeps it enabled.
        /// </summary>
        private void DisableLayoutElements()
        {
            if (Utils.GetCurrentCulture() == ConstantsApplication.EN_GB_Culture)
            {
                this.simpleButton_Export.Enabled = false;
            }
        }

    }
}
