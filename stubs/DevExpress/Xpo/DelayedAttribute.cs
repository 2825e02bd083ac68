// Stand-in for DevExpress, which no registry serves: marks a member loaded only when it is read.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class DelayedAttribute : Attribute
    {
        public DelayedAttribute()
        {
        }

        public DelayedAttribute(bool updateModifiedOnly)
        {
        }
    }
}
