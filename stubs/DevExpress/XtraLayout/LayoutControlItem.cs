// Stand-in for DevExpress, which no registry serves: an item of a layout: the control it holds and its caption.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem
    {
        public Control Control { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
    }
}
