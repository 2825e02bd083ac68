// Stand-in for DevExpress, which no registry serves: what a path editor does with a typed path.
namespace DevExpress.XtraEditors
{
    public enum BreadCrumbValidatePathResult
    {
        CreateNodes,
        Cancel
    }
}
