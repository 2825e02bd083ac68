// Stand-in for DevExpress, which no registry serves: exporter of office image bricks.
using DevExpress.XtraPrinting.BrickExporters;

namespace DevExpress.Office.Printing
{
    public class OfficeImageBrickExporter : BrickExporter
    {
    }
}
