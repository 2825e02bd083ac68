// Stand-in for DevExpress, which no registry serves: a navigation bar: groups of links to its items, on a WinForms panel.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : Panel, ISupportInitialize
    {
        NavBarGroup activeGroup;

        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarViewKind PaintStyleKind { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                if (activeGroup == value)
                    return;
                activeGroup = value;
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event NavBarLinkEventHandler LinkClicked;

        public void BeginUpdate() => SuspendLayout();

        public void EndUpdate() => ResumeLayout();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
