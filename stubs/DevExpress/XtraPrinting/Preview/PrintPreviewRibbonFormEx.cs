// Stand-in for DevExpress, which no registry serves: the print preview window. The stand-in draws no pages: it is a
// ribbon form that holds the printing system whose document it would show.
namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewRibbonFormEx : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public PrintPreviewRibbonFormEx()
        {
            Text = "Print Preview";
        }

        public PrintingSystemBase PrintingSystem { get; set; }
    }
}
