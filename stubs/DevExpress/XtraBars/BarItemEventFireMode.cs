// Stand-in for DevExpress, which no registry serves: when a bar item raises ItemClick.
namespace DevExpress.XtraBars
{
    public enum BarItemEventFireMode
    {
        Default,
        Immediate,
        Postpone
    }
}
