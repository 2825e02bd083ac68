using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValmeDor.Controls
{
    /// <summary>
    /// Scales layout lengths written for 96 DPI to the screen's DPI.
    /// </summary>
    public static class MyDpiHelper
    {
        private static readonly Lazy<float> _dpiScale = new Lazy<float>(() =>
        {
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                return graphics.DpiX / 96f;
            }
        });

        /// <summary>1 at 96 DPI (100% scaling), 1.5 at 144 DPI and so on.</summary>
        public static float DpiScale => _dpiScale.Value;

        public static int ScaledLength(int length)
        {
            return (int)Math.Round(length * DpiScale);
        }

        /// <summary>The width in pixels of the screen the program shows on.</summary>
        public static int MonitorX => Screen.PrimaryScreen.Bounds.Width;

        /// <summary>
        /// Shows the form as a dialog of the owner, its size (laid out at 96 DPI) scaled to the
        /// screen's DPI.
        /// </summary>
        public static DialogResult ShowAutoSizedDialog(this Form form, IWin32Window owner = null)
        {
            form.Size = new Size(ScaledLength(form.Width), ScaledLength(form.Height));
            return form.ShowDialog(owner);
        }
    }
}
