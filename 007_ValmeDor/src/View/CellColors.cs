/*
 * Hands out colors from a fixed ten-entry palette, wrapping any index around the palette so that
 * consecutive indices cycle through it.
 */
using System.Drawing;

namespace ValmeDor.View
{
    public static class CellColors
    {
        private static Color[] BoldColors = new[] {
            Color.FromArgb(235, 184, 190),
            Color.FromArgb(189, 217, 65),
            Color.FromArgb(232, 174, 235),
            Color.FromArgb(132, 227, 125),
            Color.FromArgb(157, 200, 240),
            Color.FromArgb(217, 202, 129),
            Color.FromArgb(86, 224, 231),
            Color.FromArgb(202, 208, 175),
            Color.FromArgb(116, 227, 185),
            Color.FromArgb(181, 211, 217),
        };

        public static Color GetBoldColor(int index)
        {
            // The index must be non-negative, since C# keeps the sign in %. For example, index 13
            // gives 13 % 10 = 3, the fourth color.
            return BoldColors[index % BoldColors.Length];
        }
    }
}
