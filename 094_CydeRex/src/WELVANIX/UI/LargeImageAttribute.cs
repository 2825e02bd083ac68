using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The name of a module's large image in its assembly's Properties.Resources.
    /// A module split over partial pieces repeats it on each piece, so it may stand more than once;
    /// the readers take the first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class LargeImageAttribute : Attribute
    {
        public string ResName { get; private set; }
        /// <summary>The resource file the image is in; empty for the assembly's Properties.Resources.</summary>
        public string ResFile { get; private set; } = string.Empty;

        public LargeImageAttribute(string resName)
        {
            ResName = resName;
        }

        public LargeImageAttribute(string resName, string resFile) : this(resName)
        {
            ResFile = resFile;
        }
    }
}
