// Stand-in for DevExpress, which no registry serves: registers the table view ("GridView").
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Registrator
{
    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "GridView";
        public override BaseView CreateView(GridControl grid) => new GridView(grid);
        public override BaseViewInfo CreateViewInfo(BaseView view) => new GridViewInfo((GridView)view);
        public override BaseViewHandler CreateHandler(BaseView view) => new GridHandler((GridView)view);
        public override BaseViewPainter CreatePainter(BaseView view) => new GridPainter((GridView)view);
    }
}
