// Stand-in for DevExpress, which no registry serves: a WinForms Form with an appearance.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        private FormIconOptions iconOptions;
        public FormIconOptions IconOptions => iconOptions ?? (iconOptions = new FormIconOptions(this));
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }
}
