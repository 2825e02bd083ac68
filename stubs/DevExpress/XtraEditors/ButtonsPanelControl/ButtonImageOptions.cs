// Stand-in for DevExpress, which no registry serves: the image of a panel button (none is drawn).
using System.Drawing;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
    }
}
