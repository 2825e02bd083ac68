// Stand-in for DevExpress, which no registry serves: draws a rating (the editor's text here).
namespace DevExpress.XtraEditors.Drawing
{
    public class RatingControlPainter : BaseEditPainter
    {
    }
}
