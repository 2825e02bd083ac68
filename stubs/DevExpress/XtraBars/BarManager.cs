// Stand-in for DevExpress, which no registry serves: holds the bars, menus and items of a form.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        /// <summary>A dock control added to DockControls shows this manager's bars; the first four that are not standalone
        /// and have no dock of their own dock to the top, bottom, left and right, in the order they are added.</summary>
        public BarManager()
        {
            DockControls.CollectionChanged += (sender, e) =>
            {
                foreach (BarDockControl dock in e.NewItems ?? new BarDockControl[0])
                {
                    dock.Manager = this;
                    int edge = DockControls.Where(d => !(d is StandaloneBarDockControl)).ToList().IndexOf(dock);
                    if (dock.Dock == DockStyle.None && edge >= 0 && edge < 4)
                        dock.Dock = new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right }[edge];
                }
            };
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public System.Collections.ObjectModel.ObservableCollection<BarDockControl> DockControls { get; } = new System.Collections.ObjectModel.ObservableCollection<BarDockControl>();
        public int MaxItemId { get; set; }
        /// <summary>The images the items' ImageIndex refers to (an ImageList or image collection).</summary>
        public object Images { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        public bool AllowCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public DevExpress.XtraBars.Bar MainMenu { get; set; }
        public BarCollection Bars { get; } = new BarCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        public bool AllowQuickCustomization { get; set; } = true;

        public bool AllowMoveBarOnToolbar { get; set; } = true;

        public System.Drawing.Font DockWindowTabFont { get; set; }

        public bool ShowFullMenus { get; set; }
    }
}
