using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;

namespace QuabeRa.Xtreme.Common.Forms
{
    /// <summary>
    /// Lets the branding editor pick the software's skin from the skins the look-and-feel offers.
    /// </summary>
    public class SkinSelectionForm : XtraForm
    {
        private readonly ListBox skinList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public SkinSelectionForm()
        {
            Text = "Select Skin";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 320);
            skinList.Items.AddRange(SkinManager.Default.GetRuntimeSkins().Select(s => (object)s.SkinName).ToArray());
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(skinList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string SelectedSkin
        {
            get { return skinList.SelectedItem as string; }
            set { skinList.SelectedItem = skinList.Items.Contains(value ?? "") ? value : null; }
        }
    }
}
