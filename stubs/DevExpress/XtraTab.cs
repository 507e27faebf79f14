// Stand-in for DevExpress (XtraTab, XtraTabbedMdi): MDI children shown as tabs in a strip above the MDI area.
// Written from the calls in this project; only what the project's code uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader }

    public class XtraTabControl : TabControl
    {
    }

    public class XtraTabPage : TabPage
    {
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Shows every MDI child of its parent as a tab (with a close button); clicking a tab activates the child.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Form, ToolStripButton[]> tabs = new Dictionary<Form, ToolStripButton[]>();
        private ToolStrip strip;
        private Form mdiParent;

        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                mdiParent = value;
                // The pages close before the parent's own FormClosing handlers run: under Mono an
                // Application.Exit from there, with MDI children still open, fails in
                // MdiClient.ChildFormClosed and leaves the process running.
                mdiParent.FormClosing += (s, e) => CloseChildren();
                if (mdiParent.IsHandleCreated)
                {
                    Attach();
                }
                else
                {
                    mdiParent.HandleCreated += (s, e) => Attach();
                }
            }
        }

        private void Attach()
        {
            if (strip != null)
            {
                return;
            }
            strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            mdiParent.Controls.Add(strip);
            strip.BringToFront();
            mdiParent.Controls.OfType<MdiClient>().FirstOrDefault()?.BringToFront();
            mdiParent.MdiChildActivate += (s, e) => OnChildActivate(mdiParent.ActiveMdiChild);
        }

        private void OnChildActivate(Form child)
        {
            if (child != null && !tabs.ContainsKey(child))
            {
                child.FormBorderStyle = FormBorderStyle.None;
                child.ControlBox = false;
                child.Dock = DockStyle.Fill;
                ToolStripButton tab = new ToolStripButton(child.Text);
                tab.Click += (s, e) => child.Activate();
                ToolStripButton close = new ToolStripButton("×");
                close.Click += (s, e) => child.Close();
                tabs[child] = new[] { tab, close };
                strip.Items.AddRange(tabs[child]);
                child.TextChanged += (s, e) => tab.Text = child.Text;
                child.FormClosed += (s, e) => Remove(child);
                child.Disposed += (s, e) => Remove(child);
            }
            foreach (KeyValuePair<Form, ToolStripButton[]> pair in tabs)
            {
                pair.Value[0].Checked = pair.Key == child;
            }
        }

        private void CloseChildren()
        {
            foreach (Form child in mdiParent.MdiChildren)
            {
                child.Close();
            }
        }

        private void Remove(Form child)
        {
            if (tabs.TryGetValue(child, out ToolStripButton[] buttons))
            {
                tabs.Remove(child);
                foreach (ToolStripButton button in buttons)
                {
                    strip.Items.Remove(button);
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
