// Stand-in for Gigasoft ProEssentials, which no registry serves: the y-axis range: worked out from the data when the image is rebuilt, widened by AutoMinMaxPadding percent.
namespace Gigasoft.ProEssentials
{
    public class PeGridConfigure
    {
        public int AutoMinMaxPadding { get; set; }
        public double ManualMinY { get; private set; }
        public double ManualMaxY { get; private set; }

        internal void SetRange(double min, double max)
        {
            ManualMinY = min;
            ManualMaxY = max;
        }
    }
}
