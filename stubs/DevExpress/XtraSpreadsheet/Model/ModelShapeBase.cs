// Stand-in for DevExpress, which no registry serves: base of the plain and connector shapes of a worksheet.
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, see DevExpress.csproj.
namespace DevExpress.XtraSpreadsheet.Model
{
    public abstract class ModelShapeBase : DrawingObject
    {
        protected ModelShapeBase(DocumentModel documentModel) : base(documentModel)
        {
        }
    }
}
