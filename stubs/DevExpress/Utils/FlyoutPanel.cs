// Stand-in for DevExpress, which no registry serves: a panel that pops up over its owner control (hidden until ShowPopup, hidden again by HidePopup).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        public FlyoutPanel()
        {
            Visible = false;
        }

        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();

        public Control OwnerControl { get; set; }

        public bool IsPopupOpen => Visible;

        public void ShowPopup()
        {
            Visible = true;
            BringToFront();
        }

        public void HidePopup()
        {
            Visible = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
