// Stand-in for DevExpress, which no registry serves: a captioned group of controls, on the WinForms GroupBox.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public GroupStyle GroupStyle { get; set; }
        public bool AllowBorderColorBlending { get; set; }
    }
}
