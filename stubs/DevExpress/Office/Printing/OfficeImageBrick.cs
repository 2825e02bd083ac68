// Stand-in for DevExpress, which no registry serves: an image brick of an office document, made with its unit converter.
using DevExpress.Office.Layout;
using DevExpress.XtraPrinting;

namespace DevExpress.Office.Printing
{
    public class OfficeImageBrick : ImageBrick
    {
        public OfficeImageBrick(DocumentLayoutUnitConverter unitConverter)
        {
        }
    }
}
