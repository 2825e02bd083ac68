// Stand-in for DevExpress, which no registry serves: the ribbon at the top of a ribbon form: its application button icon; the groups of its first page shown as one tool strip whose entries click their items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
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

        ToolStrip strip;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows the first page once the ribbon is on screen: a group after another behind a separator, an
        /// edit item as a text box that sets its EditValue, a static item as its caption (tags removed when it allows
        /// HTML), a sub item as a drop-down of its items, any other item as a button; hidden items are left out.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowPage();
        }

        /// <summary>Shows the selected page, else the first page.</summary>
        void ShowPage()
        {
            var page = SelectedPage ?? (Pages.Count > 0 ? Pages[0] : null);
            if (page == null || strip != null) return;
            strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
            foreach (var group in page.Groups)
            {
                if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                foreach (var item in group.ItemLinks)
                    if (item.Visibility != BarItemVisibility.Never) strip.Items.Add(CreateStripItem(item));
            }
            Controls.Add(strip);
        }

        static ToolStripItem CreateStripItem(BarItem item)
        {
            if (item is BarEditItem edit)
            {
                var box = new ToolStripTextBox { AutoSize = false, Width = edit.EditWidth > 0 ? edit.EditWidth : 100 };
                box.TextChanged += (s, e) => edit.EditValue = box.Text;
                return box;
            }
            if (item is BarStaticItem label)
            {
                Func<string> text = () => label.AllowHtmlText == DefaultBoolean.True ? Regex.Replace(label.Caption ?? "", "<[^>]*>", "") : label.Caption;
                var stripLabel = new ToolStripLabel(text());
                label.CaptionChanged += (s, e) => stripLabel.Text = text();
                return stripLabel;
            }
            if (item is BarSubItem sub)
            {
                var menu = new ToolStripDropDownButton(sub.Caption);
                foreach (var link in sub.LinksPersistInfo)
                {
                    if (link.BeginGroup && menu.DropDownItems.Count > 0) menu.DropDownItems.Add(new ToolStripSeparator());
                    var linked = link.Item;
                    menu.DropDownItems.Add(linked.Caption, linked.ImageOptions.Image, (s, e) => linked.PerformClick());
                }
                return menu;
            }
            return new ToolStripButton(item.Caption, item.ImageOptions.Image, (s, e) => item.PerformClick()) { TextImageRelation = TextImageRelation.ImageAboveText };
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
            Merge?.Invoke(this, new RibbonMergeEventArgs(this, ribbon));
            RefreshPage();
        }

        public void UnMergeRibbon()
        {
            if (MergedRibbon == null) return;
            if (SelectedPage != null && MergedRibbon.Pages.Contains(SelectedPage)) SelectedPage = null;
            MergedRibbon = null;
            MergedPages.Clear();
            MergedCategories.Clear();
            RefreshPage();
        }

        void RefreshPage()
        {
            if (strip == null) return;
            Controls.Remove(strip);
            strip.Dispose();
            strip = null;
            ShowPage();
        }

        public DevExpress.Utils.DefaultBoolean TransparentEditorsMode { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public bool AllowTrimPageText { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        RibbonPage selectedPage;

        /// <summary>The page set, else, as the ribbon selects its first page, the first visible page (of the merged pages
        /// while a ribbon is merged).</summary>
        public DevExpress.XtraBars.Ribbon.RibbonPage SelectedPage
        {
            get { return selectedPage ?? (MergedRibbon != null ? MergedPages : Pages).FirstOrDefault(p => p.Visible); }
            set { selectedPage = value; }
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
