// Stand-in for DevExpress (XtraCharts): an XY chart that draws its series as (step) lines with markers,
// custom axis labels and a legend, on screen and into an image. Written from the calls in this project;
// only what the project's code uses, crosshair options are stored properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line, StepLine }
    public enum CrosshairLabelMode { ShowForEachSeries, ShowCommonForAllSeries, ShowForNearestSeries }
    public enum MarkerKind { Square, Diamond, Triangle, Circle }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }

    public class CrosshairOptions
    {
        public CrosshairLabelMode CrosshairLabelMode { get; set; }
        public bool ShowArgumentLabels { get; set; }
        public bool ShowArgumentLine { get; set; }
        public bool ShowValueLabels { get; set; }
        public bool ShowValueLine { get; set; }
    }

    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
    }

    public class ChartTitleCollection : List<object>
    {
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public class MarkerOptions
    {
        public MarkerKind Kind { get; set; }
        public int Size { get; set; } = 6;
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
    }

    public abstract class SeriesViewBase
    {
    }

    public class LineSeriesView : SeriesViewBase
    {
        public DefaultBoolean MarkerVisibility { get; set; }
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class StepLineSeriesView : LineSeriesView
    {
    }

    public class Series
    {
        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.StepLine ? new StepLineSeriesView() : new LineSeriesView();
        }

        public string Name { get; }
        public SeriesViewBase View { get; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public DefaultBoolean CrosshairLabelVisibility { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public DefaultBoolean CrosshairHighlightPoints { get; set; }
    }

    /// <summary>The chart's series; adding or removing one redraws the chart.</summary>
    public class SeriesCollection : Collection<Series>
    {
        private readonly Control owner;

        internal SeriesCollection(Control owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }

    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        internal double Min;
        internal double Max;

        public void SetMinMaxValues(object min, object max)
        {
            Min = Convert.ToDouble(min);
            Max = Convert.ToDouble(max);
        }
    }

    public class ResolveOverlappingOptions
    {
        public bool AllowHide { get; set; }
        public bool AllowRotate { get; set; }
        public bool AllowStagger { get; set; }
    }

    public class AxisLabel
    {
        public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
        public string EndText { get; set; }
    }

    public class CustomAxisLabel
    {
        public CustomAxisLabel(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public object AxisValue { get; set; }
    }

    public class CustomAxisLabelCollection : List<CustomAxisLabel>
    {
    }

    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public AxisLabel Label { get; } = new AxisLabel();
        public CustomAxisLabelCollection CustomLabels { get; } = new CustomAxisLabelCollection();
    }

    public abstract class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkViolet };
        private readonly XYDiagram diagram = new XYDiagram();

        public ChartControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            Series = new SeriesCollection(this);
        }

        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public DefaultBoolean CrosshairEnabled { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public SeriesCollection Series { get; }
        /// <summary>
        /// Titles added here are never drawn in this stub, unlike DevExpress, which draws each
        /// chart title around the diagram.
        /// </summary>
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();

        public Diagram Diagram => diagram;

        /// <summary>
        /// Never raised in this stub, whereas DevExpress raises it each time the crosshair is
        /// drawn; CrosshairEnabled and the crosshair options are only stored here.
        /// </summary>
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;

        /// <summary>Draws the chart into an image of the control's size (1024x439 when it has no size yet) and rewinds the stream.</summary>
        public void ExportToImage(Stream stream, ImageFormat format)
        {
            Size size = Width < 10 || Height < 10 ? new Size(1024, 439) : Size;
            using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Render(g, new Rectangle(Point.Empty, size));
                }
                bitmap.Save(stream, format);
            }
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics, ClientRectangle);
        }

        private void Render(Graphics g, Rectangle bounds)
        {
            g.Clear(Color.White);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Font font = Font;
            List<double> xs = Series.SelectMany(s => s.Points).Select(p => Convert.ToDouble(p.Argument)).Concat(diagram.AxisX.CustomLabels.Where(l => l.AxisValue != null).Select(l => Convert.ToDouble(l.AxisValue))).ToList();
            List<double> ys = Series.SelectMany(s => s.Points).Select(p => p.Values.FirstOrDefault()).ToList();
            if (xs.Count == 0)
            {
                return;
            }
            // The X range comes only from the points and the custom labels: AxisX.Range is never
            // read in this stub, while DevExpress applies a manual X range just as it does for Y.
            double xMin = xs.Min(), xMax = Math.Max(xs.Max(), xMin + 1);
            double yMin = diagram.AxisY.Range.Auto ? ys.DefaultIfEmpty(0).Min() : diagram.AxisY.Range.Min;
            double yMax = diagram.AxisY.Range.Auto ? ys.DefaultIfEmpty(1).Max() : diagram.AxisY.Range.Max;
            yMax = Math.Max(yMax, yMin + 1);
            int labelHeight = diagram.AxisX.CustomLabels.Count == 0 ? font.Height + 4 : diagram.AxisX.CustomLabels.Max(l => (int)g.MeasureString(l.Name ?? "", font).Height) + 4;
            // A custom label at the start of the axis ends at its tick, the one at the end stands
            // centred on it; the plot leaves room for both.
            int startLabel = diagram.AxisX.CustomLabels.Where(l => l.AxisValue != null && Convert.ToDouble(l.AxisValue) <= xMin).Select(l => (int)g.MeasureString(l.Name ?? "", font).Width + 8).DefaultIfEmpty(0).Max();
            int endLabel = diagram.AxisX.CustomLabels.Where(l => l.AxisValue != null && Convert.ToDouble(l.AxisValue) >= xMax).Select(l => (int)g.MeasureString(l.Name ?? "", font).Width / 2 + 4).DefaultIfEmpty(0).Max();
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + Math.Max(50, startLabel), bounds.Top + 10, bounds.Right - Math.Max(20, endLabel), bounds.Bottom - labelHeight - 10);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }
            Func<double, float> toX = x => plot.Left + (float)((x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> toY = y => plot.Bottom - (float)((y - yMin) / (yMax - yMin) * plot.Height);
            DrawAxes(g, font, plot, xMin, xMax, yMin, yMax, toX, toY);
            for (int i = 0; i < Series.Count; i++)
            {
                // Colours come from a fixed four-colour palette here, not from the chart's palette
                // or any series appearance as in DevExpress.
                DrawSeries(g, Series[i], Palette[i % Palette.Length], toX, toY);
            }
            if (Legend.Visible && Series.Count > 0)
            {
                int y = plot.Top + 5;
                int width = Series.Max(s => (int)g.MeasureString(s.Name ?? "", font).Width) + 30;
                for (int i = 0; i < Series.Count; i++, y += font.Height + 4)
                {
                    using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                    {
                        g.FillRectangle(brush, plot.Right - width, y + 3, 12, font.Height - 6);
                    }
                    g.DrawString(Series[i].Name, font, Brushes.Black, plot.Right - width + 16, y);
                }
            }
        }

        private void DrawAxes(Graphics g, Font font, Rectangle plot, double xMin, double xMax, double yMin, double yMax, Func<double, float> toX, Func<double, float> toY)
        {
            double yStep = NiceStep((yMax - yMin) / 8);
            for (double y = Math.Ceiling(yMin / yStep) * yStep; y <= yMax; y += yStep)
            {
                g.DrawLine(Pens.Gainsboro, plot.Left, toY(y), plot.Right, toY(y));
                string text = y + (diagram.AxisY.Label.EndText ?? "");
                SizeF size = g.MeasureString(text, font);
                g.DrawString(text, font, Brushes.Black, plot.Left - size.Width - 3, toY(y) - size.Height / 2);
            }
            g.DrawRectangle(Pens.Gray, plot);
            float lastRight = float.MinValue;
            IEnumerable<Tuple<double, string>> labels = diagram.AxisX.CustomLabels.Count > 0
                ? diagram.AxisX.CustomLabels.Where(l => l.AxisValue != null).Select(l => Tuple.Create(Convert.ToDouble(l.AxisValue), l.Name ?? ""))
                : Ticks(xMin, xMax).Select(x => Tuple.Create(x, x.ToString() + (diagram.AxisX.Label.EndText ?? "")));
            foreach (Tuple<double, string> label in labels)
            {
                SizeF size = g.MeasureString(label.Item2, font);
                bool start = diagram.AxisX.CustomLabels.Count > 0 && label.Item1 <= xMin;
                float left = start ? toX(label.Item1) - size.Width : toX(label.Item1) - size.Width / 2;
                // Only AllowHide acts in this stub; AllowRotate and AllowStagger are never read,
                // whereas DevExpress rotates or staggers overlapping labels when they are set.
                if (diagram.AxisX.Label.ResolveOverlappingOptions.AllowHide && left < lastRight)
                {
                    continue;
                }
                g.DrawLine(Pens.Gray, toX(label.Item1), plot.Bottom, toX(label.Item1), plot.Bottom + 4);
                // The lines of a label stand centred under its tick; those of the start label one below the other from its left.
                using (StringFormat format = new StringFormat { Alignment = start ? StringAlignment.Near : StringAlignment.Center })
                {
                    g.DrawString(label.Item2, font, Brushes.Black, new RectangleF(left, plot.Bottom + 5, size.Width + 1, size.Height + 1), format);
                }
                lastRight = left + size.Width + 4;
            }
        }

        private static IEnumerable<double> Ticks(double min, double max)
        {
            double step = NiceStep((max - min) / 10);
            for (double x = Math.Ceiling(min / step) * step; x <= max; x += step)
            {
                yield return x;
            }
        }

        private static double NiceStep(double rough)
        {
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(Math.Max(rough, 1e-9))));
            double[] steps = { 1, 2, 5, 10 };
            return steps.Select(s => s * magnitude).First(s => s >= rough);
        }

        private static void DrawSeries(Graphics g, Series series, Color color, Func<double, float> toX, Func<double, float> toY)
        {
            LineSeriesView view = series.View as LineSeriesView;
            List<PointF> points = series.Points.Select(p => new PointF(toX(Convert.ToDouble(p.Argument)), toY(p.Values.FirstOrDefault()))).ToList();
            List<PointF> line = new List<PointF>();
            for (int i = 0; i < points.Count; i++)
            {
                if (i > 0 && view is StepLineSeriesView)
                {
                    line.Add(new PointF(points[i].X, points[i - 1].Y));
                }
                line.Add(points[i]);
            }
            using (Pen pen = new Pen(color, 2))
            {
                if (view != null && view.LineStyle.DashStyle > DashStyle.Solid)
                {
                    pen.DashStyle = (System.Drawing.Drawing2D.DashStyle)(view.LineStyle.DashStyle - 1);
                }
                if (line.Count > 1)
                {
                    g.DrawLines(pen, line.ToArray());
                }
            }
            if (view != null && view.MarkerVisibility == DefaultBoolean.True)
            {
                // Every marker is drawn as a diamond whatever LineMarkerOptions.Kind holds, unlike
                // DevExpress, which draws the chosen kind (square, circle, triangle or diamond).
                float r = Math.Max(2, view.LineMarkerOptions.Size) / 2f + 1;
                using (Brush brush = new SolidBrush(color))
                {
                    foreach (PointF p in points)
                    {
                        g.FillPolygon(brush, new[] { new PointF(p.X, p.Y - r), new PointF(p.X + r, p.Y), new PointF(p.X, p.Y + r), new PointF(p.X - r, p.Y) });
                    }
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
