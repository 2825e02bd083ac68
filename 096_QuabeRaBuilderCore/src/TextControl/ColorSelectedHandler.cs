/*
 * Delegate type for callbacks that receive the selected System.Drawing Color.
 */
using System.Drawing;

namespace QuabeRa.Builder.Core.TextControl
{
    public delegate void ColorSelectedHandler(Color color);
}
