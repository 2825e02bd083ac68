// Stand-in for DevExpress, which no registry serves: one kind of worksheet drawing object.
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, see DevExpress.csproj.
namespace DevExpress.XtraSpreadsheet.Model
{
    public class ChartEx : DrawingObject
    {
        public ChartEx(DocumentModel documentModel) : base(documentModel)
        {
        }

        public override void Visit(IDrawingObjectVisitor visitor) => visitor.Visit(this);
    }
}
