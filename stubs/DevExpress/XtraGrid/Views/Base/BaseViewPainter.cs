// Stand-in for DevExpress, which no registry serves: paints a grid view (the stand-in grid paints through its DataGridView).
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseViewPainter
    {
        public BaseViewPainter(BaseView view)
        {
        }
    }
}
