// Stand-in for DevExpress, which no registry serves: the renderer of pictures and shapes that a spreadsheet's host adds to its model.
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, see DevExpress.csproj.
using System.Drawing;
using DevExpress.Office.Drawing;
using DevExpress.XtraSpreadsheet.Model;

namespace DevExpress.XtraSpreadsheet.Services
{
    public interface IShapeImageService
    {
        OfficeImage GetImage(Picture picture, Rectangle bounds);
        OfficeImage GetImage(ModelShapeBase shape, Rectangle bounds);
        OfficeImage GetImage(GroupShape groupShape, Rectangle bounds);
    }
}
