// Stand-in for Gigasoft ProEssentials, which no registry serves: what the user may do with the chart.
namespace Gigasoft.ProEssentials
{
    public class PeUserInterface
    {
        public PeUserInterfaceAllow Allow { get; } = new PeUserInterfaceAllow();
        public PeHotSpot HotSpot { get; } = new PeHotSpot();
    }
}
