// Stand-in for DevExpress, which no registry serves: whether a path editor shows its path as nodes or as text to edit.
namespace DevExpress.XtraEditors
{
    public enum BreadCrumbMode
    {
        Select,
        Edit
    }
}
