// Stand-in for DevExpress, which no registry serves: the WinForms printing system.
namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(System.ComponentModel.IContainer container) { container?.Add(this); }
    }
}
