// Stand-in for DevExpress, which no registry serves: a panel docked at a side of the form; Visibility shows it, hides it or auto-hides it behind its manager's strip; its header buttons raise CustomButtonClick.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        DockVisibility visibility = DockVisibility.Visible;

        public DockPanel()
        {
            CustomHeaderButtons = new ButtonCollection();
        }

        public ButtonCollection CustomHeaderButtons { get; }
        public Size FloatSize { get; set; }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        internal DockManager Manager { get; set; }

        public new DockingStyle Dock
        {
            get
            {
                switch (base.Dock)
                {
                    case DockStyle.Top: return DockingStyle.Top;
                    case DockStyle.Bottom: return DockingStyle.Bottom;
                    case DockStyle.Right: return DockingStyle.Right;
                    case DockStyle.Fill: return DockingStyle.Fill;
                    case DockStyle.None: return DockingStyle.Float;
                    default: return DockingStyle.Left;
                }
            }
            set
            {
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill
                    : value == DockingStyle.Float ? DockStyle.None : DockStyle.Left;
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                visibility = value;
                base.Visible = value == DockVisibility.Visible;
                Manager?.SetAutoHidden(this, value == DockVisibility.AutoHide);
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this));
            }
        }

        public new bool Visible
        {
            get { return base.Visible; }
            set { Visibility = value ? DockVisibility.Visible : DockVisibility.Hidden; }
        }

        public event ButtonEventHandler CustomButtonClick;
        public event VisibilityChangedEventHandler VisibilityChanged;

        /// <summary>Raises CustomButtonClick for one of the header buttons, as a click on it does.</summary>
        public void PerformCustomButtonClick(IButton button) => CustomButtonClick?.Invoke(this, new ButtonEventArgs(button));
    }
}
