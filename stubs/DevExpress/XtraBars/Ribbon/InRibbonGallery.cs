// Stand-in for DevExpress, which no registry serves: the gallery of a ribbon gallery item.
namespace DevExpress.XtraBars.Ribbon
{
    public class InRibbonGallery : BaseGallery
    {
        public System.Drawing.Size HoverImageSize { get; set; }
        public int MinimumColumnCount { get; set; }
    }
}
