// Stand-in for DevExpress, which no registry serves: the edit history of a dashboard designer; IsModified tells whether the dashboard changed since it was last cleared.
namespace DevExpress.DashboardWin.Native
{
    public class History
    {
        public bool IsModified { get; set; }
    }
}
