// Stand-in for Gigasoft ProEssentials, which no registry serves: texts placed at points of the graph.
namespace Gigasoft.ProEssentials
{
    public class PeGraphAnnotation
    {
        public bool Show { get; set; }
        public System.Drawing.Color BackColor { get; set; }
        public int TextSize { get; set; } = 100;
        public int TextDodge { get; set; }
        public bool Moveable { get; set; }
        public Enums.HideIntersectingText HideIntersectingText { get; set; }
        public PeIndexed<double> X { get; } = new PeIndexed<double>();
        public PeIndexed<double> Y { get; } = new PeIndexed<double>();
        public PeIndexed<string> Text { get; } = new PeIndexed<string>();
        public PeIndexed<int> Type { get; } = new PeIndexed<int>();
        public PeIndexed<int> TextLocation { get; } = new PeIndexed<int>();
        public PeIndexed<bool> SubsetObstacles { get; } = new PeIndexed<bool>();
    }
}
