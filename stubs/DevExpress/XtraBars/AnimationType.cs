// Stand-in for DevExpress, which no registry serves: how bar menus open; the stand-in's WinForms menus open at once.
namespace DevExpress.XtraBars
{
    public enum AnimationType
    {
        Default,
        None
    }
}
