/*
 * Draws or removes a thick frame around one spreadsheet cell. SetCellBorder gives all four edges
 * the same thick line style and the shared BorderColor, so reassigning BorderColor before a call
 * changes the colour of frames drawn afterwards.
 */
using DevExpress.Spreadsheet;
using System.Drawing;

namespace QuabeRa.Spreadsheet.Helper
{
    public class DocumentCellBorderHelper
    {
        public static void SetCellBorder(Cell cell)
        {
            var borders = cell.Borders;
            borders.LeftBorder.LineStyle = BorderLineStyle.Thick;
            borders.LeftBorder.Color = BorderColor;
            borders.TopBorder.LineStyle = BorderLineStyle.Thick;
            borders.TopBorder.Color = BorderColor;
            borders.RightBorder.LineStyle = BorderLineStyle.Thick;
            borders.RightBorder.Color = BorderColor;
            borders.BottomBorder.LineStyle = BorderLineStyle.Thick;
            borders.BottomBorder.Color = BorderColor;
        }

        public static void ClearCellBorder(Cell cell)
        {
            // Removes all four borders and leaves any other formatting set directly on the cell.
            cell.Borders.RemoveBorders();
        }

        /// <summary>
        /// Public and not readonly, so any caller can reassign it. SetCellBorder reads it on each
        /// call, and borders already drawn keep their old colour.
        /// </summary>
        public static Color BorderColor = Color.CornflowerBlue;
    }
}
