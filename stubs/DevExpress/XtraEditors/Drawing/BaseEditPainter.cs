// Stand-in for DevExpress, which no registry serves: base of the painters registered with editors.
namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
    }
}
