// Stand-in for DevExpress, which no registry serves: a tree list row about to be drawn; a handler that draws it itself sets Handled.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawRowEventArgs : EventArgs
    {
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

        public void DrawCells()
        {
        }
    }
}
