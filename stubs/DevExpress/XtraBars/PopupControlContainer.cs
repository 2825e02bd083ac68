// Stand-in for DevExpress, which no registry serves: a panel shown as a popup under a bar item.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : UserControl
    {
        public virtual void ShowPopup(BarManager manager, Point p)
        {
            Location = p;
            Visible = true;
        }

        public void HidePopup()
        {
            Visible = false;
        }
    }
}
