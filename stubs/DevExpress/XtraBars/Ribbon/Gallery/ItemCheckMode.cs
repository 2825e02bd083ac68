// Stand-in for DevExpress, which no registry serves: how a gallery checks the items that are clicked.
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode
    {
        None,
        SingleCheck,
        Multiple
    }
}
