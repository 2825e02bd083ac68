// Stand-in for DevExpress, which no registry serves: a captioned group of gallery items.
namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemGroupCaptionAlignment CaptionAlignment { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }
}
