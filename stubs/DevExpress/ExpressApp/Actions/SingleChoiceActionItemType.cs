// Stand-in for DevExpress, which no registry serves: whether a choice action's items are operations to run or modes to pick.
namespace DevExpress.ExpressApp.Actions
{
    public enum SingleChoiceActionItemType
    {
        ItemIsMode,
        ItemIsOperation
    }
}
