// Stand-in for DevExpress, which no registry serves: a panel; its border style is shown through the WinForms panel's border.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        BorderStyles borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
