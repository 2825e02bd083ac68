// Stand-in for Gigasoft ProEssentials, which no registry serves: the data: subsets of points and their y values.
namespace Gigasoft.ProEssentials
{
    public class PeData
    {
        public int Subsets { get; set; } = 1;
        public int Points { get; set; } = 1;
        public int ScaleForYData { get; set; }
        public PeIndexed<float> Y { get; } = new PeIndexed<float>();
    }
}
