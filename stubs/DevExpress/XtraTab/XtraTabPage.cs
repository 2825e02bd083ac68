// Stand-in for DevExpress, which no registry serves: a page of a tab control, on the WinForms TabPage.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();
        public bool FireScrollEventOnMouseWheel { get; set; }
        /// <summary>Whether the page's content can be used: the page's Enabled.</summary>
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }

        /// <summary>Whether the page is among its tab control's pages; hiding it takes it out, showing it puts it back.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                var tabs = TabControl ?? Parent as TabControl;
                if (tabs == null) return;
                if (value && !tabs.TabPages.Contains(this)) tabs.TabPages.Add(this);
                else if (!value) { lastTabControl = tabs as XtraTabControl; tabs.TabPages.Remove(this); }
            }
        }

        bool pageVisible = true;
        XtraTabControl lastTabControl;

        public XtraTabControl TabControl => Parent as XtraTabControl ?? lastTabControl;
        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();

        /// <summary>The page's header image (ImageOptions.Image).</summary>
        public System.Drawing.Image Image
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }
    }
}
