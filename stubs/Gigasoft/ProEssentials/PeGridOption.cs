// Stand-in for Gigasoft ProEssentials, which no registry serves: axis formats.
namespace Gigasoft.ProEssentials
{
    public class PeGridOption
    {
        public string AxisFormatY { get; set; }
    }
}
