// Stand-in for DevExpress, which no registry serves: an entry of a ribbon gallery and the value it stands for.
namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public object Value { get; set; }
    }
}
