// Stand-in for DevExpress, which no registry serves: a row (such as a group row) about to be painted; Handled keeps the default painting from running.
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle)
        {
            Graphics = graphics;
            Bounds = bounds;
            RowHandle = rowHandle;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
        public DevExpress.Utils.Drawing.ObjectInfoArgs Info { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache => new DevExpress.Utils.Drawing.GraphicsCache(Graphics);
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.Drawing.ObjectPainter Painter { get; } = new DevExpress.Utils.Drawing.ObjectPainter();
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}
