// Stand-in for Gigasoft ProEssentials, which no registry serves: the data table shown with the graph.
namespace Gigasoft.ProEssentials
{
    public class PeTable
    {
        public Enums.GraphPlusTable Show { get; set; }
        public bool Format { get; set; }
        public Enums.TableWhat What { get; set; }
    }
}
