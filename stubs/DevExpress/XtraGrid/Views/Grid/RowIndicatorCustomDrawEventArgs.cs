// Stand-in for DevExpress, which no registry serves: a cell of the row indicator (the column left of the rows) to paint.
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, IndicatorObjectInfoArgs info)
            : base(cache, info.Bounds, new DevExpress.Utils.AppearanceObject())
        {
            RowHandle = rowHandle;
            Info = info;
            Painter = new IndicatorObjectPainter();
            info.Cache = cache;
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public ObjectPainter Painter { get; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}
