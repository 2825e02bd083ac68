// Stand-in for DevExpress, which no registry serves: base of the drawing objects of a worksheet; each kind hands itself to a visitor.
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, see DevExpress.csproj.
namespace DevExpress.XtraSpreadsheet.Model
{
    public abstract class DrawingObject : IDrawingObject
    {
        protected DrawingObject(DocumentModel documentModel)
        {
            DocumentModel = documentModel;
        }

        public DocumentModel DocumentModel { get; }

        DrawingObject IDrawingObject.DrawingObject => this;

        public abstract void Visit(IDrawingObjectVisitor visitor);
    }
}
