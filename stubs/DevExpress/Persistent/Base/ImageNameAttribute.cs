// Stand-in for DevExpress, which no registry serves: the image a class or navigation item shows.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property | AttributeTargets.Enum | AttributeTargets.Field, Inherited = true)]
    public sealed class ImageNameAttribute : Attribute
    {
        public ImageNameAttribute(string imageName)
        {
        }
    }
}
