// Stand-in for DevExpress, which no registry serves: painter of check editors.
namespace DevExpress.XtraEditors.Drawing
{
    public class CheckEditPainter : BaseEditPainter
    {
    }
}
