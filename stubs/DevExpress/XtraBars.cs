// Stand-in for DevExpress (XtraBars, Ribbon): a ribbon of pages, groups and buttons with an application menu,
// and a status bar, built from tool strips and buttons; clicks raise ItemClick. Written from the calls in this
// project; only what the project's code uses, looks are stored properties.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class ImageUriOptions
    {
        public string Uri { get; set; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        /// <summary>
        /// SvgImage and ImageUri are only stored. The ribbon and status bar buttons show Image or
        /// LargeImage alone, whereas DevExpress also draws an SVG image or the image the URI names.
        /// </summary>
        public SvgImage SvgImage { get; set; }
        public ImageUriOptions ImageUri { get; } = new ImageUriOptions();
    }

    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        internal RibbonControl Ribbon;

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>
        /// SuperTip is only stored. This stub shows no tooltip for the item, unlike DevExpress,
        /// which shows the super tooltip on hover.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Ribbon?.ScheduleRebuild(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Ribbon?.ScheduleRebuild(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Ribbon?.ScheduleRebuild(); }
        }

        internal bool Shown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// Only the item's own ItemClick is raised. In DevExpress the ribbon's ItemClick event
        /// fires for the click as well.
        /// </summary>
        internal void PerformClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            return Add(item, false, null, null, false);
        }

        /// <summary>
        /// keyTip, designTimeKeyTip and the last flag are ignored, so no key tips are shown, unlike
        /// DevExpress. Only beginGroup is kept on the link.
        /// </summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string designTimeKeyTip, bool ignored)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly RibbonControl ribbon;

        internal BarItems(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
        }
    }

    /// <summary>A context menu that the project builds but never shows.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a window manager (Xvfb) a maximized window keeps its small default size.
            if (WindowState == FormWindowState.Maximized)
            {
                Bounds = Screen.PrimaryScreen.WorkingArea;
            }
            // Mono sizes the MDI area's scroll bars while it takes in a child's late size report
            // (the size the child's window was made at) and keeps them, scrolling nothing, once the
            // child fills the area. So they are sized again after each size change of a child.
            MdiClient client = Controls.OfType<MdiClient>().FirstOrDefault();
            MethodInfo sizeScrollBars = typeof(MdiClient).GetMethod("SizeScrollBars", BindingFlags.Instance | BindingFlags.NonPublic);
            if (client != null && sizeScrollBars != null)
            {
                client.ControlAdded += (s, args) => args.Control.SizeChanged += (sender, changed) =>
                {
                    if (IsHandleCreated)
                    {
                        BeginInvoke(new Action(() => sizeScrollBars.Invoke(client, null)));
                    }
                };
            }
        }
    }

    public class RibbonPageCategoriesOptions
    {
        public bool ShowCaptions { get; set; }
    }

    public class RibbonPage : Component
    {
        private string text;

        internal RibbonControl Ribbon;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }

        public string Text
        {
            get { return text; }
            set { text = value; Ribbon?.ScheduleRebuild(); }
        }
    }

    public class RibbonPageGroup : Component
    {
        private string text;
        private bool visible = true;
        private bool enabled = true;

        internal RibbonPage Page;

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool AllowTextClipping { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Page?.Ribbon?.ScheduleRebuild(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Page?.Ribbon?.ScheduleRebuild(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Page?.Ribbon?.ScheduleRebuild(); }
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
            {
                Add(group);
            }
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = page;
            base.InsertItem(index, item);
        }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Ribbon: a strip with the application menu and one tab per page, below it the groups of the selected page.</summary>
    public class RibbonControl : UserControl, ISupportInitialize
    {
        private readonly ToolStrip tabStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly FlowLayoutPanel groupPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        private int selectedPage;
        private bool rebuildPending;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 140;
            Items = new BarItems(this);
            Pages = new RibbonPageCollection(this);
            Controls.Add(groupPanel);
            Controls.Add(tabStrip);
        }

        public object ApplicationButtonDropDownControl { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItems Items { get; }
        public int MaxItemId { get; set; }
        public RibbonPageCategoriesOptions OptionsPageCategories { get; } = new RibbonPageCategoriesOptions();
        public RibbonPageCollection Pages { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public ToolTipController ToolTipController { get; set; }

        internal void ScheduleRebuild()
        {
            if (IsHandleCreated && !rebuildPending)
            {
                rebuildPending = true;
                BeginInvoke(new Action(Rebuild));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        private void Rebuild()
        {
            rebuildPending = false;
            tabStrip.Items.Clear();
            // Only an ApplicationMenu gives a menu button. Any other object set as the drop-down
            // control shows nothing, whereas DevExpress also accepts other drop-down controls such
            // as a backstage view or a popup menu.
            if (ApplicationButtonDropDownControl is ApplicationMenu menu)
            {
                ToolStripDropDownButton menuButton = new ToolStripDropDownButton("☰ Menü");
                foreach (BarItemLink link in menu.ItemLinks.Where(l => l.Item.Shown))
                {
                    ToolStripItem entry = menuButton.DropDownItems.Add(link.Item.Caption, link.Item.ImageOptions.Image);
                    entry.Enabled = link.Item.Enabled;
                    entry.Click += (s, e) => link.Item.PerformClick(link);
                }
                tabStrip.Items.Add(menuButton);
            }
            for (int i = 0; i < Pages.Count; i++)
            {
                int index = i;
                ToolStripButton tab = new ToolStripButton(Pages[i].Text) { Checked = i == selectedPage };
                tab.Click += (s, e) => { selectedPage = index; Rebuild(); };
                tabStrip.Items.Add(tab);
            }
            groupPanel.SuspendLayout();
            foreach (Control old in groupPanel.Controls.Cast<Control>().ToList())
            {
                old.Dispose();
            }
            if (selectedPage < Pages.Count)
            {
                foreach (RibbonPageGroup group in Pages[selectedPage].Groups.Where(g => g.Visible))
                {
                    groupPanel.Controls.Add(CreateGroup(group));
                }
            }
            groupPanel.ResumeLayout();
            StatusBar?.Rebuild();
        }

        private Control CreateGroup(RibbonPageGroup group)
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Location = new Point(3, 16), WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            // BeginGroup is not drawn: the buttons follow each other with no separator, where
            // DevExpress starts a new group before such a link.
            foreach (BarItemLink link in group.ItemLinks.Where(l => l.Item.Shown))
            {
                Image image = link.Item.ImageOptions.LargeImage ?? link.Item.ImageOptions.Image;
                Button button = new Button
                {
                    Text = link.Item.Caption,
                    Image = image,
                    TextImageRelation = image == null ? TextImageRelation.Overlay : TextImageRelation.ImageAboveText,
                    Enabled = link.Item.Enabled && group.Enabled,
                    AutoSize = true,
                    MinimumSize = new Size(70, 60),
                    FlatStyle = FlatStyle.Flat
                };
                button.FlatAppearance.BorderSize = 0;
                button.Click += (s, e) => link.Item.PerformClick(link);
                buttons.Controls.Add(button);
            }
            GroupBox box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            // The group is at least as wide as its caption.
            box.MinimumSize = new Size(TextRenderer.MeasureText(group.Text ?? string.Empty, box.Font).Width + 16, 0);
            box.Controls.Add(buttons);
            return box;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Status bar: buttons raise ItemClick, static items show their captions; right-aligned groups go to the right.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        public ToolTipController ToolTipController { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        internal void Rebuild()
        {
            Items.Clear();
            foreach (BarItemLink link in ItemLinks.Where(l => l.Item.Shown))
            {
                if (link.Item is BarButtonGroup group)
                {
                    if (group.Alignment == BarItemLinkAlignment.Right)
                    {
                        Items.Add(new ToolStripStatusLabel { Spring = true });
                    }
                    foreach (BarItemLink inner in group.ItemLinks.Where(l => l.Item.Shown))
                    {
                        Items.Add(CreateItem(inner));
                    }
                }
                else
                {
                    Items.Add(CreateItem(link));
                }
            }
        }

        private ToolStripItem CreateItem(BarItemLink link)
        {
            if (link.Item is BarButtonItem)
            {
                ToolStripButton button = new ToolStripButton(link.Item.Caption, link.Item.ImageOptions.Image) { Enabled = link.Item.Enabled };
                button.Click += (s, e) => link.Item.PerformClick(link);
                return button;
            }
            return new ToolStripStatusLabel(link.Item.Caption) { BorderSides = ToolStripStatusLabelBorderSides.Left };
        }
    }
}
