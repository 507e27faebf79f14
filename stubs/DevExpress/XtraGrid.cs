// Stand-in for DevExpress (XtraGrid): a grid control that shows its main view through a DataGridView.
// Views answer rows, values, focus, selection and hit tests from the bound list (row handle = list index),
// bands are drawn as grouped headers, the workbook export goes through EPPlus. Written from the calls in this
// project; only what the project's code uses, looks are stored properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OfficeOpenXml;

namespace DevExpress.Utils.Drawing
{
    public class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public Rectangle CaptionRect { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public class ViewCollection : List<BaseView>
    {
    }

    /// <summary>Shows the main view's columns over the bound list in a DataGridView, with an optional find box.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private const int BandHeight = 22;

        private readonly TextBox findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        private object dataSource;
        private BaseView mainView;
        private bool syncPending;
        private int bandDepth;
        private bool wrapHeaders;
        private bool fitPending;
        private SizeF scale = new SizeF(1, 1);

        internal readonly DataGridView Grid = new ViewGrid();
        internal IList DisplayList;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            // The grid is always read-only here, whatever OptionsBehavior.Editable or ReadOnly
            // hold; DevExpress grid views let cells be edited by default.
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.RowHeadersVisible = false;
            Grid.BackgroundColor = SystemColors.Window;
            Controls.Add(Grid);
            Controls.Add(findBox);
            findBox.TextChanged += (s, e) => ApplyFind();
            Grid.MouseDoubleClick += (s, e) => View?.OnDoubleClick(ToGrid(e));
            Grid.MouseClick += (s, e) => View?.OnClick(ToGrid(e));
            Grid.KeyDown += (s, e) => View?.OnKeyDown(e);
            Grid.CurrentCellChanged += (s, e) => View?.CheckFocusedRow();
            Grid.CellFormatting += OnCellFormatting;
            Grid.CellPainting += OnCellPainting;
            Grid.Paint += OnGridPaint;
            Grid.ColumnWidthChanged += (s, e) => { UpdateHeaderHeight(); RequestFitRowHeights(); };
            Grid.DataBindingComplete += (s, e) => RequestFitRowHeights();
        }

