// Stand-in for DevExpress, which no registry serves: base of the classes that export a brick.
namespace DevExpress.XtraPrinting.BrickExporters
{
    public class BrickExporter
    {
    }
}
