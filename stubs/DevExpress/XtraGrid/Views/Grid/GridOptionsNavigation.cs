// Stand-in for DevExpress, which no registry serves: keyboard navigation in a grid view.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
        public bool UseOfficePageNavigation { get; set; }
        public bool UseTabKey { get; set; }

        public bool EnterMoveNextColumn { get; set; }
    }
}
