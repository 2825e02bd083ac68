// Stand-in for DevExpress, which no registry serves: a panel shown as a popup under a bar item.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : UserControl, System.ComponentModel.ISupportInitialize
    {
        public PopupControlContainer()
        {
        }

        public void BeginInit() { }

        public void EndInit() { }

        public PopupControlContainer(System.ComponentModel.IContainer container)
        {
            container?.Add(this);
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }

        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public virtual void ShowPopup(BarManager manager, Point p)
        {
            Location = p;
            Visible = true;
        }

        public void HidePopup()
        {
            Visible = false;
        }

        public BarManager Manager { get; set; }

        public event System.EventHandler CloseUp;
    }
}
