// Stand-in for Gigasoft ProEssentials, which no registry serves: plotting options.
namespace Gigasoft.ProEssentials
{
    public class PePlotOption
    {
        public bool LineShadows { get; set; }
    }
}
