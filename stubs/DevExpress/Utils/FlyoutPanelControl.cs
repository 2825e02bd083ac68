// Stand-in for DevExpress, which no registry serves: the content area of a flyout panel.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
