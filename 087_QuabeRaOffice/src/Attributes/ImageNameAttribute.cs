using System;

namespace QuabeRa.Office.Attributes
{
    /// <summary>
    /// Names the image of an enum member, such as a content type's icon.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ImageNameAttribute : Attribute
    {
        public ImageNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
