// Stand-in for DevExpress (Spreadsheet, XtraPrinting, Compression): a workbook over EPPlus that loads a template,
// sets cells, calculates and saves, and writes the cells of its sheets as a text PDF; a zip archive over
// System.IO.Compression. Written from the calls in this project; only what the project's code uses.
// Not rendered into the PDF: pictures, shapes, borders and fills of the template.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace DevExpress.XtraPrinting
{
    public enum PdfJpegImageQuality { Lowest, Low, Medium, High, Highest }

    public class PdfDocumentOptions
    {
        public string Author { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
        public PdfJpegImageQuality ImageQuality { get; set; }
    }
}

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx }

    public class Cell
    {
        private readonly ExcelRange range;

        internal Cell(ExcelRange range)
        {
            this.range = range;
        }

        /// <summary>
        /// Value is a plain object read and written through EPPlus, whereas DevExpress gives and
        /// takes its own CellValue type.
        /// </summary>
        public object Value
        {
            get { return range.Value; }
            set { range.Value = value; }
        }
    }

    public class CellCollection
    {
        private readonly ExcelWorksheet sheet;

        internal CellCollection(ExcelWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public Cell this[string reference] => new Cell(sheet.Cells[reference]);
    }

    public class Worksheet
    {
        internal Worksheet(ExcelWorksheet sheet)
        {
            Sheet = sheet;
            Cells = new CellCollection(sheet);
        }

        internal ExcelWorksheet Sheet { get; }
        public CellCollection Cells { get; }
    }

    /// <summary>Sheets of the workbook; the index is 0-based (EPPlus counts from 1).</summary>
    public class WorksheetCollection
    {
        private readonly ExcelPackage package;

        internal WorksheetCollection(ExcelPackage package)
        {
            this.package = package;
        }

        public Worksheet this[int index] => new Worksheet(package.Workbook.Worksheets[index + 1]);

        public Worksheet this[string name]
        {
            get
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[name];
                if (sheet == null)
                {
                    throw new ArgumentException("No worksheet named " + name, nameof(name));
                }
                return new Worksheet(sheet);
            }
        }
    }

    public class Workbook : IDisposable
    {
        private ExcelPackage package = new ExcelPackage();

        public WorksheetCollection Worksheets => new WorksheetCollection(package);

        /// <summary>
        /// The format argument is ignored in this stub: the stream is always read as an xlsx
        /// package, whereas DevExpress reads the format it is given.
        /// </summary>
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream), "The workbook template was not found.");
            }
            package.Dispose();
            package = new ExcelPackage();
            package.Load(stream);
        }

        public void Calculate()
        {
            package.Workbook.Calculate();
        }

        /// <summary>
        /// The format argument is ignored here as well: the file is always written as xlsx,
        /// whatever format is passed, unlike DevExpress.
        /// </summary>
        public void SaveDocument(string path, DocumentFormat format)
        {
            package.SaveAs(new FileInfo(path));
        }

        public void ExportToPdf(Stream stream)
        {
            ExportToPdf(stream, new PdfExportOptions());
        }

        /// <summary>Writes the named sheets (all visible sheets when none are named) as a PDF of their cell texts.</summary>
        public void ExportToPdf(Stream stream, PdfExportOptions options, params string[] sheetNames)
        {
            IEnumerable<ExcelWorksheet> sheets = sheetNames != null && sheetNames.Length > 0
                ? sheetNames.Select(n => package.Workbook.Worksheets[n]).Where(s => s != null)
                : package.Workbook.Worksheets.Where(s => s.Hidden == eWorkSheetHidden.Visible);
            PdfWriter writer = new PdfWriter();
            foreach (ExcelWorksheet sheet in sheets)
            {
                writer.AddSheet(sheet);
            }
            // Of the export options only DocumentOptions.Author reaches the file. ImageQuality has
            // no effect, unlike DevExpress, where it governs the images in the PDF.
            writer.Save(stream, options.DocumentOptions.Author);
        }

        public void Dispose()
        {
            package.Dispose();
        }
    }

    /// <summary>Minimal PDF 1.4 writer: A4 pages with the cells' formatted texts in Helvetica.</summary>
    internal class PdfWriter
    {
        private const double PageWidth = 595, PageHeight = 842, Margin = 36;
        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        private readonly List<StringBuilder> pages = new List<StringBuilder>();

        public void AddSheet(ExcelWorksheet sheet)
        {
            ExcelAddressBase area = sheet.PrinterSettings.PrintArea ?? sheet.Dimension;
            if (area == null)
            {
                pages.Add(new StringBuilder());
                return;
            }
            List<int> columns = Enumerable.Range(area.Start.Column, area.Columns).Where(c => !sheet.Column(c).Hidden).ToList();
            List<int> rows = Enumerable.Range(area.Start.Row, area.Rows).Where(r => !sheet.Row(r).Hidden).ToList();
            double[] widths = columns.Select(c => (sheet.Column(c).Width > 0 ? sheet.Column(c).Width : 9.14) * 7 * 0.75).ToArray();
            double scale = Math.Min(1, (PageWidth - 2 * Margin) / Math.Max(1, widths.Sum()));
            StringBuilder page = null;
            double y = 0;
            foreach (int r in rows)
            {
                double height = (sheet.Row(r).Height > 0 ? sheet.Row(r).Height : 15) * scale;
                if (page == null || y - height < Margin)
                {
                    page = new StringBuilder();
                    pages.Add(page);
                    y = PageHeight - Margin;
                }
                y -= height;
                double x = Margin;
                for (int i = 0; i < columns.Count; i++)
                {
                    ExcelRange cell = sheet.Cells[r, columns[i]];
                    string text = cell.Merge && sheet.MergedCells[r, columns[i]] != null && !sheet.MergedCells[r, columns[i]].StartsWith(cell.Address + ":") ? "" : cell.Text;
                    if (!string.IsNullOrEmpty(text))
                    {
                        double size = Math.Max(5, (cell.Style.Font.Size > 0 ? cell.Style.Font.Size : 11) * scale);
                        double textWidth = text.Length * size * 0.5;
                        double width = widths[i] * scale;
                        bool numeric = cell.Value is double || cell.Value is decimal || cell.Value is int;
                        double left = cell.Style.HorizontalAlignment == ExcelHorizontalAlignment.Center ? x + (width - textWidth) / 2 : numeric || cell.Style.HorizontalAlignment == ExcelHorizontalAlignment.Right ? x + width - textWidth - 2 : x + 2;
                        page.AppendFormat(CultureInfo.InvariantCulture, "BT /{0} {1:0.##} Tf {2:0.##} {3:0.##} Td ({4}) Tj ET\n", cell.Style.Font.Bold ? "F2" : "F1", size, left, y + height * 0.25, Escape(text));
                    }
                    x += widths[i] * scale;
                }
            }
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", "").Replace("\n", " ");
        }

        public void Save(Stream stream, string author)
        {
            if (pages.Count == 0)
            {
                pages.Add(new StringBuilder());
            }
            List<string> objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (6 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>",
                "<< /Author (" + Escape(author ?? "") + ") /Producer (OP) >>"
            };
            for (int i = 0; i < pages.Count; i++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (7 + 2 * i) + " 0 R >>");
                string content = pages[i].ToString();
                objects.Add("<< /Length " + Ansi.GetByteCount(content) + " >>\nstream\n" + content + "\nendstream");
            }
            MemoryStream buffer = new MemoryStream();
            List<long> offsets = new List<long>();
            Write(buffer, "%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(buffer.Length);
                Write(buffer, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = buffer.Length;
            StringBuilder table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
            {
                table.Append(offset.ToString("0000000000") + " 00000 n \n");
            }
            table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R /Info 5 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Write(buffer, table.ToString());
            buffer.WriteTo(stream);
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Ansi.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace DevExpress.Compression
{
    /// <summary>Collects named streams; Save writes all of them as a zip file (replacing what the target held).</summary>
    public class ZipArchive : IDisposable
    {
        private readonly Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>();

        public void AddStream(string name, Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.Position = 0;
            stream.CopyTo(copy);
            entries[name] = copy.ToArray();
        }

        public void Save(Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.SetLength(0);
            }
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Create, true))
            {
                foreach (KeyValuePair<string, byte[]> entry in entries)
                {
                    using (Stream target = zip.CreateEntry(entry.Key).Open())
                    {
                        target.Write(entry.Value, 0, entry.Value.Length);
                    }
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
