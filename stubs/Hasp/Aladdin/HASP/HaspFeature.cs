// Stand-in for the Sentinel HASP runtime API (Aladdin.HASP), which no registry serves: names the licensed feature a login asks for.
namespace Aladdin.HASP
{
    public sealed class HaspFeature
    {
        private HaspFeature(int featureId)
        {
            FeatureId = featureId;
        }

        public int FeatureId { get; }

        public static HaspFeature FromFeature(int featureId)
        {
            return new HaspFeature(featureId);
        }
    }
}
