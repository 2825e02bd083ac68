// Stand-in for DevExpress, which no registry serves: the WinForms tool strip entries that show the items of bars and ribbons and pass their clicks to the items.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    internal static class BarItemStrip
    {
        /// <summary>Adds the entries of an item: an edit item as its repository item's editor (a text edit without one)
        /// that shows and sets its EditValue, after its caption when the link or the item asks for captions; a static item
        /// as its caption (tags removed when it allows HTML); a sub item as a drop-down of its items, filled as it opens;
        /// any other item as a button, checked while a check item is checked or a check button is down. The entries follow
        /// the item's caption, visibility and enabled state; a click on a button goes to the item's PerformClick.</summary>
        internal static void AddEntries(ToolStripItemCollection entries, BarItem item, LinkPersistInfo link, TextImageRelation relation)
        {
            if (item is BarEditItem edit)
            {
                var style = link != null && link.PaintStyle != BarItemPaintStyle.Standard ? link.PaintStyle : edit.PaintStyle;
                if (style == BarItemPaintStyle.Caption || style == BarItemPaintStyle.CaptionGlyph)
                    entries.Add(Follow(new ToolStripLabel(edit.Caption), item, () => edit.Caption));
                var editor = edit.Edit?.CreateEditor() ?? new DevExpress.XtraEditors.TextEdit();
                editor.Width = link?.Width > 0 ? link.Width : edit.EditWidth > 0 ? edit.EditWidth : 100;
                editor.EditValue = edit.EditValue;
                editor.EditValueChanged += (s, e) => edit.EditValue = editor.EditValue;
                edit.EditValueChanged += (s, e) => editor.EditValue = edit.EditValue;
                // Mono's host sizes the editor to its preferred width, which is no wider than its minimum.
                editor.MinimumSize = new System.Drawing.Size(editor.Width, 0);
                entries.Add(Follow(new ToolStripControlHost(editor), item, null));
                return;
            }
            if (item is BarStaticItem label)
            {
                Func<string> text = () => label.AllowHtmlText == DefaultBoolean.True ? Regex.Replace(label.Caption ?? "", "<[^>]*>", "") : label.Caption;
                entries.Add(Follow(new ToolStripLabel(text()), item, text));
                return;
            }
            if (item is BarSubItem sub)
            {
                var menu = new ToolStripDropDownButton(sub.Caption, sub.ImageOptions.Image) { TextImageRelation = relation };
                FillMenu(menu.DropDownItems, sub.LinksPersistInfo);
                menu.DropDownOpening += (s, e) => FillMenu(menu.DropDownItems, sub.LinksPersistInfo);
                entries.Add(Follow(menu, item, () => sub.Caption));
                return;
            }
            if (item is BarButtonItem dropping && (dropping.DropDownControl is PopupMenu || dropping.DropDownControl is PopupControlContainer)
                && (dropping.ActAsDropDown || dropping.ButtonStyle == BarButtonStyle.DropDown))
            {
                entries.Add(Follow(DropDownEntry(dropping, relation), item, () => item.Caption));
                return;
            }
            var button = new ToolStripButton(item.Caption, item.ImageOptions.Image) { TextImageRelation = relation, Checked = IsChecked(item) };
            button.Click += (s, e) => Press(button, item);
            if (item is BarCheckItem check) check.CheckedChanged += (s, e) => button.Checked = IsChecked(item);
            else if (item is BarBaseButtonItem down) down.DownChanged += (s, e) => button.Checked = IsChecked(item);
            entries.Add(Follow(button, item, () => item.Caption));
        }

        /// <summary>A button that drops down a popup menu or panel: acting as a drop-down, a click opens it, else the button part
        /// clicks the item and its arrow opens it. A menu lists its items as it opens; a panel shows under the entry, or
        /// closes when it is open (PopupControlContainer.ToggleUnder).</summary>
        static ToolStripItem DropDownEntry(BarButtonItem item, TextImageRelation relation)
        {
            ToolStripDropDownItem entry = item.ActAsDropDown ? new ToolStripDropDownButton(item.Caption, item.ImageOptions.Image)
                : (ToolStripDropDownItem)new ToolStripSplitButton(item.Caption, item.ImageOptions.Image);
            entry.TextImageRelation = relation;
            if (entry is ToolStripSplitButton split) split.ButtonClick += (s, e) => Press(split, item);
            if (item.DropDownControl is PopupMenu menu)
            {
                FillMenu(entry.DropDownItems, menu.LinksPersistInfo);
                entry.DropDownOpening += (s, e) => FillMenu(entry.DropDownItems, menu.LinksPersistInfo);
            }
            else
                entry.DropDownOpening += (s, e) => ((PopupControlContainer)item.DropDownControl).ToggleUnder(entry.Owner, entry.Bounds);
            return entry;
        }

        /// <summary>Puts the links' items into a menu as it opens: a sub item as a sub-menu, the others as entries that
        /// click their items, checked as the items are; hidden items are left out.</summary>
        internal static void FillMenu(ToolStripItemCollection entries, IEnumerable<LinkPersistInfo> links)
        {
            entries.Clear();
            foreach (var link in links)
            {
                var item = link.Item;
                if (item.Visibility == BarItemVisibility.Never) continue;
                if (link.BeginGroup && entries.Count > 0) entries.Add(new ToolStripSeparator());
                var entry = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image) { Enabled = item.Enabled, Checked = IsChecked(item), Tag = item };
                if (item is BarSubItem sub) FillMenu(entry.DropDownItems, sub.LinksPersistInfo);
                else entry.Click += (s, e) => Press(entry, item);
                entries.Add(entry);
            }
        }

        static bool IsChecked(BarItem item) => item is BarCheckItem check ? check.Checked : item is BarBaseButtonItem button && button.Down;

        /// <summary>Clicks the item; a check button goes down or up first, and one of a group (GroupIndex above zero) goes
        /// down and puts the others of its group on the same strip up.</summary>
        static void Press(ToolStripItem entry, BarItem item)
        {
            if (item.Enabled && item is BarBaseButtonItem button && !(item is BarCheckItem)
                && (button.ButtonStyle == BarButtonStyle.Check || button.ButtonStyle == BarButtonStyle.CheckDropDown))
            {
                if (button.GroupIndex > 0)
                    foreach (var peer in entry.Owner.Items.Cast<ToolStripItem>().Select(e => e.Tag).OfType<BarBaseButtonItem>())
                        if (peer != button && peer.GroupIndex == button.GroupIndex) peer.Down = false;
                button.Down = button.GroupIndex > 0 || !button.Down;
            }
            item.PerformClick();
        }

        /// <summary>Makes the entry follow the item's visibility and enabled state, and its caption when text is given.</summary>
        static ToolStripItem Follow(ToolStripItem entry, BarItem item, Func<string> text)
        {
            entry.Tag = item;
            if (item.Alignment == BarItemLinkAlignment.Right) entry.Alignment = ToolStripItemAlignment.Right;
            EventHandler state = (s, e) =>
            {
                entry.Available = item.Visibility != BarItemVisibility.Never;
                entry.Enabled = item.Enabled;
            };
            state(item, EventArgs.Empty);
            item.StateChanged += state;
            if (text != null) item.CaptionChanged += (s, e) => entry.Text = text();
            return entry;
        }
    }
}
