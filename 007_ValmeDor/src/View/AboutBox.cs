using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValmeDor.View
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public class AboutBox : XtraForm
    {
        public AboutBox()
        {
            Text = "About ValmeDor";
            StartPosition = FormStartPosition.CenterParent;
            Width = 360;
            Height = 160;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "ValmeDor\nVersion " + Program.Version });
        }
    }
}
