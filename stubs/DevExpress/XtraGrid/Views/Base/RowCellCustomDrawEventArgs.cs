// Stand-in for DevExpress, which no registry serves: one grid cell about to be painted; a handler that sets Handled paints it itself.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        private readonly Action _defaultDraw;

        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, GridColumn column, int rowHandle, string displayText, AppearanceObject appearance, Action defaultDraw)
        {
            Cache = cache;
            Bounds = bounds;
            Column = column;
            RowHandle = rowHandle;
            DisplayText = displayText;
            Appearance = appearance;
            _defaultDraw = defaultDraw;
        }

        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public string DisplayText { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }

        /// <summary>
        /// Paints the cell as the grid would without the handler.
        /// </summary>
        public void DefaultDraw()
        {
            _defaultDraw?.Invoke();
        }
    }
}
