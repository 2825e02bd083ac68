// Stand-in for Gigasoft ProEssentials, which no registry serves: how the data is plotted.
namespace Gigasoft.ProEssentials
{
    public class PePlot
    {
        public Enums.GraphPlottingMethod Method { get; set; }
        public PePlotAllow Allow { get; } = new PePlotAllow();
        public PePlotOption Option { get; } = new PePlotOption();
    }
}
