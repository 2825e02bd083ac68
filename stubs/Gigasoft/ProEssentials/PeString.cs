// Stand-in for Gigasoft ProEssentials, which no registry serves: the chart's texts.
namespace Gigasoft.ProEssentials
{
    public class PeString
    {
        public string MainTitle { get; set; } = "";
        public string SubTitle { get; set; } = "";
        public string XAxisLabel { get; set; } = "";
        public string YAxisLabel { get; set; } = "";
        public PeIndexed<string> PointLabels { get; } = new PeIndexed<string>();
        public PeIndexed<string> SubsetLabels { get; } = new PeIndexed<string>();
    }
}
