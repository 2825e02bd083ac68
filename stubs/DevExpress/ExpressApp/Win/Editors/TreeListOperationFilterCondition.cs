// Stand-in for DevExpress, which no registry serves: which nodes of a tree list an operation is run on.
namespace DevExpress.ExpressApp.Win.Editors
{
    public enum TreeListOperationFilterCondition
    {
        Any,
        Visible
    }
}
