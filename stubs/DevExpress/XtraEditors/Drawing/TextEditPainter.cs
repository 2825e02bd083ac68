// Stand-in for DevExpress, which no registry serves: painter of text editors.
namespace DevExpress.XtraEditors.Drawing
{
    public class TextEditPainter : BaseEditPainter
    {
    }
}
