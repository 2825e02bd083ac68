// Stand-in for DevExpress, which no registry serves: handler of RepositoryItemPopupContainerEdit.QueryDisplayText.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
}
