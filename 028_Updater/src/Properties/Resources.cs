using System.Drawing;

namespace Updater.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// The picture beside the progress message: a blank placeholder.
        /// </summary>
        internal static Bitmap box_software
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
