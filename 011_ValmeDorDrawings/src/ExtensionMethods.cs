/*
 * Measures text in 12-point Arial on one shared Graphics made from a 96 dpi 1×1 bitmap, which the
 * static constructor creates once.
 */
using System;
using System.Drawing;
using WW.Math;
using System.Windows.Forms;

namespace ValmeDor.Drawings
{
    /// <summary>
    /// Методы расширения
    /// </summary>
    public static class ExtensionMethods
    {
        private static Font _font;
        private static Graphics g;
        private static float dpiX;

        static ExtensionMethods()
        {
            _font = new Font("Arial", 12);
            Bitmap bitMap = new Bitmap(1, 1);
            bitMap.SetResolution(96, 96);
            g = Graphics.FromImage(bitMap);
            dpiX = g.DpiX;
        }

        /// <summary>
        /// Длина строки в метрах для textBox 
        /// </summary>
        public static double LengthForTextBox(this string text)
        {
            // Takes the width in pixels, at least 28, scales it by 96 / dpiX, multiplies by 0.005
            // and adds 0.003: 100 px gives 0.503, and short text gives 0.143.
            return Math.Max(TextRenderer.MeasureText(g, text, _font).Width, 28) * 96 / dpiX * 0.005 + 0.003;
        }

        public static Size MeasureText(this string text)
        {
            return TextRenderer.MeasureText(g, text, _font);
        }
    }
}
