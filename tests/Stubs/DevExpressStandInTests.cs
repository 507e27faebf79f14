using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using OfficeOpenXml;
using Xunit;

namespace OP.Tests.Stubs
{
    /// <summary>
    /// The parts of the DevExpress stand-in that the screens and exports rest on. Windows need a display (Xvfb).
    /// </summary>
    [Collection("Windows")]
    public class DevExpressStandInTests
    {
        public class CaseModel
        {
            public string CaseID { get; set; }
            public int Count { get; set; }
            public DateTime Date { get; set; }
        }

        /// <summary>A form put together as the designer does: XtraForm, LayoutControl, GridControl with a banded view.</summary>
        private static XtraForm CreateForm(out GridControl grid, out BandedGridView view)
        {
            XtraForm form = new XtraForm { Text = "Stand-in", Size = new Size(600, 300) };
            LayoutControl layout = new LayoutControl();
            grid = new GridControl();
            view = new BandedGridView();
            GridBand total = new GridBand { Caption = "Total", VisibleIndex = 0 };
            GridBand hidden = new GridBand { Caption = "Hidden", VisibleIndex = 1, Visible = false };
            BandedGridColumn caseId = new BandedGridColumn { Caption = "Fall", FieldName = "CaseID", Visible = true };
            BandedGridColumn count = new BandedGridColumn { Caption = "Anzahl", FieldName = "Count", Visible = true };
            BandedGridColumn date = new BandedGridColumn { Caption = "Datum", FieldName = "Date", Visible = true };
            ((ISupportInitialize)layout).BeginInit();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)view).BeginInit();
            layout.Dock = DockStyle.Fill;
            layout.Controls.Add(grid);
            grid.Location = new Point(12, 12);
            grid.Size = new Size(560, 230);
            grid.MainView = view;
            view.GridControl = grid;
            view.Bands.AddRange(new[] { total, hidden });
            total.Columns.Add(caseId);
            total.Columns.Add(count);
            hidden.Columns.Add(date);
            view.Columns.AddRange(new GridColumn[] { caseId, count, date });
            LayoutControlItem item = new LayoutControlItem { Control = grid, TextVisible = false };
            layout.Root.Items.AddRange(new BaseLayoutItem[] { item });
            form.Controls.Add(layout);
            ((ISupportInitialize)view).EndInit();
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)layout).EndInit();
            return form;
        }

        private static BindingList<CaseModel> Cases()
        {
            return new BindingList<CaseModel>
            {
                new CaseModel { CaseID = "A-1", Count = 3, Date = new DateTime(2020, 1, 2) },
                new CaseModel { CaseID = "B-2", Count = 5, Date = new DateTime(2021, 3, 4) },
            };
        }

        [Fact]
        public void GridShowsItsListAndAnswersRowsValuesAndHitTests()
        {
            GridControl grid;
            BandedGridView view;
            using (XtraForm form = CreateForm(out grid, out view))
            {
                List<object> styled = new List<object>();
                int focusedChanges = 0;
                view.RowCellStyle += (s, e) => { styled.Add(s); if (e.RowHandle == 1) e.Appearance.BackColor = Color.LightGray; };
                view.FocusedRowChanged += (s, e) => focusedChanges++;
                // Forms read the view in their constructors, before the grid is shown.
                grid.DataSource = Cases();
                Assert.Equal(2, view.DataRowCount);
                Assert.Equal(0, view.FocusedRowHandle);
                Assert.Equal(1, focusedChanges);
                Assert.Equal("B-2", view.GetRowCellValue(1, "CaseID"));
                Assert.Equal("5", view.GetRowCellDisplayText(1, view.Columns["Count"]));
                Assert.Equal(1, view.LocateByValue("CaseID", "B-2"));
                Assert.Null(view.GetRow(2));

                form.Show();
                Application.DoEvents();
                DataGridView dgv = grid.Controls.OfType<DataGridView>().Single();
                // The hidden band hides its column; the visible band's columns come in order.
                Assert.Equal(new[] { "Fall", "Anzahl" }, dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(2, dgv.Rows.Count);

                Rectangle cell = dgv.GetCellDisplayRectangle(1, 1, false);
                Point inGrid = new Point(cell.X + dgv.Left + cell.Width / 2, cell.Y + dgv.Top + cell.Height / 2);
                var hit = view.CalcHitInfo(inGrid);
                Assert.True(hit.InRowCell);
                Assert.Equal(1, hit.RowHandle);
                Assert.Equal("Count", hit.Column.FieldName);
                Assert.False(view.CalcHitInfo(new Point(dgv.Left + 5, dgv.Top + 5)).InRow);

                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                Assert.Equal(1, view.FocusedRowHandle);
                Assert.Equal("B-2", view.GetFocusedDisplayText());
                Assert.Equal(2, focusedChanges);

                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                Rectangle styledCell = dgv.GetCellDisplayRectangle(0, 1, false);
                using (Bitmap bitmap = new Bitmap(dgv.Width, dgv.Height))
                {
                    dgv.DrawToBitmap(bitmap, new Rectangle(Point.Empty, dgv.Size));
                    Assert.Equal(Color.LightGray.ToArgb(), bitmap.GetPixel(styledCell.X + 3, styledCell.Y + 3).ToArgb());
                }
                Assert.NotEmpty(styled);
                Assert.All(styled, s => Assert.Same(view, s));
            }
        }

        [Fact]
        public void GridExportsItsRowsToAWorkbook()
        {
            GridControl grid;
            BandedGridView view;
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (XtraForm form = CreateForm(out grid, out view))
            {
                grid.DataSource = Cases();
                view.ExportToXlsx(path);
            }
            using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                Assert.Equal("Fall", sheet.Cells["A1"].Text);
                Assert.Equal("Anzahl", sheet.Cells["B1"].Text);
                Assert.Equal("B-2", sheet.Cells["A3"].Text);
                Assert.Equal(5d, Convert.ToDouble(sheet.Cells["B3"].Value));
                Assert.Null(sheet.Cells["C1"].Value);
            }
            File.Delete(path);
        }

        [Fact]
        public void WorkbookFillsATemplateCalculatesAndWritesPdfAndXlsx()
        {
            MemoryStream template = new MemoryStream();
            using (ExcelPackage package = new ExcelPackage())
            {
                package.Workbook.Worksheets.Add("QuelleOncoBox");
                ExcelWorksheet report = package.Workbook.Worksheets.Add("Report");
                report.Cells["A1"].Value = "Patient (ID)";
                report.Cells["B1"].Formula = "QuelleOncoBox!B1";
                report.Cells["B2"].Formula = "QuelleOncoBox!B2*2";
                package.SaveAs(template);
            }
            template.Position = 0;
            string xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (Workbook workbook = new Workbook())
            {
                workbook.LoadDocument(template, DocumentFormat.Xlsx);
                Worksheet source = workbook.Worksheets["QuelleOncoBox"];
                source.Cells["B1"].Value = "P-17";
                source.Cells["B2"].Value = 21m;
                workbook.Calculate();
                workbook.SaveDocument(xlsx, DocumentFormat.Xlsx);

                MemoryStream pdf = new MemoryStream();
                PdfExportOptions options = new PdfExportOptions();
                options.DocumentOptions.Author = "OncoBox";
                workbook.ExportToPdf(pdf, options, "Report");
                string text = Encoding.GetEncoding(1252).GetString(pdf.ToArray());
                Assert.StartsWith("%PDF-1.4", text);
                Assert.Contains("(Patient \\(ID\\)) Tj", text);
                Assert.Contains("(P-17) Tj", text);
                Assert.Contains("(42) Tj", text);
                Assert.Contains("/Author (OncoBox)", text);
                Assert.EndsWith("%%EOF\n", text);
                Assert.Throws<ArgumentNullException>(() => workbook.LoadDocument(null, DocumentFormat.Xlsx));
            }
            using (ExcelPackage saved = new ExcelPackage(new FileInfo(xlsx)))
            {
                Assert.Equal(42d, Convert.ToDouble(saved.Workbook.Worksheets["Report"].Cells["B2"].Value));
            }
            File.Delete(xlsx);
        }

        [Fact]
        public void ChartExportsItsStepLinesAsPng()
        {
            using (ChartControl chart = new ChartControl())
            {
                Series series = new Series("Filter I", ViewType.StepLine);
                series.Points.Add(new SeriesPoint(0, new double[] { 100 }));
                series.Points.Add(new SeriesPoint(2, new double[] { 50 }));
                chart.Series.Add(series);
                XYDiagram diagram = (XYDiagram)chart.Diagram;
                diagram.AxisY.Range.Auto = false;
                diagram.AxisY.Range.SetMinMaxValues(0, 101);
                MemoryStream stream = new MemoryStream();
                chart.ExportToImage(stream, ImageFormat.Png);
                using (Bitmap image = (Bitmap)Image.FromStream(stream))
                {
                    Assert.Equal(ImageFormat.Png.Guid, image.RawFormat.Guid);
                    Assert.Equal(new Size(1024, 439), image.Size);
                    // The step: flat at 100 % up to x = 2, where it drops to 50 %; the line is drawn in the series colour.
                    int blue = Enumerable.Range(0, image.Width).Count(x => Enumerable.Range(0, image.Height).Any(y => image.GetPixel(x, y).ToArgb() == Color.RoyalBlue.ToArgb()));
                    Assert.True(blue > 500, "series line not drawn: " + blue);
                }
            }
        }
    }
}
