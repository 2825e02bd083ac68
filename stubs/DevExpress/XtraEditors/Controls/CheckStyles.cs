// Stand-in for DevExpress, which no registry serves: how a check editor draws its box; kept as set.
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles
    {
        Standard,
        Radio,
        UserDefined
    }
}
