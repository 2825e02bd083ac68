// Stand-in for Gigasoft ProEssentials, which no registry serves: image settings.
namespace Gigasoft.ProEssentials
{
    public class PeConfigure
    {
        public Enums.TABorder BorderTypes { get; set; }
        public int ImageAdjustBottom { get; set; }
        public int ImageAdjustRight { get; set; }
        public bool PrepareImages { get; set; }
        public Enums.TextShadows TextShadows { get; set; }
    }
}
