// Stand-in for DevExpress, which no registry serves: the painters of an overlay, of which the text ones give the overlay its text.
using System.Linq;

namespace DevExpress.XtraSplashScreen
{
    public class OverlayWindowCompositePainter
    {
        public OverlayWindowCompositePainter(params object[] painters)
        {
            Text = string.Join(" ", painters.OfType<OverlayTextPainter>().Select(p => p.Text));
        }

        internal string Text { get; }
    }
}
