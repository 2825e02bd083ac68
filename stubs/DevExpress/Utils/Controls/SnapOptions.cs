// Stand-in for DevExpress, which no registry serves: the settings of window snapping, kept as set.
namespace DevExpress.Utils.Controls
{
    public class SnapOptions
    {
    }
}
