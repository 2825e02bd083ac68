// Stand-in for DevExpress, which no registry serves: whether a detail view shows or edits its object.
namespace DevExpress.ExpressApp.Editors
{
    public enum ViewEditMode
    {
        View,
        Edit
    }
}
