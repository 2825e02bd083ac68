// Stand-in for Gigasoft ProEssentials, which no registry serves: horizontal lines drawn across the graph at y values.
namespace Gigasoft.ProEssentials
{
    public class PeLineAnnotation
    {
        public bool YAxisShow { get; set; }
        public PeIndexed<double> YAxis { get; } = new PeIndexed<double>();
        public PeIndexed<Enums.LineAnnotationType> YAxisType { get; } = new PeIndexed<Enums.LineAnnotationType>();
    }
}
