// Stand-in for DevExpress, which no registry serves: the painters of a dock manager's elements.
namespace DevExpress.XtraBars.Docking.Paint
{
    public class DockElementsSkinPainter
    {
    }
}
