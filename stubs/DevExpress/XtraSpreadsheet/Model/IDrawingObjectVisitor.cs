// Stand-in for DevExpress, which no registry serves: one method for each kind of drawing object.
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, see DevExpress.csproj.
namespace DevExpress.XtraSpreadsheet.Model
{
    public interface IDrawingObjectVisitor
    {
        void Visit(Picture picture);
        void Visit(Chart chart);
        void Visit(ModelShape shape);
        void Visit(GroupShape groupShape);
        void Visit(ConnectionShape connectionShape);
        void Visit(FormControlBase formControl);
        void Visit(SmartArtDiagram smartArt);
        void Visit(SlicerFloatingObject slicerFloatingObject);
        void Visit(ChartEx chartEx);
        void Visit(SimpleTextBox simpleTextBox);
    }
}
