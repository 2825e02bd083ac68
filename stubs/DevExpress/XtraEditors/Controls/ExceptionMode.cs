// Stand-in for DevExpress, which no registry serves: what an editor does with a value it cannot take.
namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode
    {
        DisplayError,
        ThrowException,
        NoAction,
        Ignore
    }
}
