// Stand-in for the Sentinel HASP runtime API (Aladdin.HASP), which no registry serves: names the licensed feature a login asks for.
namespace Aladdin.HASP
{
    public sealed class HaspFeature
    {
        private HaspFeature()
        {
        }

        /// <summary>
        /// No key is ever attached, so the feature id is never looked up.
        /// </summary>
        public static HaspFeature FromFeature(int featureId)
        {
            return new HaspFeature();
        }
    }
}
