// Stand-in for DevExpress, which no registry serves: a panel shown as a popup under a bar item or button, in place over its parent's other controls.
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

        /// <summary>Shows the panel over the other controls of its parent, its top left corner at the screen point, moved
        /// left as far as it needs to stay on its parent, as a popup stays on the screen.</summary>
        public virtual void ShowPopup(BarManager manager, Point p)
        {
            if (Parent != null)
            {
                p = Parent.PointToClient(p);
                p.X = System.Math.Max(0, System.Math.Min(p.X, Parent.ClientSize.Width - Width));
            }
            Location = p;
            Visible = true;
            BringToFront();
        }

        /// <summary>Shows the panel under the control (a bar's tool strip, a button), on that control's form when the panel
        /// has no parent of its own; a panel already shown closes instead, as a second click on its button closes it.</summary>
        internal void ToggleUnder(Control owner, Rectangle bounds)
        {
            if (Visible && Parent != null)
            {
                HidePopup();
                return;
            }
            if (Parent == null) owner.FindForm()?.Controls.Add(this);
            ShowPopup(Manager, owner.PointToScreen(new Point(bounds.Left, bounds.Bottom)));
        }

        /// <summary>Hides the panel; closing a shown panel raises CloseUp.</summary>
        public void HidePopup()
        {
            if (!Visible) return;
            Visible = false;
            CloseUp?.Invoke(this, System.EventArgs.Empty);
        }

        public BarManager Manager { get; set; }

        public event System.EventHandler CloseUp;
    }
}
