/*
 * Attribute holding a single file path, which is set only through its constructor.
 */
using System;

namespace QuabeRa.Installation.Attributes
{
    public class SetupFileAttribute : Attribute
    {
        public SetupFileAttribute(string filePath)
        {
            Path = filePath;
        }
        public string Path { get; private set; }
    }
}
