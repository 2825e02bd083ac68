// Stand-in for DevExpress, which no registry serves: a label that looks and acts as a link.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
        }

        public LinkBehavior LinkBehavior { get; set; }
    }
}
