// Stand-in for DevExpress, which no registry serves: handler of a drop-down editor's Closed event.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
