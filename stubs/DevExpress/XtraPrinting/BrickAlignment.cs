// Stand-in for DevExpress, which no registry serves: how a header or footer's texts are aligned.
namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment
    {
        None,
        Near,
        Center,
        Far
    }
}
