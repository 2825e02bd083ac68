// Stand-in for DevExpress, which no registry serves: an item of a layout: the control it holds and its caption.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }

        public int ImageIndex { get; set; } = -1;
    }
}
