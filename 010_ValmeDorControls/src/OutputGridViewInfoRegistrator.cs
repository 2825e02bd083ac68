/*
 * Registers OutputGridView with the grid's view factory by supplying the view and its matching
 * view info, handler and painter; each factory casts the given view to OutputGridView, so they
 * expect views this registrator created.
 */
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace ValmeDor.Controls 
{
    public class OutputGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName
        {
            // Must match the name OutputGridControl passes to CreateView.
            get { return "OutputGridView"; }
        }
        
        public override BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            return new OutputGridView(grid);
        }
        
        public override BaseViewInfo CreateViewInfo(BaseView view)
        {
            return new OutputGridViewInfo(view as OutputGridView);
        }
        
        public override BaseViewHandler CreateHandler(BaseView view)
        {
            return new OutputGridViewHandler(view as OutputGridView);
        }
        
        public override BaseViewPainter CreatePainter(BaseView view)
        {
            return new OutputGridViewPainter(view as OutputGridView);
        }
    }
}
