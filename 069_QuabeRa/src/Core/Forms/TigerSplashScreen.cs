using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.ExpressApp.Win;

namespace QuabeRa.Core.Forms
{
    /// <summary>
    /// The splash screen shown while an application starts: the designed software's splash image
    /// when one is given, and the text the start-up sends to it.
    /// </summary>
    public class TigerSplashScreen : ISplash
    {
        private readonly byte[] image;
        private Form form;
        private Label label;

        public TigerSplashScreen(byte[] image)
        {
            this.image = image;
        }

        public bool IsStarted => form != null;

        public void Start()
        {
            if (form != null)
                return;
            form = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                Size = new Size(400, 250)
            };
            if (image != null && image.Length > 0)
            {
                Image picture = Image.FromStream(new MemoryStream(image));
                form.ClientSize = picture.Size;
                form.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = picture });
            }
            label = new Label { Dock = DockStyle.Bottom, Height = 20 };
            form.Controls.Add(label);
            form.Show();
            form.Refresh();
        }

        public void Stop()
        {
            if (form == null)
                return;
            form.Close();
            form.Dispose();
            form = null;
        }

        public void SetDisplayText(string displayText)
        {
            if (label != null)
            {
                label.Text = displayText;
                label.Refresh();
            }
        }
    }
}
