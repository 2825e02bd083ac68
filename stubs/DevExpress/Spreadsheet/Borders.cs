// Stand-in for DevExpress, which no registry serves: the four sides of a cell's border.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Borders
    {
        internal Borders(IXLBorder border)
        {
            LeftBorder = new Border(border, Border.Side.Left);
            TopBorder = new Border(border, Border.Side.Top);
            RightBorder = new Border(border, Border.Side.Right);
            BottomBorder = new Border(border, Border.Side.Bottom);
        }

        public Border LeftBorder { get; }
        public Border TopBorder { get; }
        public Border RightBorder { get; }
        public Border BottomBorder { get; }

        /// <summary>Clears the four sides; the rest of the cell's format stays.</summary>
        public void RemoveBorders()
        {
            LeftBorder.LineStyle = BorderLineStyle.None;
            TopBorder.LineStyle = BorderLineStyle.None;
            RightBorder.LineStyle = BorderLineStyle.None;
            BottomBorder.LineStyle = BorderLineStyle.None;
        }
    }
}
