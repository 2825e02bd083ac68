// Stand-in for DevExpress, which no registry serves: whether a panel button is pushed or checked.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton,
        CheckButton
    }
}
