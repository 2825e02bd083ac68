// Stand-in for DevExpress, which no registry serves: painter of image combo boxes.
namespace DevExpress.XtraEditors.Drawing
{
    public class ImageComboBoxEditPainter : ButtonEditPainter
    {
    }
}
