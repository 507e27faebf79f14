// Stand-in for DevExpress (XtraEditors): forms, editors and containers on plain WinForms controls,
// written from the calls in this project. Only what the project's code uses; looks are stored properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleRight, TopRight }
    public enum LineLocation { Default, Bottom }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public class FormIconOptions
    {
        private readonly Form owner;

        internal FormIconOptions(Form owner)
        {
            this.owner = owner;
        }

        public Icon Icon
        {
            get { return owner.Icon; }
            set { if (value != null) owner.Icon = value; }
        }
    }

    public class ButtonImageOptions
    {
        private readonly Button owner;
        private ImageLocation location;

        internal ButtonImageOptions(Button owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; owner.TextImageRelation = value == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; }
        }

        public ImageLocation Location
        {
            get { return location; }
            set
            {
                location = value;
                owner.ImageAlign = value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : value == ImageLocation.TopRight ? ContentAlignment.TopRight : ContentAlignment.MiddleCenter;
                // MiddleCenter puts the image in the middle of the button, under the text.
                owner.TextImageRelation = value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage : value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : owner.TextImageRelation;
            }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }
        /// <summary>
        /// Stored but never applied in this stub, whereas in DevExpress these look-and-feel
        /// settings choose the skin the form is painted with.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>Editor created by the registrator (only reached from a method the project never calls).</summary>
    public class BaseEdit : Control
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { Changed = ApplyProperties };
        }

        public RepositoryItemCheckEdit Properties { get; }
        public object StyleController { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }

        private void ApplyProperties()
        {
            if (Properties.Caption != null)
            {
                Text = Properties.Caption;
            }
            CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Properties = new RepositoryItemToggleSwitch { Changed = ShowState };
            CheckedChanged += (s, e) => ShowState();
        }

        public RepositoryItemToggleSwitch Properties { get; }
        public object StyleController { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        private void ShowState()
        {
            string text = Checked ? Properties.OnText : Properties.OffText;
            if (text != null)
            {
                Text = text;
            }
        }
    }

    /// <summary>Date editor: EditValue is a DateTime or empty (null, DBNull, the designer's 0).</summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;
        private bool setting;

        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit { Changed = ShowValue };
            EditValue = null;
        }

        public RepositoryItemDateEdit Properties { get; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value is DateTime d ? (object)Clamp(d) : null;
                ShowValue();
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        /// <summary>
        /// Only the picker's own limits clamp the date here; Properties.MinValue and MaxValue are
        /// never read, while DevExpress DateEdit keeps dates within them.
        /// </summary>
        private static DateTime Clamp(DateTime d)
        {
            return d < MinimumDateTime ? MinimumDateTime : d > MaximumDateTime ? MaximumDateTime : d;
        }

        private void ShowValue()
        {
            if (Properties == null)
            {
                return;
            }
            setting = true;
            if (editValue is DateTime d)
            {
                Value = d;
                string mask = Properties.EditMask ?? Properties.Mask.EditMask;
                Format = DateTimePickerFormat.Custom;
                CustomFormat = string.IsNullOrEmpty(mask) || mask == "d" ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : mask;
            }
            else
            {
                Format = DateTimePickerFormat.Custom;
                CustomFormat = " ";
            }
            setting = false;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!setting)
            {
                editValue = Value;
                ShowValue();
            }
            base.OnValueChanged(eventargs);
        }
    }

    /// <summary>Number editor; values outside the limits are clamped, MinValue == MaxValue means no limit.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = -1000000000m;
            Maximum = 1000000000m;
            Properties = new RepositoryItemSpinEdit { Changed = ApplyProperties };
        }

        public RepositoryItemSpinEdit Properties { get; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Min(Maximum, Math.Max(Minimum, value)); }
        }

        /// <summary>
        /// IsFloatValue is never read here, while DevExpress SpinEdit with IsFloatValue false
        /// accepts whole numbers only.
        /// </summary>
        private void ApplyProperties()
        {
            if (Properties.MinValue < Properties.MaxValue)
            {
                decimal current = base.Value;
                Minimum = Properties.MinValue;
                Maximum = Properties.MaxValue;
                Value = current;
            }
        }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            Properties = new RepositoryItemMemoEdit { Changed = ApplyProperties };
        }

        public RepositoryItemMemoEdit Properties { get; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        private void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            ScrollBars = Properties.ScrollBars;
            WordWrap = Properties.WordWrap;
            if (Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty && Properties.Appearance.BackColor.A == 255)
            {
                BackColor = Properties.Appearance.BackColor;
            }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AutoSizeMode and LineLocation are only stored, and the label always sizes to its text;
        /// DevExpress honours AutoSizeMode (None, or Vertical with wrapping) and draws a line at
        /// the place LineLocation names.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public LineLocation LineLocation { get; set; }
        public object StyleController { get; set; }

        /// <summary>
        /// Appearance is read once, when the control is created, so later changes to its Font or
        /// ForeColor do not show here, unlike DevExpress, which repaints with them.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.HasFont)
            {
                Font = Appearance.Font;
            }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty)
            {
                ForeColor = Appearance.ForeColor;
            }
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
            Font = new Font(Font, FontStyle.Underline);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new ButtonImageOptions(this);
        }

        public ButtonImageOptions ImageOptions { get; }
        public object StyleController { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public int MinSize { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SplitterControl : Splitter
    {
    }

    /// <summary>Two panels side by side with a splitter; Panel1 on the left, Panel2 fills the rest.</summary>
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        private readonly Splitter splitter = new Splitter { Dock = DockStyle.Left };
        private bool collapsed;
        private SplitCollapsePanel collapsePanel;

        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Panel1.Dock = DockStyle.Left;
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();

        public int SplitterPosition
        {
            get { return Panel1.Width; }
            set { Panel1.Width = value; }
        }

        public bool IsSplitterFixed
        {
            get { return !splitter.Enabled; }
            set { splitter.Enabled = !value; }
        }

        public SplitCollapsePanel CollapsePanel
        {
            get { return collapsePanel; }
            set { collapsePanel = value; ApplyCollapsed(); }
        }

        public bool Collapsed
        {
            get { return collapsed; }
            set { collapsed = value; ApplyCollapsed(); }
        }

        private void ApplyCollapsed()
        {
            // Only Panel1 can collapse in this stub; CollapsePanel.Panel2 has no effect, while
            // DevExpress collapses whichever panel CollapsePanel names.
            bool hide = collapsed && collapsePanel == SplitCollapsePanel.Panel1;
            Panel1.Visible = !hide;
            splitter.Visible = !hide;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Panel2.MinSize is never applied here, so only Panel1's limit reaches the splitter,
            // whereas DevExpress keeps each panel at or above its own MinSize.
            splitter.MinSize = Math.Max(1, Panel1.MinSize);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class MaskSettings
    {
        private readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>
        /// The values are stored and never read, so mask settings have no effect here, unlike
        /// DevExpress, which applies them to the editor's mask.
        /// </summary>
        public void Set(string name, object value)
        {
            values[name] = value;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI }

    /// <summary>Settings of an editor; setters that matter tell the owning editor through Changed.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        internal Action Changed;

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            Changed?.Invoke();
        }

        /// <summary>
        /// Copies only ReadOnly, while DevExpress Assign copies all of the other item's settings.
        /// </summary>
        public void Assign(RepositoryItem item)
        {
            ReadOnly = item.ReadOnly;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public string EditMask { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool wordWrap = true;
        private ScrollBars scrollBars = ScrollBars.Vertical;

        public bool WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; OnChanged(); }
        }

        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set { scrollBars = value; OnChanged(); }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        /// <summary>
        /// CalendarView and the Show flags below are only stored; DevExpress uses them to choose
        /// the drop-down calendar's layout and buttons.
        /// </summary>
        public CalendarView CalendarView { get; set; }
        public bool ShowWeekNumbers { get; set; }
        public bool ShowClear { get; set; }
        public bool ShowToday { get; set; }
        public DefaultBoolean ShowOk { get; set; }
        public DefaultBoolean ShowMonthNavigationButtons { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue;
        private decimal maxValue;
        private bool isFloatValue = true;

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnChanged(); }
        }

        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set { isFloatValue = value; OnChanged(); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        private HorzAlignment glyphAlignment;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public HorzAlignment GlyphAlignment
        {
            get { return glyphAlignment; }
            set { glyphAlignment = value; OnChanged(); }
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        private string onText;
        private string offText;

        public string OnText
        {
            get { return onText; }
            set { onText = value; OnChanged(); }
        }

        public string OffText
        {
            get { return offText; }
            set { offText = value; OnChanged(); }
        }
    }

    public class RepositoryItemCollection : System.Collections.Generic.List<RepositoryItem>
    {
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        private readonly Func<BaseEdit> create;

        public EditorClassInfo(Func<BaseEdit> create)
        {
            this.create = create;
        }

        public BaseEdit CreateEditor()
        {
            return create();
        }
    }

    public class EditorInfoCollection : System.Collections.Generic.Dictionary<string, EditorClassInfo>
    {
        public new EditorClassInfo this[string name] => TryGetValue(name, out EditorClassInfo info) ? info : null;
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorInfoCollection Editors { get; } = new EditorInfoCollection();
    }
}
