// Stand-in for DevExpress, which no registry serves: a report. CreateDocument prints its bands, one below the other,
// into its PrintingSystem's document.
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XRControl
    {
        public ReportUnit ReportUnit { get; set; } = ReportUnit.HundredthsOfAnInch;
        public XRControlCollection Bands => Controls;
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystem();

        public void CreateDocument()
        {
            var page = PrintingSystem.NewDocument();
            float top = 0;
            foreach (var band in Bands.OfType<Band>())
            {
                band.Print(page, top);
                top += band.HeightF;
            }
        }
    }
}
