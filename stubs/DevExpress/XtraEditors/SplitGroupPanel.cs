// Stand-in for DevExpress, which no registry serves: one panel of a SplitContainerControl; it fills the WinForms split panel it sits in, MinSize is that split panel's minimum size.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : PanelControl
    {
        private readonly SplitContainer owner;
        private readonly bool isPanel1;

        public SplitGroupPanel(SplitContainer owner, bool isPanel1)
        {
            this.owner = owner;
            this.isPanel1 = isPanel1;
            Dock = DockStyle.Fill;
        }

        /// <summary>The caption is not drawn; the flag is kept.</summary>
        public bool ShowCaption { get; set; }

        public int MinSize
        {
            get { return isPanel1 ? owner.Panel1MinSize : owner.Panel2MinSize; }
            set { if (isPanel1) owner.Panel1MinSize = value; else owner.Panel2MinSize = value; }
        }
    }
}
