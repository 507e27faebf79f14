// Stand-in for DevExpress (XtraLayout): the layout control lays its controls out from the designer's item
// rectangles as they fit the client area, shows item captions as labels, and docks items added at run time.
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

    /// <summary>
    /// Panel that hosts the controls of its layout items and lays them out as the designer's item
    /// rectangles say: the rectangles are cut into rows and columns; on resizing, the cells that
    /// can grow (grids, charts, empty space) take the difference, fixed ones (single-line editors,
    /// buttons with a maximum size, labels) keep their size, and below the smallest size the panel
    /// scrolls. The form's automatic scaling scales the designer's coordinates.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int ItemPadding = 2;

        private LayoutControlGroup root;
        private int updating;
        private bool arranging;
        private SizeF scale = new SizeF(1, 1);
        private LayoutNode tree;
        private Point origin;
        private Size margin;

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

        /// <summary>
        /// Only this rectangle is stored in this stub, and it has no customization form. DevExpress
        /// lets the user open the customization form at run time and drag items around.
        /// </summary>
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
            Relayout();
        }

        public void BeginInit()
        {
            updating++;
        }

        /// <summary>Takes the designer's item and control rectangles, then lays the items out.</summary>
        public void EndInit()
        {
            updating--;
            List<BaseLayoutItem> leaves = new List<BaseLayoutItem>();
            foreach (BaseLayoutItem item in Root.AllItems())
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (item is LayoutControlGroup || item.Size.IsEmpty || controlItem != null && (controlItem.AddedAtRunTime || controlItem.Control == null))
                {
                    continue;
                }
                Point location = item.Location;
                for (LayoutControlGroup group = item.Parent; group != null && group != root; group = group.Parent)
                {
                    location.Offset(group.Location);
                }
                item.DesignBounds = new Rectangle(location, item.Size);
                if (controlItem != null)
                {
                    controlItem.ControlDesignBounds = controlItem.Control.Bounds;
                    controlItem.Control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                }
                leaves.Add(item);
            }
            if (leaves.Count > 0)
            {
                // The designer puts a control two pixels inside its item, the items inside the root's indent.
                List<LayoutControlItem> plain = leaves.OfType<LayoutControlItem>().Where(i => !i.HasCaption).ToList();
                origin = plain.Count == 0 ? new Point(10, 10) : new Point(plain.Min(i => i.ControlDesignBounds.X - i.DesignBounds.X) - ItemPadding, plain.Min(i => i.ControlDesignBounds.Y - i.DesignBounds.Y) - ItemPadding);
                Rectangle all = leaves.Select(i => i.DesignBounds).Aggregate(Rectangle.Union);
                Size rootSize = Root.Size.IsEmpty ? Size : Root.Size;
                margin = new Size(Math.Max(0, rootSize.Width - origin.X - all.Right), Math.Max(0, rootSize.Height - origin.Y - all.Bottom));
                // DevExpress lays items out from the group and item tree the designer saved. In
                // this stub, the tree is rebuilt only from the leaf items' rectangles. Groups are
                // flattened into their items and draw nothing of their own, and items with an
                // empty size are dropped.
                tree = LayoutNode.Build(leaves, all);
            }
            Relayout();
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Relayout();
        }

        /// <summary>Lays the items out again after an item's text, visibility or control changed.</summary>
        internal void Relayout()
        {
            if (updating == 0)
            {
                PerformLayout();
            }
        }

        /// <summary>Docks the items added at run time, then places the designer's items in the client area.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (updating > 0 || tree == null || arranging)
            {
                return;
            }
            arranging = true;
            try
            {
                Measure(tree, true, out _, out int minWidth, out _);
                Measure(tree, false, out _, out int minHeight, out _);
                Size indent = new Size(Scaled(origin.X + margin.Width, true), Scaled(origin.Y + margin.Height, false));
                Size least = new Size(minWidth + indent.Width, minHeight + indent.Height);
                AutoScrollMinSize = least;
                // The client area without the scroll bars that the smallest size calls for.
                Size client = ClientRectangle.Size + new Size(VerticalScroll.Visible && ClientRectangle.Width < Width ? SystemInformation.VerticalScrollBarWidth : 0, HorizontalScroll.Visible && ClientRectangle.Height < Height ? SystemInformation.HorizontalScrollBarHeight : 0);
                bool vertical = least.Height > client.Height;
                bool horizontal = least.Width > client.Width - (vertical ? SystemInformation.VerticalScrollBarWidth : 0);
                vertical |= horizontal && least.Height > client.Height - SystemInformation.HorizontalScrollBarHeight;
                client -= new Size(vertical ? SystemInformation.VerticalScrollBarWidth : 0, horizontal ? SystemInformation.HorizontalScrollBarHeight : 0);
                Rectangle area = new Rectangle(AutoScrollPosition.X + Scaled(origin.X, true), AutoScrollPosition.Y + Scaled(origin.Y, false),
                    Math.Max(minWidth, client.Width - indent.Width), Math.Max(minHeight, client.Height - indent.Height));
                Arrange(tree, area);
            }
            finally
            {
                arranging = false;
            }
        }

        internal int Scaled(int value, bool horizontal)
        {
            return (int)Math.Round(value * (horizontal ? scale.Width : scale.Height));
        }

        /// <summary>The designer's length of a cell along one axis (scaled), the least it can take, and whether it can grow.</summary>
        private void Measure(LayoutNode node, bool horizontal, out int length, out int min, out bool grows)
        {
            if (node.Item != null)
            {
                MeasureItem(node.Item, horizontal, out length, out min, out grows);
                return;
            }
            bool along = node.Horizontal == horizontal && !node.Free;
            length = min = 0;
            grows = false;
            foreach (LayoutNode child in node.Children)
            {
                Measure(child, horizontal, out int childLength, out int childMin, out bool childGrows);
                length = along ? length + childLength : Math.Max(length, childLength);
                min = along ? min + childMin : Math.Max(min, childMin);
                grows |= childGrows;
            }
            if (node.Free)
            {
                length = min = Math.Max(min, Scaled(horizontal ? node.Design.Width : node.Design.Height, horizontal));
                grows = false;
            }
        }

        private void MeasureItem(BaseLayoutItem item, bool horizontal, out int length, out int min, out bool grows)
        {
            length = min = 0;
            grows = false;
            if (!item.Shown)
            {
                return;
            }
            Control control = (item as LayoutControlItem)?.Control;
            Size caption = (item as LayoutControlItem)?.CaptionExtent(this) ?? Size.Empty;
            int content = ContentLength(item, control, horizontal) + 2 * ItemPadding + (horizontal ? caption.Width : caption.Height);
            int largest = control == null ? 0 : horizontal ? control.MaximumSize.Width : control.MaximumSize.Height;
            bool singleLine = !horizontal && (item is SimpleLabelItem || control != null && IsSingleLine(control));
            bool isFixed = (horizontal ? item.MaxSize.Width : item.MaxSize.Height) > 0 || largest > 0 || singleLine;
            length = Scaled(horizontal ? item.DesignBounds.Width : item.DesignBounds.Height, horizontal);
            if (largest > 0)
            {
                // The item is no larger than its control may be.
                length = Math.Min(length, largest + 2 * ItemPadding + (horizontal ? caption.Width : caption.Height));
            }
            else if (singleLine && !(control is Button))
            {
                // A line of text is as high as its font says.
                length = content;
            }
            min = isFixed ? Math.Max(length, content) : Math.Max(Scaled(horizontal ? item.MinSize.Width : item.MinSize.Height, horizontal), content);
            length = Math.Max(length, min);
            grows = !isFixed;
        }

        /// <summary>The least room the item's text or control needs along one axis.</summary>
        private int ContentLength(BaseLayoutItem item, Control control, bool horizontal)
        {
            if (item is SimpleLabelItem)
            {
                Size text = TextRenderer.MeasureText(item.Text ?? string.Empty, item.CaptionFont(this));
                return horizontal ? text.Width : text.Height;
            }
            if (control == null)
            {
                return 0;
            }
            if (control is Button button)
            {
                // The text, and beside it the picture unless the picture lies under the text.
                Size text = TextRenderer.MeasureText(button.Text, button.Font);
                bool beside = button.Image != null && button.TextImageRelation != TextImageRelation.Overlay;
                return horizontal ? text.Width + 16 + (beside ? button.Image.Width + 4 : 0) : Math.Max(text.Height + 8, beside ? button.Image.Height + 8 : 0);
            }
            if (control is Label label && label.AutoSize)
            {
                return horizontal ? label.PreferredSize.Width : label.PreferredSize.Height;
            }
            if (!horizontal && IsSingleLine(control))
            {
                return TextRenderer.MeasureText("Ag", control.Font).Height + (control is ButtonBase || control is Label ? 4 : 6);
            }
            return 20;
        }

        private static bool IsSingleLine(Control control)
        {
            return control is ButtonBase || control is Label || control is DateTimePicker || control is UpDownBase || control is ComboBox
                || control is TextBoxBase textBox && !textBox.Multiline;
        }

        private void Arrange(LayoutNode node, Rectangle bounds)
        {
            if (node.Item != null)
            {
                Place(node.Item, bounds);
                return;
            }
            if (node.Free)
            {
                // Items that no straight line parts keep their share of the cell.
                foreach (LayoutNode child in node.Children)
                {
                    Rectangle d = child.Design;
                    Rectangle n = node.Design;
                    Arrange(child, Rectangle.FromLTRB(bounds.X + (d.Left - n.Left) * bounds.Width / n.Width, bounds.Y + (d.Top - n.Top) * bounds.Height / n.Height,
                        bounds.X + (d.Right - n.Left) * bounds.Width / n.Width, bounds.Y + (d.Bottom - n.Top) * bounds.Height / n.Height));
                }
                return;
            }
            int count = node.Children.Count;
            double[] lengths = new double[count];
            int[] mins = new int[count];
            bool[] grows = new bool[count];
            for (int i = 0; i < count; i++)
            {
                Measure(node.Children[i], node.Horizontal, out int length, out mins[i], out grows[i]);
                lengths[i] = length;
            }
            Distribute(lengths, mins, grows, node.Horizontal ? bounds.Width : bounds.Height);
            double position = node.Horizontal ? bounds.X : bounds.Y;
            for (int i = 0; i < count; i++)
            {
                int start = (int)Math.Round(position);
                position += lengths[i];
                int end = (int)Math.Round(position);
                Arrange(node.Children[i], node.Horizontal ? new Rectangle(start, bounds.Y, end - start, bounds.Height) : new Rectangle(bounds.X, start, bounds.Width, end - start));
            }
        }

        /// <summary>Gives the difference between total and the cells' lengths to the cells that can grow, in proportion, none below its least length.</summary>
        private static void Distribute(double[] lengths, int[] mins, bool[] grows, int total)
        {
            List<int> open = Enumerable.Range(0, lengths.Length).Where(i => grows[i]).ToList();
            double rest = total - lengths.Sum();
            while (open.Count > 0 && Math.Abs(rest) > 0.5)
            {
                double sum = open.Sum(i => lengths[i]);
                double factor = sum > 0 ? rest / sum : 0;
                List<int> clamped = open.Where(i => lengths[i] * (1 + factor) < mins[i]).ToList();
                if (clamped.Count == 0)
                {
                    foreach (int i in open)
                    {
                        lengths[i] += sum > 0 ? lengths[i] * factor : rest / open.Count;
                    }
                    return;
                }
                foreach (int i in clamped)
                {
                    rest += lengths[i] - mins[i];
                    lengths[i] = mins[i];
                    open.Remove(i);
                }
            }
        }

        /// <summary>Places an item's caption and control in its cell; a control the designer drew smaller than its item keeps its size and relative place.</summary>
        private void Place(BaseLayoutItem item, Rectangle cell)
        {
            // Every item here gets the same two-pixel inset on each side. The item's Padding and
            // Spacing are stored but never read. In DevExpress, those two properties set the room
            // around the control and around the item.
            Rectangle inner = new Rectangle(cell.X + ItemPadding, cell.Y + ItemPadding, Math.Max(0, cell.Width - 2 * ItemPadding), Math.Max(0, cell.Height - 2 * ItemPadding));
            if (item is SimpleLabelItem)
            {
                item.ShowCaption(this, !string.IsNullOrEmpty(item.Text) && item.Shown, inner.Location);
                return;
            }
            LayoutControlItem controlItem = item as LayoutControlItem;
            Control control = controlItem?.Control;
            if (control == null || control.Dock != DockStyle.None)
            {
                return;
            }
            Size caption = controlItem.CaptionExtent(this);
            bool top = controlItem.TextLocation == Locations.Top;
            Rectangle area = Rectangle.FromLTRB(inner.Left + caption.Width, inner.Top + caption.Height, Math.Max(inner.Left + caption.Width, inner.Right), Math.Max(inner.Top + caption.Height, inner.Bottom));
            Rectangle design = controlItem.DesignBounds;
            Size designCaption = controlItem.HasCaption ? (top ? new Size(0, controlItem.TextSize.Height + controlItem.CaptionDistance) : new Size(controlItem.TextSize.Width + controlItem.CaptionDistance, 0)) : Size.Empty;
            Rectangle designArea = Rectangle.FromLTRB(origin.X + design.Left + ItemPadding + designCaption.Width, origin.Y + design.Top + ItemPadding + designCaption.Height,
                origin.X + design.Right - ItemPadding, origin.Y + design.Bottom - ItemPadding);
            Rectangle was = controlItem.ControlDesignBounds;
            int x = area.X, y = area.Y, width = area.Width, height = area.Height;
            if (was.Width < designArea.Width - 8)
            {
                width = Math.Min(control.Width, area.Width);
                x += (int)((area.Width - width) * Math.Max(0, Math.Min(1, (double)(was.X - designArea.X) / (designArea.Width - was.Width))));
            }
            if (was.Height < designArea.Height - 8)
            {
                height = Math.Min(control.Height, area.Height);
                y += (int)((area.Height - height) * Math.Max(0, Math.Min(1, (double)(was.Y - designArea.Y) / (designArea.Height - was.Height))));
            }
            control.Bounds = new Rectangle(x, y, width, height);
            int textHeight = controlItem.HasCaption ? TextRenderer.MeasureText(controlItem.Text, controlItem.CaptionFont(this)).Height : 0;
            controlItem.ShowCaption(this, controlItem.HasCaption && controlItem.Shown, top ? inner.Location : new Point(inner.X, control.Top + (control.Height - textHeight) / 2));
        }
    }

    /// <summary>A cell of a layout: one item, or cells side by side (Horizontal) or one above the other, as the designer's item rectangles cut.</summary>
    internal sealed class LayoutNode
    {
        internal BaseLayoutItem Item;
        internal bool Horizontal;
        internal bool Free;
        internal Rectangle Design;
        internal List<LayoutNode> Children = new List<LayoutNode>();

        internal static LayoutNode Build(List<BaseLayoutItem> items, Rectangle design)
        {
            LayoutNode node = new LayoutNode { Design = design };
            if (items.Count == 1)
            {
                node.Item = items[0];
                return node;
            }
            foreach (bool horizontal in new[] { false, true })
            {
                Func<Rectangle, int> start = r => horizontal ? r.Left : r.Top;
                Func<Rectangle, int> end = r => horizontal ? r.Right : r.Bottom;
                List<int> cuts = items.Select(i => start(i.DesignBounds)).Distinct()
                    .Where(c => c > start(design) && items.All(i => start(i.DesignBounds) >= c || end(i.DesignBounds) <= c)).OrderBy(c => c).ToList();
                if (cuts.Count == 0)
                {
                    continue;
                }
                node.Horizontal = horizontal;
                cuts.Insert(0, start(design));
                cuts.Add(end(design));
                for (int k = 0; k + 1 < cuts.Count; k++)
                {
                    List<BaseLayoutItem> part = items.Where(i => start(i.DesignBounds) >= cuts[k] && start(i.DesignBounds) < cuts[k + 1]).ToList();
                    Rectangle partDesign = horizontal ? Rectangle.FromLTRB(cuts[k], design.Top, cuts[k + 1], design.Bottom) : Rectangle.FromLTRB(design.Left, cuts[k], design.Right, cuts[k + 1]);
                    node.Children.Add(Build(part, partDesign));
                }
                return node;
            }
            node.Free = true;
            node.Children = items.Select(i => new LayoutNode { Item = i, Design = i.DesignBounds }).ToList();
            return node;
        }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;
        private bool textVisible = true;
        private LayoutVisibility visibility;

        internal LayoutControlGroup Parent;
        internal Label CaptionLabel;
        internal Rectangle DesignBounds;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.Relayout(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Owner?.Relayout(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; ApplyVisibility(); Owner?.Relayout(); }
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
        /// <summary>
        /// This is stored but never read. The caption is shown by a plain Label, so any HTML tags
        /// in Text appear as literal text. DevExpress renders them as formatting when this option
        /// is on.
        /// </summary>
        public bool AllowHtmlStringInCaption { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public virtual LayoutControl Owner => Parent?.Owner;

        internal bool Shown => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization && (Parent == null || Parent.Shown);

        internal virtual void ApplyVisibility()
        {
        }

        internal Font CaptionFont(LayoutControl owner)
        {
            return AppearanceItemCaption.HasFont ? AppearanceItemCaption.Font : owner.Font;
        }

        internal void ShowCaption(LayoutControl owner, bool show, Point location)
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
            CaptionLabel.Font = CaptionFont(owner);
            if (AppearanceItemCaption.Options.UseForeColor && !AppearanceItemCaption.ForeColor.IsEmpty)
            {
                CaptionLabel.ForeColor = AppearanceItemCaption.ForeColor;
            }
            CaptionLabel.Location = location;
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
        internal Rectangle ControlDesignBounds;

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
                    // DevExpress places an item added at run time into its layout and sizes the
                    // control itself. This stub instead sets the control's Dock. The first such
                    // control fills the panel and is moved to the front of the z-order, so
                    // bottom-docked ones are laid out before it. Each later one docks to the
                    // bottom.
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
                owner?.Relayout();
            }
        }

        internal override void ApplyVisibility()
        {
            if (control != null)
            {
                control.Visible = Shown;
            }
        }

        internal bool HasCaption => TextVisible && !string.IsNullOrEmpty(Text) && control != null && control.Dock == DockStyle.None;

        internal int CaptionDistance => TextToControlDistance > 0 ? TextToControlDistance : 5;

        /// <summary>The room the caption takes beside (left) or above (top) the control: the designer's text size, or the text's own if larger.</summary>
        internal Size CaptionExtent(LayoutControl owner)
        {
            if (!HasCaption)
            {
                return Size.Empty;
            }
            Size text = TextRenderer.MeasureText(Text, CaptionFont(owner));
            return TextLocation == Locations.Top
                ? new Size(0, Math.Max(text.Height, owner.Scaled(TextSize.Height, false)) + CaptionDistance)
                : new Size(Math.Max(text.Width, owner.Scaled(TextSize.Width, true)) + CaptionDistance, 0);
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    /// <summary>A section heading: a label in the item's cell.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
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
            group.Owner?.Relayout();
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
        /// <summary>
        /// DevExpress draws a group's border and its Text as a caption when this is true. This stub
        /// stores the flag and never draws a group frame or caption, whatever its value.
        /// </summary>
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
