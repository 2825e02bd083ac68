// Stand-in for DevExpress, which no registry serves: the user's answer to XafApplication.AskConfirmation.
namespace DevExpress.ExpressApp
{
    public enum ConfirmationResult
    {
        Yes,
        No,
        Cancel
    }
}
