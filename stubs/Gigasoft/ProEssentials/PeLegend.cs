// Stand-in for Gigasoft ProEssentials, which no registry serves: the legend.
namespace Gigasoft.ProEssentials
{
    public class PeLegend
    {
        public bool Show { get; set; } = true;
        public bool SimpleLine { get; set; }
        public bool SimplePoint { get; set; }
        public Enums.LegendStyle Style { get; set; }
        public Enums.LegendLocation Location { get; set; }
    }
}
