// Stand-in for DevExpress, which no registry serves: handles the mouse and keys of a grid view.
namespace DevExpress.XtraGrid.Views.Base.Handler
{
    public class BaseViewHandler
    {
        public BaseViewHandler(BaseView view)
        {
        }
    }
}
