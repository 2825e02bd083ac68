// Stand-in for DevExpress, which no registry serves: the groups of a gallery.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups)
        {
            foreach (GalleryItemGroup group in groups)
                Add(group);
        }
    }
}
