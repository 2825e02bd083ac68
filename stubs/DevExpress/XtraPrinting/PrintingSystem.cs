// Stand-in for DevExpress, which no registry serves: the WinForms printing system.
namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : PrintingSystemBase
    {
    }
}
