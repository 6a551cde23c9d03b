// Stand-in for the DevComponents.DotNetBar control library: the tab control, its pages and the tab
// items that give each page its title. The tab control is the Windows Forms one and each page a
// TabPage; a TabItem's Text becomes the title of the page it is attached to.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Styles;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A Windows Forms TabControl whose pages follow the order of Tabs once initialized.
    /// </summary>
    public class TabControl : System.Windows.Forms.TabControl, ISupportInitialize
    {
        private readonly Collection<TabItem> tabs = new Collection<TabItem>();

        public Collection<TabItem> Tabs
        {
            get { return tabs; }
        }

        public int SelectedTabIndex { get; set; }
        public Font SelectedTabFont { get; set; }
        public bool CanReorderTabs { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            for (int i = 0; i < tabs.Count; i++)
            {
                TabPage page = tabs[i].AttachedControl as TabPage;
                if (page != null && TabPages.IndexOf(page) != i)
                {
                    TabPages.Remove(page);
                    TabPages.Insert(i, page);
                }
            }
            if (SelectedTabIndex >= 0 && SelectedTabIndex < TabCount)
            {
                SelectedIndex = SelectedTabIndex;
            }
        }
    }

    /// <summary>
    /// A page of the tab control.
    /// </summary>
    public class TabControlPanel : TabPage
    {
        private readonly PanelStyle style = new PanelStyle();
        private TabItem tabItem;

        public PanelStyle Style
        {
            get { return style; }
        }

        public TabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                if (value != null && value.AttachedControl != this)
                {
                    value.AttachedControl = this;
                }
            }
        }
    }

    /// <summary>
    /// The tab of one page: its Text is the title of the attached page.
    /// </summary>
    public class TabItem : Component
    {
        private Control attachedControl;
        private string text;

        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                ShowText();
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                ShowText();
            }
        }

        private void ShowText()
        {
            if (attachedControl != null && text != null)
            {
                attachedControl.Text = text;
            }
        }
    }
}
