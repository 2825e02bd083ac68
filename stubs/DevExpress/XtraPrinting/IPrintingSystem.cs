// Stand-in for DevExpress, which no registry serves: the printing system as a printable component is handed it.
namespace DevExpress.XtraPrinting
{
    public interface IPrintingSystem
    {
    }
}
