// Stand-in for DevExpress, which no registry serves: the gallery entry that was clicked.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }
}
