// Stand-in for DevExpress, which no registry serves: the tab strip of a tab form, a WinForms ToolStrip at the top of the form: a button per page (checked when selected; a close button beside it unless ShowCloseButton is False), an add button that makes a page (PageCreated), then the items of TabRightItemLinks and TitleItemLinks at the right (menus for sub items, choices for an edit item with a radio group, labels for static items; hidden items left out). The selected page's ContentContainer fills the form below the strip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class TabFormControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        readonly ToolStripButton addButton;
        readonly Dictionary<TabFormPage, ToolStripItem[]> pageButtons = new Dictionary<TabFormPage, ToolStripItem[]>();
        TabFormPage selectedPage;
        bool itemsShown;

        public TabFormControl()
        {
            Pages = new TabFormPageCollection(this);
            Dock = DockStyle.Top;
            addButton = new ToolStripButton("+", null, (s, e) => AddNewPage()) { ToolTipText = "New tab" };
            strip.Items.Add(addButton);
            Controls.Add(strip);
        }

        public bool AllowMoveTabs { get; set; } = true;
        public bool AllowMoveTabsToOuterForm { get; set; } = true;
        public BarItems Items { get; } = new BarItems();
        public TabForm TabForm { get; set; }
        public BarItemLinkCollection TabRightItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection TitleItemLinks { get; } = new BarItemLinkCollection();
        public TabFormPageCollection Pages { get; }

        /// <summary>The content of the selected page.</summary>
        public Control SelectedContainer => selectedPage?.ContentContainer;

        public event PageCreatedEventHandler PageCreated;
        public event PageClosingEventHandler PageClosing;
        public event TabFormSelectedPageChangedEventHandler SelectedPageChanged;

        public TabFormPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                var prev = selectedPage;
                HideContent(prev?.ContentContainer);
                selectedPage = value;
                ShowContent(value?.ContentContainer);
                foreach (var pair in pageButtons)
                    ((ToolStripButton)pair.Value[0]).Checked = pair.Key == value;
                SelectedPageChanged?.Invoke(this, new TabFormSelectedPageChangedEventArgs(value, prev));
            }
        }

        void AddNewPage()
        {
            var page = new TabFormPage();
            PageCreated?.Invoke(this, new PageCreatedEventArgs(page));
            Pages.Add(page);
            SelectedPage = page;
        }

        void ClosePage(TabFormPage page)
        {
            var e = new PageClosingEventArgs(page);
            PageClosing?.Invoke(this, e);
            if (!e.Cancel && Pages.Contains(page)) Pages.Remove(page);
        }

        internal void PageAdded(TabFormPage page)
        {
            var tab = new ToolStripButton(page.Text, page.Image, (s, e) => SelectedPage = page);
            var buttons = page.ShowCloseButton == DefaultBoolean.False
                ? new ToolStripItem[] { tab }
                : new ToolStripItem[] { tab, new ToolStripButton("x", null, (s, e) => ClosePage(page)) { ToolTipText = "Close" } };
            pageButtons[page] = buttons;
            foreach (var button in buttons)
                strip.Items.Insert(strip.Items.IndexOf(addButton), button);
        }

        internal void PageRemoved(TabFormPage page, int index)
        {
            foreach (var button in pageButtons[page])
                strip.Items.Remove(button);
            pageButtons.Remove(page);
            if (page == selectedPage)
                SelectedPage = Pages.Count == 0 ? null : Pages[Math.Max(0, index - 1)];
        }

        internal void UpdatePage(TabFormPage page)
        {
            if (pageButtons.TryGetValue(page, out var buttons)) buttons[0].Text = page.Text;
        }

        internal void ContentChanged(TabFormPage page, Control old)
        {
            if (page != selectedPage) return;
            HideContent(old);
            ShowContent(page.ContentContainer);
        }

        void ShowContent(Control content)
        {
            if (content == null || TabForm == null) return;
            content.Dock = DockStyle.Fill;
            // In front of the strip, and laid out, before it shows, so that it fills the space below the strip.
            TabForm.SuspendLayout();
            if (content.Parent != TabForm) TabForm.Controls.Add(content);
            content.BringToFront();
            TabForm.ResumeLayout(true);
            content.Visible = true;
        }

        void HideContent(Control content)
        {
            if (content != null && content.Parent == TabForm) TabForm.Controls.Remove(content);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (itemsShown) return;
            itemsShown = true;
            foreach (var links in new[] { TabRightItemLinks, TitleItemLinks })
                foreach (var item in links)
                    if (item.Visibility != BarItemVisibility.Never)
                    {
                        var stripItem = CreateItem(item, false);
                        stripItem.Alignment = ToolStripItemAlignment.Right;
                        strip.Items.Add(stripItem);
                    }
        }

        static ToolStripItem CreateItem(BarItem item, bool inMenu)
        {
            ToolStripItem result;
            if (item is BarSubItem sub)
            {
                var menu = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(sub.Caption) : new ToolStripDropDownButton(sub.Caption);
                foreach (var link in sub.LinksPersistInfo)
                {
                    if (link.Item.Visibility == BarItemVisibility.Never) continue;
                    if (link.BeginGroup && menu.DropDownItems.Count > 0) menu.DropDownItems.Add(new ToolStripSeparator());
                    menu.DropDownItems.Add(CreateItem(link.Item, true));
                }
                result = menu;
            }
            else if (item is BarEditItem edit && edit.Edit is RepositoryItemRadioGroup radio)
            {
                var menu = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(edit.Caption) : new ToolStripDropDownButton(edit.Caption);
                foreach (var choice in radio.Items)
                {
                    var value = choice.Value;
                    var entry = new ToolStripMenuItem(choice.Description, null, (s, e) => { edit.EditValue = value; radio.RaiseClick(); });
                    menu.DropDownOpening += (s, e) => entry.Checked = Equals(edit.EditValue, value);
                    menu.DropDownItems.Add(entry);
                }
                result = menu;
            }
            else if (item is BarStaticItem)
                result = new ToolStripLabel(item.Caption);
            else if (inMenu)
                result = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image, (s, e) => item.PerformClick());
            else
                result = new ToolStripButton(item.Caption, item.ImageOptions.Image, (s, e) => item.PerformClick());
            item.CaptionChanged += (s, e) => result.Text = item.Caption;
            return result;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
