// Stand-in for DevExpress, which no registry serves: one column header about to be painted; a handler that sets Handled draws its caption itself.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, GridColumn column, AppearanceObject appearance)
        {
            Cache = cache;
            Bounds = bounds;
            Column = column;
            Appearance = appearance;
            Info = new DevExpress.XtraGrid.Drawing.GridColumnInfoArgs(column) { Cache = cache, Bounds = bounds };
        }

        public DevExpress.XtraGrid.Drawing.GridColumnInfoArgs Info { get; }
        public DevExpress.XtraGrid.Drawing.HeaderObjectPainter Painter { get; } = new DevExpress.XtraGrid.Drawing.HeaderObjectPainter();

        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
}
