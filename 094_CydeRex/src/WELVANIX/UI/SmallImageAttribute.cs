using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The name of a module's small image in its assembly's Properties.Resources.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class SmallImageAttribute : Attribute
    {
        public string ResName { get; private set; }
        public string ResFile { get; private set; } = string.Empty;

        public SmallImageAttribute(string resName)
        {
            ResName = resName;
        }

        public SmallImageAttribute(string resName, string resFile) : this(resName)
        {
            ResFile = resFile;
        }
    }
}
