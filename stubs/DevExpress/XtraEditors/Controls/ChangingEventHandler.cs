// Stand-in for DevExpress, which no registry serves: handles an editor value about to change.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}
