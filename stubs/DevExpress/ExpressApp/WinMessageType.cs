// Stand-in for DevExpress, which no registry serves: how a Windows application shows a message.
namespace DevExpress.ExpressApp
{
    public enum WinMessageType
    {
        Flyout,
        Alert,
        Toast
    }
}
