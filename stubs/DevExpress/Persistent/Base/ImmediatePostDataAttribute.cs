// Stand-in for DevExpress, which no registry serves: marks a member whose edits are written back at once.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class ImmediatePostDataAttribute : Attribute
    {
        public ImmediatePostDataAttribute()
            : this(true)
        {
        }

        public ImmediatePostDataAttribute(bool value)
        {
        }
    }
}
