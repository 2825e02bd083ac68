// Stand-in for DevExpress, which no registry serves: a row header's background about to be painted: the handler may paint it through Cache and set Handled.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraSpreadsheet
{
    public class CustomDrawRowHeaderBackgroundEventArgs : System.EventArgs
    {
        public CustomDrawRowHeaderBackgroundEventArgs(int rowIndex, GraphicsCache cache, Rectangle bounds)
        {
            RowIndex = rowIndex;
            Cache = cache;
            Bounds = bounds;
        }

        /// <summary>The zero-based index of the row.</summary>
        public int RowIndex { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
}
