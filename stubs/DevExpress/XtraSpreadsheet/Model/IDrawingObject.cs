// Stand-in for DevExpress, which no registry serves: a drawing object of a worksheet (picture, chart, shape ...).
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, see DevExpress.csproj.
namespace DevExpress.XtraSpreadsheet.Model
{
    public interface IDrawingObject
    {
        DrawingObject DrawingObject { get; }
        void Visit(IDrawingObjectVisitor visitor);
    }
}
