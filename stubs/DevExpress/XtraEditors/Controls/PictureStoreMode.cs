// Stand-in for DevExpress, which no registry serves: whether a picture editor's value is an Image or its bytes.
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureStoreMode
    {
        Default,
        Image,
        ByteArray
    }
}
