// Stand-in for DevExpress, which no registry serves: where an image stands beside a caption.
namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText
    {
        None,
        LeftCenter,
        LeftTop
    }
}
