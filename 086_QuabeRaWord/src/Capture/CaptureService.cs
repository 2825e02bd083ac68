using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using QuabeRa.Capture.Enums;
using QuabeRa.Capture.Events;
using QuabeRa.Capture.Models;

namespace QuabeRa.Capture.Services
{
    /// <summary>
    /// Screen capture: Show lays a see-through window over the screen; a regional capture takes
    /// the rectangle the user drags, a full-screen one the whole screen at the first click. The
    /// picture is saved as a PNG file in the temporary folder and handed on by ImageCapturedEvent;
    /// Escape or Stop ends the capture without a picture.
    /// </summary>
    public class CaptureService : IDisposable
    {
        private ScreenCaptureType captureType = ScreenCaptureType.Regional;
        private Form overlay;
        private Point start;
        private Rectangle selection;

        public event ImageCapturedEventHandler ImageCapturedEvent;

        public void SetCaptureType(ScreenCaptureType type)
        {
            captureType = type;
        }

        public void Show()
        {
            Stop();
            var screen = SystemInformation.VirtualScreen;
            overlay = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.Manual,
                Bounds = screen,
                TopMost = true,
                ShowInTaskbar = false,
                Opacity = 0.3,
                BackColor = Color.White,
                Cursor = Cursors.Cross,
                KeyPreview = true
            };
            overlay.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Stop(); };
            overlay.MouseDown += (s, e) =>
            {
                start = e.Location;
                if (captureType == ScreenCaptureType.FullScreen)
                    Capture(screen);
            };
            overlay.MouseMove += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || overlay == null)
                    return;
                selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
                overlay.Invalidate();
            };
            overlay.MouseUp += (s, e) =>
            {
                if (captureType == ScreenCaptureType.Regional && selection.Width > 0 && selection.Height > 0)
                    Capture(new Rectangle(selection.X + screen.X, selection.Y + screen.Y, selection.Width, selection.Height));
            };
            overlay.Paint += (s, e) => e.Graphics.DrawRectangle(Pens.Red, selection);
            overlay.Show();
        }

        private void Capture(Rectangle area)
        {
            Stop();
            string path = Path.Combine(Path.GetTempPath(), "capture-" + Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(area.Width, area.Height))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                    graphics.CopyFromScreen(area.Location, Point.Empty, area.Size);
                bitmap.Save(path, ImageFormat.Png);
            }
            ImageCapturedEvent?.Invoke(new ImageCaptureInfo(path, area));
        }

        public void Stop()
        {
            selection = Rectangle.Empty;
            overlay?.Close();
            overlay?.Dispose();
            overlay = null;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
