// Stand-in for DevExpress, which no registry serves: the gallery of a drop-down gallery menu.
namespace DevExpress.XtraBars.Ribbon
{
    public class InDropDownGallery : BaseGallery
    {
    }
}
