// Stand-in for Gigasoft ProEssentials, which no registry serves: the chart's colours.
namespace Gigasoft.ProEssentials
{
    public class PeColor
    {
        public System.Drawing.Color Desk { get; set; }
        public bool BitmapGradientMode { get; set; } = true;
        public PeIndexed<System.Drawing.Color> SubsetColors { get; } = new PeIndexed<System.Drawing.Color>();
    }
}
