// Stand-in for DevExpress, which no registry serves: the print preview window: a ribbon form filled with a PrintControl
// that shows the pages of its printing system's document. It has no ribbon commands (printing, export, zoom).
namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewRibbonFormEx : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public PrintPreviewRibbonFormEx()
        {
            Text = "Print Preview";
            Controls.Add(printControl);
        }

        readonly DevExpress.XtraPrinting.Control.PrintControl printControl = new DevExpress.XtraPrinting.Control.PrintControl { Dock = System.Windows.Forms.DockStyle.Fill };

        public PrintingSystemBase PrintingSystem
        {
            get { return printControl.PrintingSystem; }
            set { printControl.PrintingSystem = value; }
        }
    }
}
