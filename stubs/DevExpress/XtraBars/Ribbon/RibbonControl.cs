// Stand-in for DevExpress, which no registry serves: the ribbon at the top of a ribbon form: its application button icon; its pages shown as tabs, each with its groups as one tool strip whose entries click their items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        public Image ApplicationIcon { get; set; }
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public bool AutoSizeItems { get; set; }
        public bool AutoHideEmptyItems { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; } = DefaultBoolean.Default;
        public bool ShowCategoryInCaption { get; set; } = true;
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowExpandCollapseButton { get; set; } = DefaultBoolean.Default;
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        TabControl tabs;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows the pages once the ribbon is on screen.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowPages();
        }

        /// <summary>Shows the visible pages (the merged pages while a ribbon is merged) as tabs, the selected page's tab
        /// chosen; a click on a tab selects its page. Each tab holds its page's visible groups as one tool strip, a group
        /// after another behind a separator, hidden items left out (BarItemStrip makes the entries). The ribbon is as high
        /// as the tab headers and the highest page.</summary>
        void ShowPages()
        {
            var pages = (MergedRibbon != null ? MergedPages : Pages).Where(p => p.Visible).ToList();
            if (pages.Count == 0 || tabs != null) return;
            tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var page in pages)
            {
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var item in group.ItemLinks)
                        BarItemStrip.AddEntries(strip.Items, item, null, TextImageRelation.ImageAboveText);
                }
                var tab = new TabPage(page.Text) { Tag = page };
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            tabs.SelectedIndex = Math.Max(0, pages.IndexOf(SelectedPage));
            tabs.SelectedIndexChanged += (s, e) => selectedPage = (RibbonPage)tabs.SelectedTab?.Tag;
            Controls.Add(tabs);
            // The tab control places its headers (which DisplayRectangle leaves out) once it has its handle.
            if (tabs.Handle == IntPtr.Zero) return;
            int width = tabs.DisplayRectangle.Width;
            Height += tabs.TabPages.Cast<TabPage>().Max(t => t.Controls[0].GetPreferredSize(new Size(width, 0)).Height) - tabs.DisplayRectangle.Height;
        }

        /// <summary>After a merge, this ribbon's pages and the merged ribbon's, by merge order; empty when nothing is merged.</summary>
        public RibbonPageCollection MergedPages { get; } = new RibbonPageCollection();

        /// <summary>The categories of the merged pages.</summary>
        public RibbonPageCategoryCollection MergedCategories { get; } = new RibbonPageCategoryCollection();

        public RibbonControl MergedRibbon { get; private set; }

        public event RibbonMergeEventHandler Merge;

        /// <summary>Merges the pages of a child ribbon (a module's) into this one, then shows the selected page again.</summary>
        public void MergeRibbon(RibbonControl ribbon)
        {
            UnMergeRibbon();
            MergedRibbon = ribbon;
            foreach (var page in Pages.Concat(ribbon.Pages).OrderBy(p => p.MergeOrder))
            {
                MergedPages.Add(page);
                if (page.Category != null && !MergedCategories.Contains(page.Category)) MergedCategories.Add(page.Category);
            }
            // The merged ribbon shows its pages here, not in its own place.
            ribbon.Visible = false;
            Merge?.Invoke(this, new RibbonMergeEventArgs(this, ribbon));
            RefreshPage();
        }

        public void UnMergeRibbon()
        {
            if (MergedRibbon == null) return;
            if (SelectedPage != null && MergedRibbon.Pages.Contains(SelectedPage)) SelectedPage = null;
            MergedRibbon.Visible = true;
            MergedRibbon = null;
            MergedPages.Clear();
            MergedCategories.Clear();
            RefreshPage();
        }

        void RefreshPage()
        {
            if (tabs == null) return;
            tabs.Dispose();
            tabs = null;
            ShowPages();
        }

        public DevExpress.Utils.DefaultBoolean TransparentEditorsMode { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public bool AllowTrimPageText { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        RibbonPage selectedPage;

        /// <summary>The page set or chosen by its tab, else, as the ribbon selects its first page, the first visible page
        /// (of the merged pages while a ribbon is merged). Setting it shows its tab.</summary>
        public DevExpress.XtraBars.Ribbon.RibbonPage SelectedPage
        {
            get { return selectedPage ?? (MergedRibbon != null ? MergedPages : Pages).FirstOrDefault(p => p.Visible); }
            set
            {
                selectedPage = value;
                var tab = tabs?.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == value);
                if (tab != null) tabs.SelectedTab = tab;
            }
        }
        public DevExpress.Utils.ImageCollection LargeImages { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public DevExpress.XtraBars.Ribbon.ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public string ApplicationButtonText { get; set; }
        public DevExpress.Utils.ImageCollection Images { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControlColorScheme ColorScheme { get; set; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();

        /// <summary>Raised before the ribbon's right-click customization menu shows; the handler may change it.</summary>
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
    }
}
