// Stand-in for DevExpress, which no registry serves: what XafApplication.AskConfirmation asks the user.
namespace DevExpress.ExpressApp
{
    public enum ConfirmationType
    {
        NeedSaveChanges,
        CancelChanges
    }
}
