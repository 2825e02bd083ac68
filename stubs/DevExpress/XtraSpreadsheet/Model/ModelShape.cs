// Stand-in for DevExpress, which no registry serves: one kind of worksheet shape.
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, see DevExpress.csproj.
namespace DevExpress.XtraSpreadsheet.Model
{
    public class ModelShape : ModelShapeBase
    {
        public ModelShape(DocumentModel documentModel) : base(documentModel)
        {
        }

        public override void Visit(IDrawingObjectVisitor visitor) => visitor.Visit(this);
    }
}
