// Stand-in for DevExpress (Utils, Data, LookAndFeel): a small re-implementation on plain WinForms/System.Drawing,
// written from the calls in this project. Only what the project's code uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipLocation { Default, BottomRight }

    /// <summary>Look of a cell, header, caption or label; the one class behind every Appearance* property.</summary>
    public class AppearanceObject
    {
        private Font font;

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; }
        }

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal bool HasFont => font != null;

        public Font GetFont()
        {
            return Font;
        }

        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            // Only HAlignment is read here: VAlignment and WordWrap are ignored and lines are
            // always centred vertically, whereas DevExpress builds the format from all of its text
            // options.
            format.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            return format;
        }

        /// <summary>
        /// The format argument is ignored in this stub: the text is always centred on the bounds
        /// and turned counterclockwise by angle degrees, while DevExpress lays it out with the
        /// given format.
        /// </summary>
        public void DrawVString(Drawing.GraphicsCache cache, string text, Font font, Brush brush, Rectangle bounds, StringFormat format, int angle)
        {
            Graphics g = cache.Graphics;
            var state = g.Save();
            g.TranslateTransform(bounds.Left + bounds.Width / 2f, bounds.Top + bounds.Height / 2f);
            g.RotateTransform(-angle);
            SizeF size = g.MeasureString(text, font);
            g.DrawString(text, font, brush, -size.Width / 2, -size.Height / 2);
            g.Restore(state);
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class SuperToolTip
    {
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public object SelectedObject { get; set; }
        public bool Show { get; set; }
    }

    /// <summary>Tool tips are looks only: the event is kept but never raised.</summary>
    public class ToolTipController : Component
    {
        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public ToolTipLocation ToolTipLocation { get; set; }
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal, Hot, Pressed }

    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }

    public class ObjectInfoArgs
    {
        public ObjectState State { get; set; }
    }

    public class ObjectPainter
    {
        /// <summary>
        /// Draws nothing in this stub, unlike DevExpress painters, which paint the object.
        /// </summary>
        public virtual void DrawObject(ObjectInfoArgs e)
        {
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}
