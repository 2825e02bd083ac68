// Stand-in for Gigasoft ProEssentials, which no registry serves: the chart's grid and axes.
namespace Gigasoft.ProEssentials
{
    public class PeGrid
    {
        public Enums.GridLineControl LineControl { get; set; }
        public PeGridConfigure Configure { get; } = new PeGridConfigure();
        public PeGridOption Option { get; } = new PeGridOption();
    }
}
