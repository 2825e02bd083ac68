// Stand-in for DevExpress, which no registry serves: the buttons a tab control can show in its header.
namespace DevExpress.XtraTab
{
    [System.Flags]
    public enum TabButtons
    {
        None = 0,
        Prev = 1,
        Next = 2,
        Close = 4,
        Default = 8,
    }
}
