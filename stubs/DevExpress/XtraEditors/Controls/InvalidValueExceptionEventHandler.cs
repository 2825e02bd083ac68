// Stand-in for DevExpress, which no registry serves: handles a value an editor could not take.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}
