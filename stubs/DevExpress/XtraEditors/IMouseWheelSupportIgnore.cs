// Stand-in for DevExpress, which no registry serves: marks a control whose parent scrolls on the mouse wheel instead of it.
namespace DevExpress.XtraEditors
{
    public interface IMouseWheelSupportIgnore
    {
    }
}
