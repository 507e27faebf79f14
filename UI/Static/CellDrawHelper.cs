using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace OP.UI.Static
{
    /// <summary>
    /// Draws a grid cell with a border on top of its normal look.
    /// </summary>
    public static class CellDrawHelper
    {
        /// <summary>
        /// Paints the cell as the grid would paint it.
        /// </summary>
        public static void DoDefaultDrawCell(GridView view, RowCellCustomDrawEventArgs e)
        {
            e.DefaultDraw();
        }

        public static void DrawCellBorderGray(RowCellCustomDrawEventArgs e)
        {
            DrawCellBorder(e, Color.Gray);
        }

        public static void DrawCellBorderRed(RowCellCustomDrawEventArgs e)
        {
            DrawCellBorder(e, Color.Red);
        }

        /// <summary>
        /// The rectangle lies one pixel inside the cell bounds, so its right and bottom edges stay visible.
        /// </summary>
        private static void DrawCellBorder(RowCellCustomDrawEventArgs e, Color color)
        {
            using (Pen pen = new Pen(color))
            {
                Rectangle r = e.Bounds;
                e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }
    }
}
