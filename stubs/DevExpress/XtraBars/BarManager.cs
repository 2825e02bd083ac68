// Stand-in for DevExpress, which no registry serves: holds the bars, menus and items of a form.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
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
