// Stand-in for DevExpress, which no registry serves: marks on a grid view's scroll bar.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsScrollAnnotations
    {
        public DefaultBoolean ShowFocusedRow { get; set; } = DefaultBoolean.Default;
    }
}
