/*
 * Configures DevExpress grid views, banded-grid bands, a vertical grid and layout items for a
 * common look, and supplies handlers for RowCellStyle, custom-draw and KeyDown events that color,
 * border or copy cells. The public Set… presets are built from private building blocks: a
 * read-only, non-customizable baseline, the odd-row tint and the selection colors. Later calls
 * overwrite appearance set by earlier ones, so the order inside each preset decides the final
 * colors. The cell-style helpers run inside a grid's RowCellStyle event and match the event's row
 * handle either to a row's position in the bound list or to a row found by value in the view. The
 * copy helpers subscribe to KeyDown and put the selection on the clipboard as tab- and
 * line-separated text.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using OP.BusinessLayer;
using System.Linq;
using DevExpress.Utils.Drawing;
using OP.BusinessLayer.Model.BasicData;
using DevExpress.XtraVerticalGrid;
using OP.Util;
using OP.CustomResources.ResourceFiles.GeneralOverview;
using System.Drawing.Drawing2D;
using OP.UI.Static;
using OP.CustomResources.ResourceFiles.BasicData;
using DevExpress.XtraGrid.Views.Base;
using OP.CustomResources.ResourceFiles.Matrix;
using DevExpress.XtraGrid.Views.Grid;
using OP.BusinessLayer.Model.Survey;
using OP.BusinessLayer.Model.KeyData;
using OP.BusinessLayer.Service.KeyData;
using OP.BusinessLayer.ConstantsBL;
using OP.CustomResources.ResourceFiles.KeyData;
using OP.CustomResources.ResourceFiles.Common;
using System.Windows.Forms;

#endregion

namespace OP.UI.Support;

public class LayoutUtilities
{
    #region Inners

    /// <summary>
    /// Logger for this class; it is used only to record clipboard failures in
    /// SaveSelectedDataToClipboard.
    /// </summary>
    private static readonly log4net.ILog log =
        log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Shared light tint used for alternating rows, for the focused cell in
    /// SetGridViewOddRowAppearance, and for focused and selected rows in SetRowSelectionWithColor.
    /// </summary>
    private static Color _OddRowColor = Color.FromArgb(218, 238, 243);

    /// <summary>
    /// Highlight color for the focused row and cell, paired with white text in
    /// SetGridViewPropertiesFocusedCellAndFocusedRowColour.
    /// </summary>
    private static Color _backColor = Color.FromArgb(0, 114, 198);

    #endregion

    #region Static Methods

    /// <summary>
    /// Preset made of the baseline options plus the alternating row tint; the no-border and
    /// scrollbar variants below differ only in what they set before these two calls.
    /// </summary>
    public static void SetGridViewPropertiesWithOddRowColor(GridView aGridview)
    {
        SetGridViewCommonProperties(aGridview);
        SetGridViewOddRowAppearance(aGridview, true);
    }

    public static void SetGridViewPropertiesWithOddRowColorWithNoBorder(GridView aGridview)
    {
        aGridview.BorderStyle = BorderStyles.NoBorder;
        SetGridViewCommonProperties(aGridview);
        SetGridViewOddRowAppearance(aGridview, true);
    }

    public static void SetGridViewPropertiesWithoutOddRowColorWithNoBorder(GridView aGridview)
    {
        aGridview.BorderStyle = BorderStyles.NoBorder;
        SetGridViewCommonProperties(aGridview);
        SetGridViewOddRowAppearance(aGridview, false);
    }

    public static void SetGridViewPropertiesWithOddRowColorWithScrollbar(GridView aGridview)
    {
        SetScrollbarToBeVisible(aGridview);
        SetGridViewCommonProperties(aGridview);
        SetGridViewOddRowAppearance(aGridview, true);
    }

    /// <summary>
    /// Sets the focused row, the focused cell and the row kept selected while the grid is unfocused
    /// (HideSelectionRow) to the highlight color with white text. A later
    /// SetGridViewOddRowAppearance call replaces the focused cell back color again.
    /// </summary>
    public static void SetGridViewPropertiesFocusedCellAndFocusedRowColour(GridView aGridview)
    {
        aGridview.Appearance.FocusedRow.BackColor = _backColor;
        aGridview.Appearance.FocusedCell.BackColor = _backColor;
        aGridview.Appearance.HideSelectionRow.BackColor = _backColor;

        aGridview.Appearance.FocusedRow.ForeColor = Color.White;
        aGridview.Appearance.FocusedCell.ForeColor = Color.White;
        aGridview.Appearance.HideSelectionRow.ForeColor = Color.White;
    }

    /// <summary>
    /// Order matters here: SetNoRowSelectionColor runs last, so its transparent focused cell
    /// overrides the tint that SetGridViewOddRowAppearance has just applied.
    /// </summary>
    public static void SetGridViewPropertiesForInformationDarstellung(GridView aGridview)
    {
        SetGridViewOddRowAppearance(aGridview, true);
        SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
        SetNoRowSelectionColor(aGridview);
    }

    /// <summary>
    /// Baseline for display-only grids. It turns off adding, deleting and editing, and removes user
    /// filtering, grouping, sorting, column hiding and moving. It also hides the column, footer and
    /// group menus, the filter panel and the group panel, and lets rows grow to fit their text.
    /// </summary>
    private static void SetGridViewPropertiesStandardWithHiddenGroup(GridView aGridview)
    {
        aGridview.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
        aGridview.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
        aGridview.OptionsBehavior.Editable = false;
        aGridview.OptionsBehavior.ReadOnly = false;

        // here i remove the option (via right click ...) to filter further
        aGridview.OptionsCustomization.AllowFilter = false;
        aGridview.OptionsCustomization.AllowQuickHideColumns = false;
        aGridview.OptionsCustomization.AllowGroup = false;
        aGridview.OptionsCustomization.AllowSort = false;
        aGridview.OptionsCustomization.AllowColumnMoving = false;

        aGridview.OptionsMenu.EnableColumnMenu = false;
        aGridview.OptionsMenu.EnableFooterMenu = false;
        aGridview.OptionsMenu.EnableGroupPanelMenu = false;
        aGridview.OptionsMenu.ShowAutoFilterRowItem = false;
        aGridview.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
        aGridview.OptionsView.RowAutoHeight = true;
        // here i hide the filter panel
        aGridview.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
        aGridview.OptionsView.ShowAutoFilterRow = false;
        // here i hide the group panel with context menu
        aGridview.OptionsView.ShowGroupPanel = false;
        aGridview.OptionsView.ShowGroupExpandCollapseButtons = false;
        // here i do not allow to merge cells
        aGridview.OptionsView.AllowCellMerge = false;
    }


    /// <summary>
    /// Sorting is switched back on after the baseline has turned it off; swapping these two calls
    /// would leave sorting disabled.
    /// </summary>
    public static void SetGridViewPropertiesForPatientenListe(GridView aGridview)
    {
        SetGridViewOddRowAppearance(aGridview, true);
        SetGridViewPropertiesStandardWithHiddenGroup(aGridview);

        aGridview.OptionsCustomization.AllowSort = true;

        CenterAllHeadersAndColumns(aGridview);
    }

    /// <summary>
    /// BestFitColumns first sizes the columns to their content, and ColumnAutoWidth then stretches
    /// them to fill the view width.
    /// </summary>
    public static void SetGridViewCommonProperties(GridView aGridview)
    {
        aGridview.BestFitColumns();

        aGridview.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
        aGridview.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
        aGridview.OptionsBehavior.Editable = false;
        aGridview.OptionsBehavior.ReadOnly = false;
        aGridview.OptionsCustomization.AllowQuickHideColumns = false;
        aGridview.OptionsView.ColumnAutoWidth = true;
        aGridview.OptionsView.RowAutoHeight = true;
        aGridview.OptionsView.AllowCellMerge = false;
        // ShowDetailTabs set to false hides the tab header of master-detail views.
        aGridview.OptionsDetail.ShowDetailTabs = false;
    }

    /// <summary>
    /// The odd-row color is assigned even when oddRowAppearance is false, because the flag only
    /// decides whether the grid uses it. The focused cell also gets the tint, and callers may
    /// overwrite it afterwards.
    /// </summary>
    private static void SetGridViewOddRowAppearance(GridView aGridview, bool oddRowAppearance)
    {
        aGridview.OptionsView.EnableAppearanceOddRow = oddRowAppearance;
        aGridview.Appearance.OddRow.BackColor = _OddRowColor;
        aGridview.Appearance.FocusedCell.BackColor = _OddRowColor;
    }

    /// <summary>
    /// Turning off ColumnAutoWidth lets the columns keep their own widths, so the horizontal
    /// scrollbar can appear when they are wider than the view. The live scroll flags redraw the
    /// view while the scroll thumb is dragged.
    /// </summary>
    private static void SetScrollbarToBeVisible(GridView aGridview)
    {
        aGridview.OptionsView.ColumnAutoWidth = false;
        aGridview.ScrollStyle = ScrollStyleFlags.LiveHorzScroll | ScrollStyleFlags.LiveVertScroll;
        aGridview.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
    }

    /// <summary>
    /// Applies to the header panel and the row appearance of the whole view; column-level
    /// appearance settings can still override it.
    /// </summary>
    public static void CenterAllHeadersAndColumns(GridView aGridview)
    {
        aGridview.Appearance.HeaderPanel.TextOptions.HAlignment =
            HorzAlignment.Center;
        aGridview.Appearance.Row.TextOptions.HAlignment =
            HorzAlignment.Center;
    }

    /// <summary>
    /// This overload centers both the header and the cells of one column, while the band overload
    /// below has only a header to center.
    /// </summary>
    public static void CenterTextInColumn(GridColumn column)
    {
        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
    }

    public static void CenterTextInColumn(DevExpress.XtraGrid.Views.BandedGrid.GridBand column)
    {
        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
    }

    public static void SetTextInColumnToLeft(GridColumn column)
    {
        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
        column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
    }

    /// <summary>
    /// Setting a memo editor as the in-place editor makes the cell text wrap over several lines.
    /// The text is centered vertically so that short values line up with wrapped ones.
    /// </summary>
    public static void SetWordWrapForColumn(GridColumn gridCol)
    {
        gridCol.ColumnEdit = new RepositoryItemMemoEdit();
        gridCol.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
    }

    /// <summary>
    /// Setting the minimum, maximum and actual width to the same value pins the column, so neither
    /// the user nor auto-width can resize it; for example, a width of 80 keeps the column at 80
    /// pixels.
    /// </summary>
    public static void SetFixedColumnWidth(GridColumn column, int width)
    {
        column.MinWidth = width;
        column.MaxWidth = width;
        column.Width = width;
    }

    /// <summary>
    /// Custom constraints with an equal minimum and maximum height fix the item's height. Only the
    /// height carries a value; the width is passed as 0.
    /// </summary>
    public static void SetHeightForLayoutControlItem(DevExpress.XtraLayout.LayoutControlItem layoutControlItem, int aHeight)
    {
        layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem.MinSize = new Size(0, aHeight);
        layoutControlItem.MaxSize = new Size(0, aHeight);
    }

    /// <summary>
    /// Unlike SetFixedColumnWidth, this sets no MaxWidth, so the band can still grow beyond the
    /// given width.
    /// </summary>
    public static void SetFixedBandWidth(DevExpress.XtraGrid.Views.BandedGrid.GridBand band, int width)
    {
        band.MinWidth = width;
        band.Width = width;
    }

    public static void SetRowHeight(GridView grid, int height)
    {
        grid.RowHeight = height;
    }

    /// <summary>
    /// Adds an ascending sort on the named column; the column must exist in the view.
    /// </summary>
    public static void SortDataInColumnAscending(GridView grid, string columnFieldName)
    {
        grid.Columns[columnFieldName].SortOrder = ColumnSortOrder.Ascending;
    }

    /// <summary>
    /// Meant for a RowCellStyle handler. LocateByValue finds the row whose columnName cell equals
    /// cellValue, and only cells in that row get a bold copy of their current font. The search runs
    /// again for every painted cell.
    /// </summary>
    public static void MakeFontBoldInRow(object sender, RowCellStyleEventArgs e, string columnName,
        string cellValue)
    {
        var view = (GridView)sender;
        var rowHandle = view.LocateByValue(columnName, cellValue);

        if (e.RowHandle == rowHandle)
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
    }

    /// <summary>
    /// Each value is located separately, so a cell is bolded if its row matches any value in the
    /// list; an empty list changes nothing.
    /// </summary>
    public static void MakeFontBoldInRows(object sender, RowCellStyleEventArgs e, string columnName,
        List<string> cellValueList)
    {
        cellValueList.ForEach(cellValue => MakeFontBoldInRow(sender, e, columnName, cellValue));
    }

    public static void SetGridViewPropertiesForKeyData(GridView aGridview)
    {
        SetGridViewOddRowAppearance(aGridview, true);
        SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
        SetNoRowSelectionColor(aGridview);
    }

    /// <summary>
    /// Makes focus and selection invisible by giving the focused row, focused cell, selected rows
    /// and the row kept while the grid is unfocused a transparent background with black text.
    /// </summary>
    private static void SetNoRowSelectionColor(GridView aGridview)
    {
        aGridview.Appearance.FocusedRow.ForeColor = Color.Black;

        aGridview.Appearance.FocusedCell.BackColor = Color.Transparent;
        aGridview.Appearance.FocusedCell.ForeColor = Color.Black;


        aGridview.Appearance.FocusedRow.BackColor = Color.Transparent;
        aGridview.Appearance.SelectedRow.BackColor = Color.Transparent;
        aGridview.Appearance.HideSelectionRow.BackColor = Color.Transparent;
        aGridview.Appearance.HideSelectionRow.ForeColor = Color.Black;
    }

    /// <summary>
    /// RowCellStyle handler for the key data grid. For each cell being styled it walks the whole
    /// data source and compares e.RowHandle with each row's IndexOf position, so it expects the
    /// grid to show rows in list order. Rows whose KennzahlType matches the NotComputed description
    /// get all four value cells gray, while OnlyAnzahl rows get only Nenner and Prozent gray.
    /// </summary>
    public void ColorBackgroundCellsToGrayAtKeyData(BindingList<KeyDataModel> KeyDataDataSource,
            RowCellStyleEventArgs e)
    {
        // Property names are taken from lambdas so that they match the grid columns' FieldName
        // values.
        string zaehler = PropertyUtils.GetPropertyName<KeyDataModel>(m => m.Zaehler);
        string nenner = PropertyUtils.GetPropertyName<KeyDataModel>(m => m.Nenner);
        string pr = PropertyUtils.GetPropertyName<KeyDataModel>(m => m.Prozent);
        string da = PropertyUtils.GetPropertyName<KeyDataModel>(m => m.Datenqualitaet);


        foreach (KeyDataModel row in KeyDataDataSource)
        {
            // The list position serves as the row handle; for example, the third item (index 2) is
            // styled only when e.RowHandle is 2.
            var index = KeyDataDataSource.IndexOf(row);


            //For Kennzahlen: Zaehler,Nenner,Prozent,Datenqualitaet
            if (row.KennzahlType == ConstantsKeyData.KennzahlType.NotComputed.ToDescription())
            {
                if (e.RowHandle == index)
                    if (e.Column.FieldName == zaehler || e.Column.FieldName == nenner || e.Column.FieldName == pr ||
                        e.Column.FieldName == da)
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
            }
            // For PatInfo:: Nenner,Prozent 
            else if (row.KennzahlType == ConstantsKeyData.KennzahlType.OnlyAnzahl.ToDescription())
            {
                if (e.RowHandle == index)
                    if (e.Column.FieldName == nenner || e.Column.FieldName == pr)
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
            }
        }
    }

    /// <summary>
    /// Single source for the gray used on cells that have no meaningful value.
    /// </summary>
    private static Color setCellBackgroundColorForEmptyCell()
    {
        return Color.Gray;
    }

    /// <summary>
    /// RowCellStyle handler that colors only the Datenqualitaet column by comparing the cell's
    /// string value with the localized resource texts. The incorrect and incomplete texts share one
    /// color, and any other text keeps the default background.
    /// </summary>
    public void ColorCellsBasedOnDatenqualitaetBeiKeyData(object sender, RowCellStyleEventArgs e)
    {
        var view = sender as GridView;

        if (e.Column.FieldName == "Datenqualitaet")
            if (view.GetRowCellValue(e.RowHandle, "Datenqualitaet") != null)
            {
                // Read only after the null check, so ToString is never called on an empty cell.
                string dqString = view.GetRowCellValue(e.RowHandle, "Datenqualitaet").ToString();

                if (dqString == ResourceKeyData.Datenqualitat_allRight)
                    e.Appearance.BackColor = Color.FromArgb(153, 255, 102);

                else if (dqString == ResourceKeyData.Datenqualitat_allRightImplausible)
                    e.Appearance.BackColor = Color.FromArgb(204, 255, 204);

                else if (dqString == ResourceKeyData.Datenqualitat_requirementNotSatisfied)
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 153);

                else if (dqString == ResourceKeyData.Datenqualitat_incorrect)
                    e.Appearance.BackColor = Color.FromArgb(255, 124, 128);

                else if (dqString == ResourceKeyData.Datenqualitat_incomplete)
                    e.Appearance.BackColor = Color.FromArgb(255, 124, 128);
            }
    }

    /// <summary>
    /// RowCellStyle handler for the general overview. It finds the row whose first-column text
    /// equals the row_CaseDataNotEvaluable resource text and colors that row's AnalysisPeriod_PCO
    /// cell by its value. Negative row handles are skipped.
    /// </summary>
    public void ColorCellsBasedOnAnalysisPeriod(object sender, RowCellStyleEventArgs e)
    {
        var view = sender as GridView;

        if (e.RowHandle >= 0)
        {
            // The search runs for every styled cell. If no row matches, int.MinValue comes back,
            // which can never equal a handle that passed the >= 0 check, so nothing is colored.
            int anRowHandle = GetRowHandleByColumnValue(view,
                PropertyUtils.GetPropertyName<BusinessLayer.Model.GeneralOverview.GeneralOverviewModel>(p =>
                    p.TextFirstColumnHeader), ResourceGeneralOverview.row_CaseDataNotEvaluable);

            if (e.RowHandle == anRowHandle && e.Column.FieldName ==
                PropertyUtils.GetPropertyName<BusinessLayer.Model.GeneralOverview.GeneralOverviewModel>(p =>
                    p.AnalysisPeriod_PCO))
            {
                var cellValue = view.GetRowCellValue(anRowHandle,
                    PropertyUtils.GetPropertyName<BusinessLayer.Model.GeneralOverview.GeneralOverviewModel>(p =>
                        p.AnalysisPeriod_PCO))?.ToString() ?? string.Empty;
                // Empty values and "-" are not converted. Otherwise, a converted value of 7.5 gets
                // the first color and 12 gets the second, with the split between 10 and anything
                // above it.
                if (!Utils.isValueEmpty(cellValue) && cellValue != "-")
                {
                    decimal aValue = Utils.ConvertGermanStringWithDecimalPointToDecimal(cellValue);
                    if (aValue <= 10)
                        e.Appearance.BackColor = Color.FromArgb(153, 255, 102);
                    else if (aValue > 10)
                        e.Appearance.BackColor = Color.FromArgb(204, 124, 128);
                }
            }
        }
    }

    /// <summary>
    /// Linear search that treats each index from 0 to RowCount-1 as a row handle and compares the
    /// cell with value using object.Equals. It returns the first match, or int.MinValue when
    /// nothing matches.
    /// </summary>
    private static int GetRowHandleByColumnValue(GridView view, string ColumnFieldName, object value)
    {
        int res = int.MinValue;

        for (int i = 0; i < view.RowCount; i++)
        {
            if (object.Equals(value, view.GetRowCellValue(i, ColumnFieldName)))
                return i;
        }

        return res;
    }

    /// <summary>
    /// Applies the display-only baseline, tinted selection, centered cell text and a 3D border.
    /// </summary>
    public static void SetGridViewPropertiesForMatrixEQ(GridView aGridview)
    {
        SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
        SetRowSelectionWithColor(aGridview);
        aGridview.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;
        aGridview.BorderStyle = BorderStyles.Style3D;
    }

    /// <summary>
    /// Grows the column header panel until the tallest vertically measured text fits. The height is
    /// only ever raised, so an existing larger value stays, and BeginUpdate/EndUpdate batch the
    /// changes into a single repaint.
    /// </summary>
    public static void SetBestHeaderHeight(GridView view)
    {
        view.BeginUpdate();
        foreach (GridColumn col in view.VisibleColumns)
        {
            // The text measured here is the column's FieldName, not its caption.
            var height = GetVerticalTextHeight(view, col.FieldName);

            view.ColumnPanelRowHeight = Math.Max(height, view.ColumnPanelRowHeight);
        }

        view.EndUpdate();
    }

    /// <summary>
    /// Measures the text with vertical direction, a layout width of 1000 and the header panel font,
    /// and returns the height of the measured size.
    /// </summary>
    private static int GetVerticalTextHeight(GridView view, string text)
    {
        var app = view.PaintAppearance.HeaderPanel;
        var format = new StringFormat();
        format.FormatFlags = StringFormatFlags.DirectionVertical;
        // A new Graphics object is created from the grid control for every measurement.
        return view.GridControl.CreateGraphics()
            .MeasureString(text, app.GetFont(), 1000, format)
            .ToSize().Height;
    }

    /// <summary>
    /// Returns a fixed light gray instead of reading the value from a skin.
    /// </summary>
    public static Color GetHeaderBackgroundColorFromMetropolisSkin()
    {
        Color aColor = Color.FromArgb(246, 246, 246);

        return aColor;
    }

    /// <summary>
    /// CustomDrawColumnHeader handler that draws rotated captions. The painter first draws the
    /// header in its normal state, Handled stops the default drawing, and the caption is then drawn
    /// at 270 degrees in black inside the caption rectangle.
    /// </summary>
    public static void SetHeaderTextVerticallyCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e)
    {
        // With no column there is no caption to rotate, so the default drawing is left in place.
        if (e.Column == null)
            return;
        e.Info.State = ObjectState.Normal;
        // The light gray from GetHeaderBackgroundColorFromMetropolisSkin becomes the fore color
        // before the painter runs; the black rotated caption is drawn on top afterwards.
        e.Appearance.ForeColor = GetHeaderBackgroundColorFromMetropolisSkin();
        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
        e.Painter.DrawObject(e.Info);
        e.Handled = true;
        e.Appearance.DrawVString(e.Cache, e.Column.Caption, e.Appearance.GetFont(),
            Brushes.Black, e.Info.CaptionRect,
            e.Appearance.GetStringFormat(), 270);
    }


    /// <summary>
    /// Forces a white background and black text on every styled cell, overriding the odd-row and
    /// selection colors set on the view.
    /// </summary>
    public static void SetWhiteBackgroundColorForCells(object sender, RowCellStyleEventArgs e)
    {
        e.Appearance.BackColor = Color.White;
        e.Appearance.ForeColor = Color.Black;
    }

    /// <summary>
    /// Draws the cell the default way first, then the gray border over it; Handled keeps the grid
    /// from painting over the result.
    /// </summary>
    public static void DrawBorderForCellsInGridview(object sender, RowCellCustomDrawEventArgs e)
    {
        var aGridView = sender as GridView;

        CellDrawHelper.DoDefaultDrawCell(aGridView, e);
        CellDrawHelper.DrawCellBorderGray(e);
        e.Handled = true;
    }

    /// <summary>
    /// CustomDrawCell handler for the matrix grid. Only FollowUpQuote cells of data rows get a red
    /// border, and only when the row is marked relevant and its primary-case year is one of the
    /// three years ending at aEndYear, or when it is the last row. For aEndYear 2023, the years
    /// 2021, 2022 and 2023 qualify. All other cells keep default drawing because Handled stays
    /// false.
    /// </summary>
    public static void DrawRedBorderForCellsForFollowUpQuote(object sender, RowCellCustomDrawEventArgs e, int aEndYear)
    {
        var aGridView = sender as GridView;

        if (e.RowHandle >= 0)
        {
            // Both values come from display text, so the comparison is against what the grid
            // shows, such as the localized ResourceMatrix.relevant text.
            var YearRelevant = aGridView.GetRowCellDisplayText(e.RowHandle,
                    aGridView.Columns[
                        PropertyUtils.GetPropertyName<BusinessLayer.Model.Matrix.MatrixModel>(r => r.YearRelevant)])
                .ToString();
            var YearOfPrimaryCases = RTUtils.CInt32Err(aGridView.GetRowCellDisplayText(e.RowHandle,
                aGridView.Columns[
                    PropertyUtils.GetPropertyName<BusinessLayer.Model.Matrix.MatrixModel>(r => r.YearOfPrimaryCases)]));

            // Handle of the last row, which the red-border rule also covers; with 12 rows it is
            // 11.
            var totalRows = aGridView.RowCount - 1;

            if (e.Column.FieldName ==
                PropertyUtils.GetPropertyName<BusinessLayer.Model.Matrix.MatrixModel>(r => r.FollowUpQuote))
            {
                int relevantEndYear = aEndYear;
                if ((YearRelevant == ResourceMatrix.relevant &&
                     (YearOfPrimaryCases == relevantEndYear - 2 || YearOfPrimaryCases == relevantEndYear - 1 ||
                      YearOfPrimaryCases == relevantEndYear))
                    //Draw the Red border for last row sum also
                    || e.RowHandle == totalRows
                   )
                {
                    CellDrawHelper.DoDefaultDrawCell(aGridView, e);
                    CellDrawHelper.DrawCellBorderRed(e);
                    e.Handled = true;
                }
            }
        }
    }

    /// <summary>
    /// Applies the display-only baseline with tinted selection, plus a find panel that stays open
    /// because its close button is hidden.
    /// </summary>
    public static void SetGridViewPropertiesForPatientsTab(GridView aGridview)
    {
        SetGridViewPropertiesStandardWithHiddenGroup(aGridview);
        SetRowSelectionWithColor(aGridview);

        aGridview.ShowFindPanel();
        aGridview.OptionsFind.ShowCloseButton = false;
    }

    /// <summary>
    /// Works like SetNoRowSelectionColor, except that focused, selected and unfocused-selected rows
    /// get the shared odd-row tint while the focused cell stays transparent, so the whole row shows
    /// one color.
    /// </summary>
    private static void SetRowSelectionWithColor(GridView aGridview)
    {
        Color aRowSelectedColor = _OddRowColor;
        aGridview.Appearance.FocusedRow.ForeColor = Color.Black;

        aGridview.Appearance.FocusedCell.BackColor = Color.Transparent;
        aGridview.Appearance.FocusedCell.ForeColor = Color.Black;


        aGridview.Appearance.FocusedRow.BackColor = aRowSelectedColor;
        aGridview.Appearance.SelectedRow.BackColor = aRowSelectedColor;
        aGridview.Appearance.HideSelectionRow.BackColor = aRowSelectedColor;
        aGridview.Appearance.HideSelectionRow.ForeColor = Color.Black;
    }

    /// <summary>
    /// Instance method that subscribes to CustomDrawGroupRow so group rows show their record count;
    /// calling it twice on the same view attaches the handler twice.
    /// </summary>
    public void AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(GridView aGridview)
    {
        aGridview.CustomDrawGroupRow +=
            gridView_ShowRecordCountWhenGroupedByColumn;
    }

    private void gridView_ShowRecordCountWhenGroupedByColumn(object sender,
            RowObjectCustomDrawEventArgs e)
    {
        gridView_ShowRecordCountWhenGroupedByColumnExtracted(sender, e);
    }

    /// <summary>
    /// Replaces the group row text with "caption : value (count label: n)"; for example, a group
    /// with 5 child rows ends with ": 5)". A column with an empty caption falls back to the
    /// column's ToString.
    /// </summary>
    private static void gridView_ShowRecordCountWhenGroupedByColumnExtracted(object sender, RowObjectCustomDrawEventArgs e)
    {
        var view = sender as GridView;
        var info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
        string aCaption = info.Column.Caption;
        if (info.Column.Caption == string.Empty)
            aCaption = info.Column.ToString();

        info.GroupText = string.Format("{0} : {1} ({2}: {3})",
            aCaption, info.GroupValueText, CommonResource.Anzahl_Count, view.GetChildRowCount(e.RowHandle));
    }

    /// <summary>
    /// Switches the view to multi-cell selection and subscribes to KeyDown; each call adds another
    /// subscription.
    /// </summary>
    public void AddCopyFunctionalityToGrid(GridView aGridview)
    {
        SetGridViewMultiselectForCopy(aGridview);

        aGridview.KeyDown += gridView_KeyDown_for_Copy;
    }

    /// <summary>
    /// Ctrl+C and Ctrl+Insert copy the selection, but not while a cell editor is open, so the
    /// editor keeps its own copy behavior. The key is then marked as handled.
    /// </summary>
    private void gridView_KeyDown_for_Copy(object sender, KeyEventArgs e)
    {
        var gridView = sender as GridView;
        if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                      && !gridView.IsEditing)
        {
            SaveSelectedDataToClipboard(gridView);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Builds the text with GetSelectedValues and puts it on the clipboard as Unicode text. Any
    /// exception is logged and swallowed, so a failed copy never reaches the UI.
    /// </summary>
    private static void SaveSelectedDataToClipboard(GridView view)
    {
        try
        {
            var rowDataSTring = GetSelectedValues(view);

            var dataObject = new DataObject(DataFormats.UnicodeText, rowDataSTring);

            System.Security.Permissions.UIPermission clipboardPermission =
                new System.Security.Permissions.UIPermission(
                    System.Security.Permissions.UIPermissionClipboard.AllClipboard);

            clipboardPermission.Clipboard =
                System.Security.Permissions.UIPermissionClipboard.AllClipboard;

            // With copy set to false, SetDataObject does not keep the data after the application
            // exits, and it retries up to 5 times, 250 ms apart, while the clipboard is busy.
            Clipboard.Clear();
            Clipboard.SetDataObject(dataObject, false, 5, 250);
        }
        catch (Exception exception)
        {
            log.Error(exception);
        }
    }

    /// <summary>
    /// Builds tab-separated text from all visible columns of every selected row, with CRLF between
    /// rows and no trailing separators. For example, two rows over columns A and B give
    /// "a1\tb1\r\na2\tb2". A null view or an empty selection yields an empty string.
    /// </summary>
    public static string GetSelectedRows(GridView view)
    {
        if (view == null)
            return string.Empty;

        if (view.SelectedRowsCount == 0)
            return "";

        string viewContent = "";
        for (int rowIndex = 0;
             rowIndex <= view.SelectedRowsCount - 1;
             rowIndex++)
        {
            int rowHandle = view.GetSelectedRows()[rowIndex];
            for (int i = 0; i < view.VisibleColumns.Count; i++)
            {
                viewContent += view.GetRowCellDisplayText(rowHandle,
                    view.VisibleColumns[i]);
                if (i != view.VisibleColumns.Count - 1)
                    viewContent += "\t";
            }

            if (rowIndex != view.SelectedRowsCount - 1)
                viewContent += "\r\n";
        }

        return viewContent;
    }

    /// <summary>
    /// Used by the copy handler, it takes only the selected cells of each selected row, in the
    /// order GetSelectedCells returns them. If the whole view has more than one selected cell,
    /// every cell is followed by a tab and every row by CRLF, so 2 rows of 2 cells give
    /// "a\tb\t\r\nc\td\t\r\n". A single selected cell yields just its text.
    /// </summary>
    public static string GetSelectedValues(GridView view)
    {
        if (view == null)
            return string.Empty;

        if (view.SelectedRowsCount == 0)
            return string.Empty;

        string result = "";
        var selectedRowHandles = view.GetSelectedRows();
        // Counted once over the whole view rather than per row, so every row uses the same
        // separators.
        var nrSelectedCells = view.GetSelectedCells().Count();
        foreach (int rowHandle in selectedRowHandles)
        {
            view.GetSelectedCells(rowHandle).ForEach(r =>
            {
                result += view.GetRowCellDisplayText(rowHandle, r.FieldName);
                if (nrSelectedCells > 1)
                    result += "\t";
            });

            if (nrSelectedCells > 1)
                result += "\r\n";
        }

        return result;
    }

    /// <summary>
    /// GetSelectedCells reads the cell-level multi-select set here. Focused-row highlighting is off
    /// so that only the selected cells stand out, and the row indicator can be used to select whole
    /// rows.
    /// </summary>
    private static void SetGridViewMultiselectForCopy(GridView aGridview)
    {
        aGridview.OptionsSelection.MultiSelect = true;
        aGridview.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
        aGridview.OptionsSelection.EnableAppearanceFocusedCell = true;
        aGridview.OptionsSelection.EnableAppearanceFocusedRow = false;
        aGridview.OptionsSelection.EnableAppearanceHideSelection = false;
        aGridview.OptionsSelection.UseIndicatorForSelection = true;
    }

    /// <summary>
    /// Lets the header height grow so long captions wrap instead of being cut off.
    /// </summary>
    public static void WordWrapHeaderText(GridView gridview)
    {
        gridview.OptionsView.ColumnHeaderAutoHeight =
            DefaultBoolean.True;
    }

    /// <summary>
    /// RowCellStyle handler for the basic data grid. Rows are found by their first-column text,
    /// which for most entries carries the Constants.SpaceX4 prefix and must match including it.
    /// Rows in rowNameSetGray0 get their ActiveSurveillance cell grayed, the PatientwithPrior row
    /// also gets WatchfulWaiting grayed, and the NewlyDiagnosedDistant row gets every column in
    /// rowNameSetGray4 grayed. The IndexOf position again stands in for the row handle.
    /// </summary>
    public static void ColorBackgroundCellsToGrayAtBasicData2(BindingList<BasicDataModel> BasicDataDataSource,
            RowCellStyleEventArgs e)
    {
        var rowNameSetGray0 = new List<string>
        {
            Constants.SpaceX4 + ResourceBasicData.row_HighRisk,
            Constants.SpaceX4 + ResourceBasicData.row_LocallyAdvanced,
            Constants.SpaceX4 + ResourceBasicData.row_AdvancedN1M0,
            Constants.SpaceX4 + ResourceBasicData.row_AdvancedN0M1,
            Constants.SpaceX4 + ResourceBasicData.row_PatientwithPrior,
            Constants.SpaceX4 + ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps,
            Constants.SpaceX4 + ResourceBasicData.row_PatientWithNewlyDiagnosedDistant,
            ResourceBasicData.row_PatientTotal,
            Constants.SpaceX4 + ResourceBasicData.row_PatientSimultaneous
        };
        // This list holds column field names, which are checked against e.Column.FieldName.
        var rowNameSetGray4 = new List<string>
        {
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.ActiveSurveillance),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.RPEDueToPca),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.RPEWithSystematicTreatment),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.RCEDueToPCA),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.IncidentalFindingRCE),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.DefinitiveRadiotherapy),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.DefinitivePercutaneousRadiotherapyWithSystematicTreatment),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.LDRBrachytherapy),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.HDRBrachytherapy),
            PropertyUtils.GetPropertyName<BasicDataModel>(m => m.OtherLocalTherapy)
        };

        foreach (BasicDataModel row in BasicDataDataSource)
        {
            var index = BasicDataDataSource.IndexOf(row);

            if (rowNameSetGray0.Contains(row.TextFirstColumnHeader))
                if (e.RowHandle == index)
                    if (e.Column.FieldName == PropertyUtils.GetPropertyName<BasicDataModel>(m => m.ActiveSurveillance))
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();

            if (row.TextFirstColumnHeader == Constants.SpaceX4 + ResourceBasicData.row_PatientwithPrior)
                if (e.RowHandle == index)
                    if (e.Column.FieldName == PropertyUtils.GetPropertyName<BasicDataModel>(m => m.WatchfulWaiting))
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();

            if (row.TextFirstColumnHeader ==
                Constants.SpaceX4 + ResourceBasicData.row_PatientWithNewlyDiagnosedDistant)
                if (e.RowHandle == index)
                    if (rowNameSetGray4.Contains(e.Column.FieldName))
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
        }
    }

    /// <summary>
    /// Keeps band header text on a single line (NoWrap) and centers it.
    /// </summary>
    public static void WrapCenterGridBands(DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand)
    {
        gridBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
    }

    /// <summary>
    /// Instance method that subscribes a KeyDown handler to the vertical grid; repeated calls
    /// subscribe it again.
    /// </summary>
    public void AddCopyFunctionalityToVerticalGrid(VGridControl vGrid)
    {
        vGrid.KeyDown += vGridControl_KeyDown_for_Copy;
    }

    /// <summary>
    /// Copies only the focused cell's display text. Empty text is not copied, and the key stays
    /// unhandled so the control's default behavior applies.
    /// </summary>
    private void vGridControl_KeyDown_for_Copy(object sender, KeyEventArgs e)
    {
        var vGrid = sender as VGridControl;
        if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert))
        {
            string clipboardText =
                vGrid.GetCellDisplayText(vGrid.FocusedRow, vGrid.FocusedRecord);

            if (!Utils.isValueEmpty(clipboardText))
            {
                Clipboard.SetText(clipboardText);
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Focuses the memo, then selects a zero-length range at Text.Length, which puts the caret
    /// after the last character with no text selected, and finally scrolls the caret into view.
    /// </summary>
    public void SetCaretToStartPositionToAvoidFullTextSelection(MemoEdit edit)
    {
        edit.Focus();
        edit.Select(edit.Text.Length, 0);
        edit.ScrollToCaret();
    }

    /// <summary>
    /// Grays the four count cells of a row only when all four values are null; a row with any value
    /// keeps the normal background in all four cells.
    /// </summary>
    public void ColorBackgroundCellsToGrayAtOverviewQuestionnaire(
        BindingList<OverviewQuestionnaireModel> overviewQuestionnaireDataSource, RowCellStyleEventArgs e)
    {
        string NumberYearOne =
                    PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(m =>
                        m.NumberYearOne);
        string NumberYearTwo =
                    PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(m =>
                        m.NumberYearTwo);
        string NumberYearThree =
                    PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(m =>
                        m.NumberYearThree);
        string NumberTotal =
                    PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(m =>
                        m.NumberTotal);
        foreach (OverviewQuestionnaireModel row in overviewQuestionnaireDataSource)
        {
            var index = overviewQuestionnaireDataSource.IndexOf(row);

            if (row.NumberYearOne == null && row.NumberYearTwo == null && row.NumberYearThree == null && row.NumberTotal == null)
            {
                if (e.RowHandle == index)
                    if (e.Column.FieldName == NumberYearOne || e.Column.FieldName == NumberYearTwo ||
                        e.Column.FieldName == NumberYearThree || e.Column.FieldName == NumberTotal)
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
            }
        }
    }

    /// <summary>
    /// Runs three independent checks per row. A null NumberPretherapeutic grays that cell, all six
    /// percentage values being null grays all six percentage cells, and a null
    /// ProcentPretherapeutic grays that cell on its own. No Number cell other than
    /// NumberPretherapeutic is grayed here.
    /// </summary>
    public void ColorBackgroundCellsToGrayAtQuestionnaire(
       BindingList<QuestionnaireModel> questionnaireDataSource, RowCellStyleEventArgs e)
    {
        string NumberPretherapeutic =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.NumberPretherapeutic);
        string ProcentPretherapeutic =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.ProcentPretherapeutic);
        string NumberSixMonths =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.NumberSixMonths);
        string ProcentSixMonths =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.ProcentSixMonths);
        string NumberOneYear =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.NumberOneYear);
        string ProcentOneYear =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.ProcentOneYear);
        string NumberTwoYears =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.NumberTwoYears);
        string ProcentTwoYears =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.ProcentTwoYears);
        string NumberThreeYears =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.NumberThreeYears);
        string ProcentThreeYears =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.ProcentThreeYears);
        string NumberTotal =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.NumberTotal);
        string ProcentTotal =
                    PropertyUtils.GetPropertyName<QuestionnaireModel>(m =>
                        m.ProcentTotal);
        foreach (QuestionnaireModel row in questionnaireDataSource)
        {
            var index = questionnaireDataSource.IndexOf(row);

            if (row.NumberPretherapeutic == null)
            {
                if (e.RowHandle == index)
                    if (e.Column.FieldName == NumberPretherapeutic)
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
            }
            if (row.ProcentPretherapeutic == null&& row.ProcentSixMonths == null && row.ProcentOneYear == null && row.ProcentTwoYears == null && row.ProcentThreeYears == null && row.ProcentTotal == null)
            {
                if (e.RowHandle == index)
                    if (e.Column.FieldName == ProcentPretherapeutic || e.Column.FieldName == ProcentSixMonths ||
                        e.Column.FieldName == ProcentOneYear || e.Column.FieldName == ProcentTwoYears ||
                        e.Column.FieldName == ProcentThreeYears || e.Column.FieldName == ProcentTotal)
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
            }
            if (row.ProcentPretherapeutic == null)
            {
                if (e.RowHandle == index)
                    if (e.Column.FieldName == ProcentPretherapeutic)
                        e.Appearance.BackColor = setCellBackgroundColorForEmptyCell();
            }

        }
    }

    /// <summary>
    /// For the year 2022 this gives "&lt;IndicatorYear text&gt; 2022 / &lt;AuditYear text&gt;
    /// 2023"; the audit year is always year + 1.
    /// </summary>
    public static string SetIndicatorYearAuditYearText(int year)
    {
        string indicatorYear = string.Format("{0} {1} / {2} {3}", CommonResource.IndicatorYear, year,
            CommonResource.AuditYear, year + 1);

        return indicatorYear;
    }
    #endregion
}
