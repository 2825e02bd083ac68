// Stand-in for DevExpress, which no registry serves: whether a list view shows the selected object's detail beside it.
namespace DevExpress.ExpressApp
{
    public enum MasterDetailMode
    {
        ListViewOnly,
        ListViewAndDetailView
    }
}
