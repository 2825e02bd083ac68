// Stand-in for Gigasoft ProEssentials, which no registry serves: which parts answer the mouse.
namespace Gigasoft.ProEssentials
{
    public class PeHotSpot
    {
        public bool GraphAnnotation { get; set; }
    }
}
