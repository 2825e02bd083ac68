// Stand-in for DevExpress, which no registry serves: a bar item shown as an on/off switch; a click toggles its checked state.
namespace DevExpress.XtraBars
{
    public class BarToggleSwitchItem : BarCheckItem
    {
    }
}
