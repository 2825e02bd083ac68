// Stand-in for Gigasoft ProEssentials, which no registry serves: plotting permissions.
namespace Gigasoft.ProEssentials
{
    public class PePlotAllow
    {
        public bool StackedData { get; set; }
    }
}
