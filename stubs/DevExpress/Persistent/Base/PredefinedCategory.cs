// Stand-in for DevExpress, which no registry serves: the standard groups an action can be placed in.
namespace DevExpress.Persistent.Base
{
    public enum PredefinedCategory
    {
        Edit,
        View,
        Tools,
        RecordEdit,
        ObjectsCreation,
        Workflow,
        PopupActions
    }
}
