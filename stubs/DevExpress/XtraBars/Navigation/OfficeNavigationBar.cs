// Stand-in for DevExpress, which no registry serves: the bar of module links at the bottom of a main window: one link per item; a click raises ItemClick.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class OfficeNavigationBar : FlowLayoutPanel, ISupportInitialize
    {
        public OfficeNavigationBar()
        {
            Height = 32;
            Items.CollectionChanged += (s, e) => Rebuild();
        }

        public ObservableItems Items { get; } = new ObservableItems();

        public NavigationBarAppearance AppearanceItem { get; } = new NavigationBarAppearance();

        public event NavigationBarItemClickEventHandler ItemClick;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Rebuild();
        }

        /// <summary>Raises ItemClick for the item, as a click on its link does.</summary>
        public void PerformClick(NavigationBarItem item)
        {
            ItemClick?.Invoke(this, new NavigationBarItemEventArgs(item));
        }

        private void Rebuild()
        {
            Controls.Clear();
            foreach (NavigationBarItem item in Items)
            {
                var link = new LinkLabel { Text = item.Text, AutoSize = true, Tag = item };
                link.LinkClicked += (s, e) => PerformClick((NavigationBarItem)((Control)s).Tag);
                Controls.Add(link);
            }
        }

        public class ObservableItems : System.Collections.ObjectModel.ObservableCollection<NavigationBarItem>
        {
            public void AddRange(NavigationBarItem[] items)
            {
                foreach (var item in items) Add(item);
            }
        }
    }
}
