// Stand-in for DevExpress (XtraLayout): the layout control keeps its controls where the designer put them,
// anchors them so they follow resizing, shows item captions as labels, and docks items added at run time.
// Written from the calls in this project; only what the project's code uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Inner spacing of an item; note the order left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroup }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Panel that hosts the controls of its layout items.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup root;
        private int updating;

        public LayoutControl()
        {
            AutoScroll = true;
        }

        public LayoutControlGroup Root
        {
            get
            {
                if (root == null)
                {
                    Root = new LayoutControlGroup();
                }
                return root;
            }
            set
            {
                root = value;
                if (root != null)
                {
                    root.OwnerControl = this;
                }
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlItem AddItem()
        {
            return Root.AddItem();
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            updating--;
            UpdateCaptions();
        }

        public void BeginInit()
        {
            updating++;
        }

        /// <summary>Anchors the designer-placed controls so that they follow resizing, then shows the captions.</summary>
        public void EndInit()
        {
            updating--;
            foreach (Control child in Controls)
            {
                if (child.Dock != DockStyle.None || child is Label)
                {
                    continue;
                }
                AnchorStyles anchor = AnchorStyles.Top | AnchorStyles.Left;
                if (child.Right >= Width - 20)
                {
                    anchor |= AnchorStyles.Right;
                }
                if (child.Bottom >= Height - 20 || child.Height > Height / 2)
                {
                    anchor |= AnchorStyles.Bottom;
                }
                child.Anchor = anchor;
            }
            UpdateCaptions();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateCaptions();
        }

        internal void UpdateCaptions()
        {
            if (updating > 0 || root == null)
            {
                return;
            }
            List<BaseLayoutItem> items = root.AllItems().ToList();
            LayoutControlItem plain = items.OfType<LayoutControlItem>().FirstOrDefault(i => !i.TextVisible && i.Control != null && i.Control.Dock == DockStyle.None);
            Size offset = plain == null ? new Size(12, 12) : new Size(plain.Control.Left - plain.Location.X, plain.Control.Top - plain.Location.Y);
            foreach (BaseLayoutItem item in items)
            {
                item.UpdateCaption(this, offset);
            }
        }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;
        private bool textVisible = true;
        private LayoutVisibility visibility;

        internal LayoutControlGroup Parent;
        internal Label CaptionLabel;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.UpdateCaptions(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Owner?.UpdateCaptions(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; ApplyVisibility(); Owner?.UpdateCaptions(); }
        }

        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public virtual LayoutControl Owner => Parent?.Owner;

        internal bool Shown => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization && (Parent == null || Parent.Shown);

        internal virtual void ApplyVisibility()
        {
        }

        internal virtual void UpdateCaption(LayoutControl owner, Size offset)
        {
        }

        internal void ShowCaption(LayoutControl owner, bool show, Point location, bool rightAligned)
        {
            if (!show)
            {
                if (CaptionLabel != null)
                {
                    CaptionLabel.Visible = false;
                }
                return;
            }
            if (CaptionLabel == null)
            {
                CaptionLabel = new Label { AutoSize = true, BackColor = Color.Transparent };
                owner.Controls.Add(CaptionLabel);
            }
            CaptionLabel.Text = Text;
            CaptionLabel.Font = AppearanceItemCaption.HasFont ? AppearanceItemCaption.Font : owner.Font;
            if (AppearanceItemCaption.Options.UseForeColor && !AppearanceItemCaption.ForeColor.IsEmpty)
            {
                CaptionLabel.ForeColor = AppearanceItemCaption.ForeColor;
            }
            Size size = CaptionLabel.PreferredSize;
            CaptionLabel.Location = rightAligned ? new Point(Math.Max(0, location.X - size.Width), location.Y - size.Height / 2) : location;
            CaptionLabel.Visible = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        internal bool AddedAtRunTime;

        public ContentAlignment ControlAlignment { get; set; }

        /// <summary>The item's control; an item added at run time docks it (the first fills, later ones go to the bottom).</summary>
        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                LayoutControl owner = Owner;
                if (control != null && owner != null)
                {
                    if (control.Parent != owner)
                    {
                        owner.Controls.Add(control);
                    }
                    if (AddedAtRunTime)
                    {
                        bool first = !Parent.AllItems().OfType<LayoutControlItem>().Any(i => i != this && i.AddedAtRunTime && i.Control != null && i.Control.Dock == DockStyle.Fill);
                        control.Dock = first ? DockStyle.Fill : DockStyle.Bottom;
                        if (first)
                        {
                            owner.Controls.SetChildIndex(control, 0);
                        }
                    }
                }
                ApplyVisibility();
                owner?.UpdateCaptions();
            }
        }

        internal override void ApplyVisibility()
        {
            if (control != null)
            {
                control.Visible = Shown;
            }
        }

        internal override void UpdateCaption(LayoutControl owner, Size offset)
        {
            bool show = control != null && control.Dock == DockStyle.None && TextVisible && !string.IsNullOrEmpty(Text) && Shown;
            if (show && TextLocation == Locations.Top)
            {
                ShowCaption(owner, true, new Point(control.Left, control.Top - 16), false);
                return;
            }
            ShowCaption(owner, show, new Point(control == null ? 0 : control.Left - 5, control == null ? 0 : control.Top + control.Height / 2), true);
            if (CaptionLabel != null && control != null)
            {
                CaptionLabel.Anchor = control.Anchor & (AnchorStyles.Top | AnchorStyles.Left);
            }
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    /// <summary>A section heading: a label where the designer put the item.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
        internal override void UpdateCaption(LayoutControl owner, Size offset)
        {
            ShowCaption(owner, !string.IsNullOrEmpty(Text) && Shown, Location + offset, false);
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;

        internal LayoutGroupItemCollection(LayoutControlGroup group)
        {
            this.group = group;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent = group;
            base.InsertItem(index, item);
            if (item is LayoutControlItem controlItem && controlItem.Control != null)
            {
                controlItem.Control = controlItem.Control;
            }
            group.Owner?.UpdateCaptions();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl OwnerControl;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }

        public override LayoutControl Owner => OwnerControl ?? base.Owner;

        public LayoutControlItem AddItem()
        {
            LayoutControlItem item = new LayoutControlItem { AddedAtRunTime = true };
            Items.Add(item);
            return item;
        }

        internal IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (BaseLayoutItem item in Items)
            {
                yield return item;
                if (item is LayoutControlGroup group)
                {
                    foreach (BaseLayoutItem inner in group.AllItems())
                    {
                        yield return inner;
                    }
                }
            }
        }

        internal override void ApplyVisibility()
        {
            foreach (BaseLayoutItem item in AllItems())
            {
                item.ApplyVisibility();
            }
        }
    }
}
