// Stand-in for DevExpress, which no registry serves: a drop-down menu holding a gallery (below its menu items).
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown()
        {
        }

        public GalleryDropDown(IContainer container)
            : base(container)
        {
        }

        public InDropDownGallery Gallery { get; } = new InDropDownGallery();

        public void BeginUpdate() => Gallery.BeginUpdate();

        public void EndUpdate() => Gallery.EndUpdate();
    }
}
