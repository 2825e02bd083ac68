using System.Drawing;

namespace QuabeRa.ModuleBase.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// The built-in splash image: a blank placeholder.
        /// </summary>
        internal static Bitmap tigersplash
        {
            get { return new Bitmap(480, 320); }
        }
    }
}
