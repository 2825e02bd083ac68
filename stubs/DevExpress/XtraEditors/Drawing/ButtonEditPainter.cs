// Stand-in for DevExpress, which no registry serves: painter of editors with buttons.
namespace DevExpress.XtraEditors.Drawing
{
    public class ButtonEditPainter : TextEditPainter
    {
    }
}
