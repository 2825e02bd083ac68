// Stand-in for DevExpress, which no registry serves: what a dashboard designer does with changes when it closes.
namespace DevExpress.DashboardWin
{
    public enum DashboardActionOnClose
    {
        Prompt,
        Save,
        Discard
    }
}