        public event EventHandler DataSourceChanged;

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (mainView != null)
                {
                    mainView.GridControl = this;
                }
                SyncColumns();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                DisplayList = value == null ? null : ListBindingHelper.GetList(value) as IList;
                if (findBox.Text.Length > 0)
                {
                    ApplyFind();
                }
                else
                {
                    Grid.DataSource = DisplayList;
                }
                SyncColumns();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
                View?.CheckFocusedRow();
            }
        }

        internal ColumnView View => mainView as ColumnView;

        /// <summary>
        /// Does nothing here. DevExpress holds back layout and data updates between BeginInit and
        /// EndInit, while this EndInit only rebuilds the columns.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            SyncColumns();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncColumns();
        }

        /// <summary>The form's automatic scaling scales the column widths as it scales the controls.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
            SyncColumns();
        }

        private int Scaled(int width)
        {
            return (int)Math.Round(width * scale.Width);
        }

        private MouseEventArgs ToGrid(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta);
        }

        /// <summary>Rebuilds the columns once, after the current batch of property changes.</summary>
        internal void ScheduleSync()
        {
            if (IsHandleCreated && !syncPending)
            {
                syncPending = true;
                BeginInvoke(new Action(SyncColumns));
            }
        }

        internal void SyncColumns()
        {
            syncPending = false;
            ColumnView view = View;
            Grid.Columns.Clear();
            if (view == null)
            {
                return;
            }
            GridView gridView = view as GridView;
            GridOptions options = gridView?.OptionsView;
            PropertyDescriptorCollection properties = DisplayList == null ? null : ListBindingHelper.GetListItemProperties(DisplayList);
            List<GridColumn> columns = view.DisplayedColumns();
            bandDepth = columns.Count == 0 ? 0 : columns.Max(c => view.BandPath(c).Count);
            foreach (GridColumn column in columns)
            {
                DataGridViewTextBoxColumn dgvColumn = new DataGridViewTextBoxColumn();
                dgvColumn.DataPropertyName = column.FieldName ?? "";
                dgvColumn.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                dgvColumn.Tag = column;
                dgvColumn.MinimumWidth = Math.Max(2, Scaled(column.MinWidth));
                dgvColumn.Width = Math.Max(dgvColumn.MinimumWidth, column.DraggedWidth > 0 ? column.DraggedWidth : Scaled(column.Width > 0 ? column.Width : 75));
                dgvColumn.FillWeight = dgvColumn.Width;
                // Columns never sort here, whatever GridColumn.SortOrder or AllowSort hold. In
                // DevExpress, a header click or a SortOrder other than None reorders the rows.
                dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                // MaxWidth only locks resizing here, when it equals a positive MinWidth.
                // DevExpress caps the column's width at any positive MaxWidth.
                if (column.MinWidth > 0 && column.MinWidth == column.MaxWidth)
                {
                    dgvColumn.Resizable = DataGridViewTriState.False;
                }
                if (column.ColumnEdit is RepositoryItemMemoEdit || options != null && options.RowAutoHeight)
                {
                    dgvColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                Type type = properties?[column.FieldName ?? ""]?.PropertyType;
                if (type == typeof(DateTime) || type == typeof(DateTime?))
                {
                    dgvColumn.DefaultCellStyle.Format = "d";
                }
                DataGridViewContentAlignment? cellAlignment = Align(column.AppearanceCell);
                if (cellAlignment.HasValue)
                {
                    dgvColumn.DefaultCellStyle.Alignment = cellAlignment.Value;
                }
                DataGridViewContentAlignment? headerAlignment = Align(column.AppearanceHeader) ?? Align(gridView?.Appearance.HeaderPanel);
                if (bandDepth > 0)
                {
                    dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
                }
                else if (headerAlignment.HasValue)
                {
                    dgvColumn.HeaderCell.Style.Alignment = headerAlignment.Value;
                }
                Grid.Columns.Add(dgvColumn);
            }
            wrapHeaders = options != null && options.ColumnHeaderAutoHeight == DefaultBoolean.True || bandDepth > 0;
            Grid.ColumnHeadersDefaultCellStyle.WrapMode = wrapHeaders ? DataGridViewTriState.True : DataGridViewTriState.False;
            Grid.ColumnHeadersHeightSizeMode = wrapHeaders ? DataGridViewColumnHeadersHeightSizeMode.DisableResizing : DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            if (gridView != null)
            {
                ApplyViewOptions(gridView);
            }
            findBox.Visible = view.OptionsFind.AlwaysVisible;
            UpdateHeaderHeight();
        }

        /// <summary>Wrapped headers: the band rows, then room for the longest caption wrapped in its column's width.</summary>
        private void UpdateHeaderHeight()
        {
            if (!wrapHeaders)
            {
                return;
            }
            Font font = Grid.ColumnHeadersDefaultCellStyle.Font ?? Grid.Font;
            int text = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                .Select(c => TextRenderer.MeasureText(c.HeaderText ?? "", font, new Size(Math.Max(1, c.Width - 6), int.MaxValue), TextFormatFlags.WordBreak).Height)
                .DefaultIfEmpty(0).Max();
            int height = bandDepth * BandHeight + Math.Max(BandHeight, text + 8);
            if (Grid.ColumnHeadersHeight != height)
            {
                Grid.ColumnHeadersHeight = height;
            }
        }

        /// <summary>
        /// Rows as high as their wrapped cells' texts (RowAutoHeight, memo columns): Mono's DataGridView
        /// does not grow a row for wrapped text itself.
        /// </summary>
        private void RequestFitRowHeights()
        {
            // Once after a burst of width changes (a filling grid changes every column's width).
            if (!fitPending && IsHandleCreated)
            {
                fitPending = true;
                BeginInvoke(new Action(FitRowHeights));
            }
        }

        private void FitRowHeights()
        {
            fitPending = false;
            List<DataGridViewColumn> wrapped = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DefaultCellStyle.WrapMode == DataGridViewTriState.True).ToList();
            if (wrapped.Count == 0)
            {
                return;
            }
            Font font = Grid.DefaultCellStyle.Font ?? Grid.Font;
            foreach (DataGridViewRow row in Grid.Rows)
            {
                int height = wrapped.Select(c => TextRenderer.MeasureText(row.Cells[c.Index].FormattedValue as string ?? "", font, new Size(Math.Max(1, c.Width - 6), int.MaxValue), TextFormatFlags.WordBreak).Height + 8)
                    .Concat(new[] { Grid.RowTemplate.Height }).Max();
                if (row.Height != height)
                {
                    row.Height = height;
                }
            }
        }

        private void ApplyViewOptions(GridView view)
        {
            GridOptions options = view.OptionsView;
            Grid.AutoSizeColumnsMode = options.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (view.RowHeight > 0)
            {
                Grid.RowTemplate.Height = view.RowHeight;
            }
            bool cellSelect = view.OptionsSelection.MultiSelect && view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect;
            Grid.SelectionMode = cellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = view.OptionsSelection.MultiSelect;
            if (options.EnableAppearanceOddRow && Usable(view.Appearance.OddRow.BackColor))
            {
                Grid.AlternatingRowsDefaultCellStyle.BackColor = view.Appearance.OddRow.BackColor;
            }
            if (Usable(view.Appearance.FocusedRow.BackColor))
            {
                Grid.DefaultCellStyle.SelectionBackColor = view.Appearance.FocusedRow.BackColor;
            }
            if (Usable(view.Appearance.FocusedRow.ForeColor))
            {
                Grid.DefaultCellStyle.SelectionForeColor = view.Appearance.FocusedRow.ForeColor;
            }
        }

        internal static bool Usable(Color color)
        {
            return !color.IsEmpty && color.A == 255;
        }

        private static DataGridViewContentAlignment? Align(AppearanceObject appearance)
        {
            switch (appearance?.TextOptions.HAlignment)
            {
                case HorzAlignment.Near:
                    return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center:
                    return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far:
                    return DataGridViewContentAlignment.MiddleRight;
                default:
                    return null;
            }
        }

        /// <summary>Find box: shows the rows whose displayed text contains the search text.</summary>
        private void ApplyFind()
        {
            IList source = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            string text = findBox.Text.Trim();
            if (source == null || text.Length == 0 || View == null)
            {
                DisplayList = source;
            }
            else
            {
                IList filtered = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(ListBindingHelper.GetListItemType(dataSource)));
                List<GridColumn> columns = View.DisplayedColumns();
                foreach (object item in source)
                {
                    if (columns.Any(c => ColumnView.DisplayText(ColumnView.ValueOf(item, c.FieldName)).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    {
                        filtered.Add(item);
                    }
                }
                DisplayList = filtered;
            }
            Grid.DataSource = DisplayList;
            View?.CheckFocusedRow();
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridView view = View as GridView;
            if (view == null || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            AppearanceObject appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor };
            appearance.Font = e.CellStyle.Font ?? Grid.Font;
            appearance.Options.UseFont = false;
            GridColumn column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            Color back = column.AppearanceCell.BackColor;
            if (column.AppearanceCell.Options.UseBackColor && Usable(back))
            {
                appearance.BackColor = back;
            }
            view.OnRowCellStyle(new RowCellStyleEventArgs(e.RowIndex, column, appearance));
            if (Usable(appearance.BackColor))
            {
                e.CellStyle.BackColor = appearance.BackColor;
            }
            if (Usable(appearance.ForeColor))
            {
                e.CellStyle.ForeColor = appearance.ForeColor;
            }
            e.CellStyle.Font = appearance.Font;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridView view = View as GridView;
            if (view == null || e.ColumnIndex < 0)
            {
                return;
            }
            GridColumn column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            AppearanceObject appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor };
            appearance.Font = e.CellStyle.Font ?? Grid.Font;
            if (e.RowIndex < 0)
            {
                ColumnHeaderCustomDrawEventArgs header = new ColumnHeaderCustomDrawEventArgs(e, column, appearance);
                view.OnCustomDrawColumnHeader(header);
                e.Handled = header.Handled;
                if (!e.Handled && wrapHeaders)
                {
                    // The caption wrapped in the room below the bands.
                    e.PaintBackground(e.CellBounds, false);
                    Rectangle text = Rectangle.FromLTRB(e.CellBounds.Left + 3, e.CellBounds.Top + bandDepth * BandHeight, e.CellBounds.Right - 3, e.CellBounds.Bottom - 2);
                    DataGridViewContentAlignment alignment = e.CellStyle.Alignment;
                    TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter
                        | (alignment.ToString().EndsWith("Center") ? TextFormatFlags.HorizontalCenter : alignment.ToString().EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.Left);
                    TextRenderer.DrawText(e.Graphics, Grid.Columns[e.ColumnIndex].HeaderText ?? "", e.CellStyle.Font ?? Grid.Font, text, e.CellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : e.CellStyle.ForeColor, flags);
                    e.Handled = true;
                }
                return;
            }
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e, column, appearance, e.FormattedValue as string ?? "");
            view.OnCustomDrawCell(args);
            e.Handled = args.Handled;
        }

        /// <summary>Draws the band captions above the column headers.</summary>
        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            ColumnView view = View;
            if (bandDepth == 0 || view == null)
            {
                return;
            }
            for (int level = 0; level < bandDepth; level++)
            {
                GridBand current = null;
                Rectangle bounds = Rectangle.Empty;
                foreach (DataGridViewColumn dgvColumn in Grid.Columns)
                {
                    List<GridBand> path = view.BandPath((GridColumn)dgvColumn.Tag);
                    GridBand band = path.Count > level ? path[level] : null;
                    Rectangle rect = Grid.GetColumnDisplayRectangle(dgvColumn.Index, false);
                    if (band != current)
                    {
                        DrawBand(e.Graphics, current, bounds, level);
                        current = band;
                        bounds = Rectangle.Empty;
                    }
                    if (!rect.IsEmpty)
                    {
                        bounds = bounds.IsEmpty ? rect : Rectangle.Union(bounds, rect);
                    }
                }
                DrawBand(e.Graphics, current, bounds, level);
            }
        }

        private void DrawBand(Graphics g, GridBand band, Rectangle columns, int level)
        {
            if (band == null || columns.IsEmpty)
            {
                return;
            }
            Rectangle rect = new Rectangle(columns.Left, level * BandHeight, columns.Width - 1, BandHeight - 1);
            g.FillRectangle(SystemBrushes.Control, rect);
            g.DrawRectangle(SystemPens.ControlDark, rect);
            Font font = band.AppearanceHeader.HasFont ? band.AppearanceHeader.Font : Grid.ColumnHeadersDefaultCellStyle.Font ?? Grid.Font;
            TextRenderer.DrawText(g, band.Caption ?? "", font, rect, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>The DataGridView under the view, with the mouse handling of the suite where Mono's differs.</summary>
        private class ViewGrid : DataGridView
        {
            private readonly ToolTip hint = new ToolTip();

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    hint.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>A cell whose text is cut shows the whole text as a hint (Mono's grid shows only error texts).</summary>
            protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
            {
                base.OnCellMouseEnter(e);
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                string text = cell.FormattedValue as string ?? "";
                Rectangle bounds = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                bool wrap = cell.InheritedStyle.WrapMode == DataGridViewTriState.True;
                Size size = TextRenderer.MeasureText(text, cell.InheritedStyle.Font ?? Font, new Size(wrap ? Math.Max(1, bounds.Width - 6) : int.MaxValue, int.MaxValue), wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                if (size.Width > bounds.Width - 6 || size.Height + 8 > bounds.Height && wrap)
                {
                    // Below the cell, inside the screen (Mono's hint is one line and not moved into it).
                    int right = PointToClient(new Point(Screen.FromControl(this).Bounds.Right, 0)).X;
                    hint.Show(text, this, Math.Max(0, Math.Min(bounds.Left, right - TextRenderer.MeasureText(text, Font).Width - 16)), bounds.Bottom);
                }
            }

            protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
            {
                base.OnCellMouseLeave(e);
                hint.Hide(this);
            }

            /// <summary>
            /// Ctrl+click adds the row to the selection or takes it out: Mono's bound grid moves the current row
            /// first, which leaves that row alone selected, and then toggles it off.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                int row = HitTest(e.X, e.Y).RowIndex;
                bool toggle = row >= 0 && MultiSelect && SelectionMode == DataGridViewSelectionMode.FullRowSelect && (ModifierKeys & Keys.Control) == Keys.Control;
                List<DataGridViewRow> selected = SelectedRows.Cast<DataGridViewRow>().ToList();
                base.OnMouseDown(e);
                if (toggle)
                {
                    selected.ForEach(r => r.Selected = true);
                    Rows[row].Selected = !selected.Contains(Rows[row]);
                }
            }

            /// <summary>
            /// A header border dragged: in a filling view the next column (the last one's left neighbour) takes the
            /// difference, and the fill keeps the widths (Mono's fill went back to the old ones); the columns keep
            /// them when they are built anew.
            /// </summary>
            protected override void OnMouseUp(MouseEventArgs e)
            {
                int[] widths = Columns.Cast<DataGridViewColumn>().Select(c => c.Width).ToArray();
                base.OnMouseUp(e);
                DataGridViewColumn resized = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Width != widths[c.Index]);
                if (resized == null)
                {
                    return;
                }
                List<DataGridViewColumn> visible = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                int index = visible.IndexOf(resized);
                DataGridViewColumn neighbour = index + 1 < visible.Count ? visible[index + 1] : index > 0 ? visible[index - 1] : null;
                if (neighbour != null && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill)
                {
                    int before = neighbour.Width;
                    neighbour.Width = Math.Max(neighbour.MinimumWidth, before - (resized.Width - widths[resized.Index]));
                    resized.Width = widths[resized.Index] + before - neighbour.Width;
                }
                visible.ForEach(c => { c.FillWeight = c.Width; ((GridColumn)c.Tag).DraggedWidth = c.Width; });
            }

            /// <summary>
            /// The wheel stops at the last page: Mono's wheel moved the scroll bar on past it, where the rows no
            /// longer follow, so turning it back seemed dead.
            /// </summary>
            protected override void OnMouseWheel(MouseEventArgs e)
            {
                base.OnMouseWheel(e);
                int last = Math.Max(VerticalScrollBar.Minimum, VerticalScrollBar.Maximum - VerticalScrollBar.LargeChange + 1);
                if (VerticalScrollBar.Value > last)
                {
                    VerticalScrollBar.Value = last;
                }
            }
        }
    }

    /// <summary>
    /// Grid, Panel1 and Panel2 are only stored and the init calls do nothing. Nothing places the
    /// grid in a panel or shows a split view, unlike the DevExpress container, which hosts the grid
    /// itself.
    /// </summary>
    public class GridSplitContainer : Panel, ISupportInitialize
    {
        public GridControl Grid { get; set; }
        public XtraEditors.SplitGroupPanel Panel1 { get; } = new XtraEditors.SplitGroupPanel();
        public XtraEditors.SplitGroupPanel Panel2 { get; } = new XtraEditors.SplitGroupPanel();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string caption;
        private bool visible;
        private int visibleIndex = -1;
        private int width;

        internal ColumnView View;

        /// <summary>The width the user dragged the column to; it outlasts the rebuilds of the grid's columns.</summary>
        internal int DraggedWidth;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ColumnSortOrder SortOrder { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        /// <summary>Showing a column gives it the next free position, hiding it removes the position.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0)
                {
                    visibleIndex = View == null ? 0 : View.Columns.Max(c => c.visibleIndex) + 1;
                }
                else if (!value)
                {
                    visibleIndex = -1;
                }
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        internal virtual void Changed()
        {
            View?.GridControl?.ScheduleSync();
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.GridControl?.ScheduleSync();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ScrollVisibility { Never, Always, Auto }

    /// <summary>Every option group of a view (behaviour, find, view, customization, menu, detail, selection).</summary>
    public class GridOptions
    {
        /// <summary>
        /// Of these properties only ColumnAutoWidth, RowAutoHeight, EnableAppearanceOddRow,
        /// ColumnHeaderAutoHeight, MultiSelect, MultiSelectMode and AlwaysVisible change what the
        /// grid does. Every other option is only stored, while in DevExpress they control editing,
        /// filtering, grouping, menus, detail views and focus appearance.
        /// </summary>
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool RowAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        private readonly DataGridViewCellPaintingEventArgs paint;

        internal RowCellCustomDrawEventArgs(DataGridViewCellPaintingEventArgs paint, GridColumn column, AppearanceObject appearance, string displayText)
        {
            this.paint = paint;
            Column = column;
            Appearance = appearance;
            DisplayText = displayText;
            Cache = new GraphicsCache(paint.Graphics);
        }

        public int RowHandle => paint.RowIndex;

        public GridColumn Column { get; }
        public bool Handled { get; set; }
        public Graphics Graphics => paint.Graphics;

        public Rectangle Bounds => paint.CellBounds;

        public GraphicsCache Cache { get; }
        public AppearanceObject Appearance { get; }
        public string DisplayText { get; set; }
        public object CellValue => paint.Value;

        public void DefaultDraw()
        {
            paint.Paint(paint.ClipBounds, DataGridViewPaintParts.All);
            Handled = true;
        }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public ObjectInfoArgs Info { get; set; }
        public bool Handled { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public bool IsEditing => gridControl != null && gridControl.Grid.IsCurrentCellInEditMode;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        internal void OnClick(MouseEventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void OnDoubleClick(MouseEventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        internal void OnKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        /// <summary>
        /// Does nothing here. In DevExpress it suspends repainting and recalculation until
        /// EndUpdate, while this EndUpdate only schedules one column rebuild.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            gridControl?.ScheduleSync();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            gridControl?.SyncColumns();
        }

        /// <summary>Writes the displayed columns and all rows to a new workbook: captions in row 1, one row per item.</summary>
        public void ExportToXlsx(string path)
        {
            ColumnView view = this as ColumnView;
            List<GridColumn> columns = view.DisplayedColumns();
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cells[1, c + 1].Value = columns[c].ToString();
                    sheet.Cells[1, c + 1].Style.Font.Bold = true;
                }
                for (int r = 0; r < view.RowCount; r++)
                {
                    for (int c = 0; c < columns.Count; c++)
                    {
                        object value = view.GetRowCellValue(r, columns[c].FieldName);
                        ExcelRange cell = sheet.Cells[r + 2, c + 1];
                        if (value is DateTime)
                        {
                            cell.Value = value;
                            cell.Style.Numberformat.Format = "dd.MM.yyyy";
                        }
                        else
                        {
                            cell.Value = value != null && (value.GetType().IsPrimitive || value is decimal) && !(value is bool) ? value : (object)ColumnView.DisplayText(value);
                        }
                    }
                }
                if (sheet.Dimension != null)
                {
                    sheet.Cells[sheet.Dimension.Address].AutoFitColumns();
                }
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                package.SaveAs(new FileInfo(path));
            }
        }
    }

    /// <summary>Rows and values of the bound list; a row handle is the index in the displayed list.</summary>
    public abstract class ColumnView : BaseView
    {
        private int lastFocused = GridControl.InvalidRowHandle;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptions OptionsBehavior { get; } = new GridOptions();
        public GridOptions OptionsFind { get; } = new GridOptions();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        private IList List => GridControl?.DisplayList;

        private DataGridView Grid => GridControl?.Grid;

        public List<GridColumn> VisibleColumns => DisplayedColumns();

        /// <summary>
        /// Counts only the items of the displayed list and is 0 without a grid control or data
        /// source. No group rows exist here, so DataRowCount always equals RowCount; in DevExpress,
        /// RowCount also counts group rows.
        /// </summary>
        public int RowCount => List?.Count ?? 0;

        public int DataRowCount => RowCount;

        /// <summary>
        /// Read-only here, so focus can't be moved through this property as in DevExpress. With no
        /// current cell but at least one row, it reports row 0.
        /// </summary>
        public int FocusedRowHandle
        {
            get
            {
                DataGridViewCell cell = Grid?.CurrentCell;
                if (cell != null && cell.RowIndex < RowCount)
                {
                    return cell.RowIndex;
                }
                return RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            }
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        internal virtual List<GridColumn> DisplayedColumns()
        {
            return Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
        }

        internal virtual List<GridBand> BandPath(GridColumn column)
        {
            return new List<GridBand>();
        }

        internal void CheckFocusedRow()
        {
            int focused = FocusedRowHandle;
            if (focused != lastFocused)
            {
                int previous = lastFocused;
                lastFocused = focused;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
            }
        }

        internal void OnCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            CustomDrawCell?.Invoke(this, e);
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return ValueOf(GetRow(rowHandle), fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return DisplayText(GetRowCellValue(rowHandle, fieldName));
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : GetRowCellDisplayText(rowHandle, column.FieldName);
        }

        public string GetFocusedDisplayText()
        {
            DataGridViewCell cell = Grid?.CurrentCell;
            if (cell == null)
            {
                return "";
            }
            return GetRowCellDisplayText(cell.RowIndex, (GridColumn)Grid.Columns[cell.ColumnIndex].Tag);
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int h = 0; h < RowCount; h++)
            {
                if (Equals(GetRowCellValue(h, fieldName), value))
                {
                    return h;
                }
            }
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Rows of the selected cells in ascending order; without multi-selection, the focused row when nothing is selected.</summary>
        public int[] GetSelectedRows()
        {
            int[] rows = Grid == null ? new int[0] : Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderBy(r => r).ToArray();
            if (rows.Length == 0 && (this as GridView)?.OptionsSelection.MultiSelect != true && IsValidRowHandle(FocusedRowHandle) && Grid != null && Grid.CurrentCell != null)
            {
                rows = new[] { FocusedRowHandle };
            }
            return rows;
        }

        public void ShowFindPanel()
        {
            OptionsFind.AlwaysVisible = true;
            GridControl?.SyncColumns();
        }

        internal static object ValueOf(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            return TypeDescriptor.GetProperties(item)[fieldName]?.GetValue(item);
        }

        internal static string DisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            return value is DateTime d ? d.ToShortDateString() : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        private readonly DataGridViewCellPaintingEventArgs paint;

        internal ColumnHeaderCustomDrawEventArgs(DataGridViewCellPaintingEventArgs paint, GridColumn column, AppearanceObject appearance)
        {
            this.paint = paint;
            Column = column;
            Appearance = appearance;
            Cache = new GraphicsCache(paint.Graphics);
            Info = new HeaderObjectInfoArgs { CaptionRect = paint.CellBounds };
            Painter = new HeaderPainter(paint);
        }

        public GridColumn Column { get; }
        public HeaderObjectInfoArgs Info { get; }
        public AppearanceObject Appearance { get; }
        public ObjectPainter Painter { get; }
        public GraphicsCache Cache { get; }
        public bool Handled { get; set; }

        private class HeaderPainter : ObjectPainter
        {
            private readonly DataGridViewCellPaintingEventArgs paint;

            public HeaderPainter(DataGridViewCellPaintingEventArgs paint)
            {
                this.paint = paint;
            }

            /// <summary>
            /// Paints only the header cell's background, with no caption, sort glyph or filter
            /// button. The DevExpress header painter draws the whole header from the info object.
            /// </summary>
            public override void DrawObject(ObjectInfoArgs e)
            {
                paint.PaintBackground(paint.ClipBounds, false);
            }
        }
    }

    public class GridView : ColumnView
    {
        private int rowHeight;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// Returns the stored Appearance objects unchanged, so colors left empty stay empty. In
        /// DevExpress, PaintAppearance gives the appearances actually used for painting, merged
        /// with the skin's defaults.
        /// </summary>
        public GridViewAppearances PaintAppearance => Appearance;

        public GridOptions OptionsView { get; } = new GridOptions();
        public GridOptions OptionsCustomization { get; } = new GridOptions();
        public GridOptions OptionsMenu { get; } = new GridOptions();
        public GridOptions OptionsDetail { get; } = new GridOptions();
        public GridOptions OptionsSelection { get; } = new GridOptions();
        /// <summary>
        /// ColumnPanelRowHeight, ScrollStyle and HorzScrollVisibility are only stored. The header
        /// height comes from UpdateHeaderHeight or the DataGridView's auto-size instead.
        /// </summary>
        public int ColumnPanelRowHeight { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }

        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; GridControl?.ScheduleSync(); }
        }

        public event RowCellStyleEventHandler RowCellStyle;
        /// <summary>
        /// Never raised here, since rows are never grouped. DevExpress raises it for each group row
        /// it paints.
        /// </summary>
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        internal void OnRowCellStyle(RowCellStyleEventArgs e)
        {
            RowCellStyle?.Invoke(this, e);
        }

        internal void OnCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e)
        {
            CustomDrawColumnHeader?.Invoke(this, e);
        }

        public void BestFitColumns()
        {
            if (GridControl != null && !OptionsView.ColumnAutoWidth)
            {
                GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            }
        }

        /// <summary>What lies at a point given in grid control coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
            if (GridControl == null)
            {
                return info;
            }
            DataGridView grid = GridControl.Grid;
            DataGridView.HitTestInfo hit = grid.HitTest(pt.X - grid.Left, pt.Y - grid.Top);
            info.InRow = hit.RowIndex >= 0;
            info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            info.RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle;
            info.Column = hit.ColumnIndex >= 0 ? (GridColumn)grid.Columns[hit.ColumnIndex].Tag : null;
            return info;
        }

        public GridCell[] GetSelectedCells()
        {
            if (GridControl == null)
            {
                return new GridCell[0];
            }
            DataGridView grid = GridControl.Grid;
            List<DataGridViewCell> cells = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
            if (cells.Count == 0 && grid.CurrentCell != null)
            {
                cells.Add(grid.CurrentCell);
            }
            return cells.OrderBy(c => c.RowIndex).ThenBy(c => grid.Columns[c.ColumnIndex].DisplayIndex).Select(c => new GridCell(c.RowIndex, (GridColumn)grid.Columns[c.ColumnIndex].Tag)).ToArray();
        }

        public GridColumn[] GetSelectedCells(int rowHandle)
        {
            return GetSelectedCells().Where(c => c.RowHandle == rowHandle).Select(c => c.Column).ToArray();
        }

        /// <summary>
        /// Always 0 here, as there are no group or detail rows. DevExpress returns the number of
        /// child rows of a group row.
        /// </summary>
        public int GetChildRowCount(int rowHandle)
        {
            return 0;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; set; }
        public bool InRowCell { get; set; }
        public GridColumn Column { get; set; }
        public int RowHandle { get; set; }
    }

    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        internal GridBand OwnerBand;

        internal override void Changed()
        {
            base.Changed();
            OwnerBand?.Changed();
        }
    }

    /// <summary>A header over a group of columns or of child bands; hidden bands hide their columns.</summary>
    public class GridBand : Component
    {
        private string caption;
        private bool visible = true;
        private int visibleIndex;

        internal GridBand ParentBand;
        internal BandedGridView View;

        public GridBand()
        {
            Children = new GridBandCollection(null, this);
            Columns = new GridBandColumnCollection(this);
        }

        public string Name { get; set; }
        /// <summary>
        /// Width and MinWidth are only stored. A band's drawn width is the union of its columns'
        /// displayed rectangles in OnGridPaint.
        /// </summary>
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public GridBandCollection Children { get; }
        public GridBandColumnCollection Columns { get; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Changed(); }
        }

        internal BandedGridView OwnerView => View ?? ParentBand?.OwnerView;

        internal void Changed()
        {
            OwnerView?.GridControl?.ScheduleSync();
        }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView view;
        private readonly GridBand parent;

        internal GridBandCollection(BandedGridView view, GridBand parent)
        {
            this.view = view;
            this.parent = parent;
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands)
            {
                Add(band);
            }
        }

        protected override void InsertItem(int index, GridBand item)
        {
            item.View = view;
            item.ParentBand = parent;
            base.InsertItem(index, item);
            item.Changed();
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;

        internal GridBandColumnCollection(GridBand band)
        {
            this.band = band;
        }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            item.OwnerBand = band;
            base.InsertItem(index, item);
            band.Changed();
        }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
        }

        public GridBandCollection Bands { get; }

        /// <summary>Columns of the visible bands, depth-first in band order.</summary>
        internal override List<GridColumn> DisplayedColumns()
        {
            List<GridColumn> result = new List<GridColumn>();
            AddColumns(Bands, result);
            return result;
        }

        private static void AddColumns(IEnumerable<GridBand> bands, List<GridColumn> result)
        {
            foreach (GridBand band in bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex))
            {
                result.AddRange(band.Columns.Where(c => c.Visible));
                AddColumns(band.Children, result);
            }
        }

        internal override List<GridBand> BandPath(GridColumn column)
        {
            List<GridBand> path = new List<GridBand>();
            for (GridBand band = (column as BandedGridColumn)?.OwnerBand; band != null; band = band.ParentBand)
            {
                path.Insert(0, band);
            }
            return path;
        }
    }

    /// <summary>
    /// Behaves exactly like BandedGridView here. The DevExpress advanced banded view can also place
    /// columns on several rows within a band.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
    }
}
