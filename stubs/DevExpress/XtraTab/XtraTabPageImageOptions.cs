// Stand-in for DevExpress, which no registry serves: the image of a tab page's header (not drawn); it keeps what is set.
namespace DevExpress.XtraTab
{
    public class XtraTabPageImageOptions
    {
        public System.Drawing.Image Image { get; set; }
    }
}
