// Stand-in for DevExpress, which no registry serves: a context menu of a grid view: its items.
using System.Collections.ObjectModel;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; }
        public Collection<DXMenuItem> Items { get; } = new Collection<DXMenuItem>();

        /// <summary>What the menu was opened on.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; private set; }

        /// <summary>Fills the menu for what was hit.</summary>
        public void Init(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo)
        {
            HitInfo = hitInfo;
            CreateItems();
        }

        protected virtual void CreateItems()
        {
        }

        /// <summary>Runs when one of the menu's items is clicked.</summary>
        protected virtual void OnMenuItemClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>Raised for an item click before the menu handles it; true when a handler took it.</summary>
        public event System.EventHandler<DXMenuItem> ItemClick;

        protected bool RaiseClickEvent(object sender, object item)
        {
            if (ItemClick == null) return false;
            ItemClick(this, sender as DXMenuItem);
            return true;
        }

        protected DXMenuItem CreateMenuItem(string caption, System.Drawing.Image image, object tag, bool enabled) => CreateMenuItem(caption, image, tag, enabled, false);

        protected DXMenuItem CreateMenuItem(string caption, System.Drawing.Image image, object tag, bool enabled, bool beginGroup)
        {
            var item = new DXMenuItem(caption, OnMenuItemClick) { Image = image, Tag = tag, Enabled = enabled, BeginGroup = beginGroup };
            return item;
        }

        protected DXMenuCheckItem CreateMenuCheckItem(string caption, bool check, System.Drawing.Image image, object tag, bool enabled) => CreateMenuCheckItem(caption, check, image, tag, enabled, false);

        protected DXMenuCheckItem CreateMenuCheckItem(string caption, bool check, System.Drawing.Image image, object tag, bool enabled, bool beginGroup)
        {
            var item = new DXMenuCheckItem(caption, check) { Image = image, Tag = tag, Enabled = enabled, BeginGroup = beginGroup };
            item.Click += OnMenuItemClick;
            return item;
        }

        /// <summary>Shows the items as a context menu of the view's grid at the point.</summary>
        public void Show(System.Drawing.Point point)
        {
            var strip = new System.Windows.Forms.ContextMenuStrip();
            AddItems(strip.Items, Items);
            if (View.GridControl != null) strip.Show(View.GridControl, point);
        }

        static void AddItems(System.Windows.Forms.ToolStripItemCollection target, System.Collections.Generic.IEnumerable<DXMenuItem> items)
        {
            foreach (var item in items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && target.Count > 0) target.Add(new System.Windows.Forms.ToolStripSeparator());
                var entry = new System.Windows.Forms.ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled, Checked = (item as DXMenuCheckItem)?.Checked ?? false };
                if (item is DXSubMenuItem sub) AddItems(entry.DropDownItems, sub.Items);
                else entry.Click += (s, e) => item.PerformClick();
                target.Add(entry);
            }
        }
    }
}
