// Stand-in for DevExpress, which no registry serves: a tree list row about to be drawn; a handler that draws it itself (DrawCells paints the cells) sets Handled.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawRowEventArgs : EventArgs
    {
        readonly Action drawCells;

        internal CustomDrawRowEventArgs(GraphicsCache cache, Rectangle bounds, RowInfo rowInfo, Action drawCells)
        {
            Cache = cache;
            Bounds = bounds;
            RowInfo = rowInfo;
            this.drawCells = drawCells;
        }

        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public RowInfo RowInfo { get; }
        public RowInfo Info => RowInfo;
        public bool Handled { get; set; }

        public void DrawFocus()
        {
        }

        public void DrawIndent()
        {
        }

        public void DrawIndicator()
        {
        }

        public void DrawLines()
        {
        }

        public void DrawPreview()
        {
        }

        /// <summary>Paints the row's cell texts (with the tree's button and state image) over what the handler painted; the other parts are not drawn.</summary>
        public void DrawCells() => drawCells();
    }
}
