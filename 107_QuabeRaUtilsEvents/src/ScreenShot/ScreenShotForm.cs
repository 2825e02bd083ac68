using System.Drawing;
using System.Windows.Forms;

namespace QuabeRa.Utils.ScreenShot
{
    public delegate void ScreenShotTakenEventHandler(Image image, object sender);

    public delegate void ScreenShotCanceledEventHandler(object sender);

    /// <summary>
    /// A see-through window over the screen: Ctrl+S captures the screen under it and hands the
    /// picture on, Escape cancels the capture.
    /// </summary>
    public class ScreenShotForm : Form
    {
        public event ScreenShotTakenEventHandler ScreenShotTakenEvent;

        public event ScreenShotCanceledEventHandler CanceledEvent;

        public ScreenShotForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            TopMost = true;
            Opacity = 0.2;
            KeyPreview = true;
            KeyDown += ScreenShotForm_KeyDown;
        }

        private void ScreenShotForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
                ScreenShotTakenEvent?.Invoke(Capture(), this);
            else if (e.KeyCode == Keys.Escape)
                CanceledEvent?.Invoke(this);
        }

        private Image Capture()
        {
            Rectangle bounds = Screen.FromControl(this).Bounds;
            var image = new Bitmap(bounds.Width, bounds.Height);
            Opacity = 0;
            using (Graphics graphics = Graphics.FromImage(image))
                graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            Opacity = 0.2;
            return image;
        }
    }
}
