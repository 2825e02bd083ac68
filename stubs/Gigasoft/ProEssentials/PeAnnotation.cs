// Stand-in for Gigasoft ProEssentials, which no registry serves: the chart's annotations: graph texts, lines and a table.
namespace Gigasoft.ProEssentials
{
    public class PeAnnotation
    {
        public PeGraphAnnotation Graph { get; } = new PeGraphAnnotation();
        public PeLineAnnotation Line { get; } = new PeLineAnnotation();
        public PeTableAnnotation Table { get; } = new PeTableAnnotation();
    }
}
