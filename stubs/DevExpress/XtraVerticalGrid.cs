// Stand-in for DevExpress (XtraVerticalGrid): shows one record as rows of caption and value in a read-only
// DataGridView. Written from the calls in this project; only what the project's code uses.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Shows the first record of DataSource as caption and value rows in a read-only DataGridView,
    /// rebuilt from Rows each time DataSource is set and when the handle is created.
    /// </summary>
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView }

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class VGridRows : Collection<BaseRow>
    {
    }

    public class VGridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private object dataSource;

        public VGridControl()
        {
            grid.Dock = DockStyle.Fill;
            // Always read-only in this stub, since OptionsBehavior.Editable is never read; in
            // DevExpress, Editable lets users edit cells.
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.ColumnHeadersVisible = false;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.Columns.Add("Caption", "");
            grid.Columns.Add("Value", "");
            grid.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.Columns[1].FillWeight = 200;
            grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(grid);
        }

        public VGridRows Rows { get; } = new VGridRows();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public LayoutViewStyle LayoutStyle { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Fill(); }
        }

        /// <summary>
        /// Fixed at 0 in this stub, so only the first record is ever shown; in DevExpress it
        /// follows the record the user focuses.
        /// </summary>
        public int FocusedRecord => 0;

        public BaseRow FocusedRow => grid.CurrentRow?.Tag as BaseRow;

        /// <summary>The value of a row's field in the given record as shown (dates as short dates).</summary>
        public string GetCellDisplayText(BaseRow row, int recordIndex)
        {
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (row is CategoryRow || list == null || recordIndex < 0 || recordIndex >= list.Count || string.IsNullOrEmpty(row.Properties.FieldName))
            {
                return "";
            }
            object value = TypeDescriptor.GetProperties(list[recordIndex])[row.Properties.FieldName]?.GetValue(list[recordIndex]);
            return value == null ? "" : value is DateTime d ? d.ToShortDateString() : Convert.ToString(value);
        }

        private void Fill()
        {
            grid.Rows.Clear();
            foreach (BaseRow row in Rows)
            {
                int index = grid.Rows.Add(row.Properties.Caption, GetCellDisplayText(row, FocusedRecord));
                grid.Rows[index].Tag = row;
                if (row is CategoryRow)
                {
                    grid.Rows[index].DefaultCellStyle.BackColor = SystemColors.Control;
                    grid.Rows[index].DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Fill();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public RepositoryItem RowEdit { get; set; }
    }

    public abstract class BaseRow
    {
        public RowProperties Properties { get; } = new RowProperties();
    }

    public class EditorRow : BaseRow
    {
    }

    public class CategoryRow : BaseRow
    {
    }
}
