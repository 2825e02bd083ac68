using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The name of a module's large image in its assembly's Properties.Resources.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class LargeImageAttribute : Attribute
    {
        public string ResName { get; private set; }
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
