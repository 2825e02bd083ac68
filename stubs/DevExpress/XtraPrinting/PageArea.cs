// Stand-in for DevExpress, which no registry serves: a page header or footer: its texts and their alignment.
using System.Collections.Specialized;

namespace DevExpress.XtraPrinting
{
    public class PageArea
    {
        public StringCollection Content { get; } = new StringCollection();
        public BrickAlignment LineAlignment { get; set; }
        public System.Drawing.Font Font { get; set; }
    }
}
