// Stand-in for DevExpress, which no registry serves: page settings (paper, orientation, margins in hundredths of an inch).
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettings
    {
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
    }
}
