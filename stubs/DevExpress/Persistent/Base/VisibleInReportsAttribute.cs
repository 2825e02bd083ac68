// Stand-in for DevExpress, which no registry serves: whether a class or member is offered to reports.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property, Inherited = true)]
    public sealed class VisibleInReportsAttribute : Attribute
    {
        public VisibleInReportsAttribute()
            : this(true)
        {
        }

        public VisibleInReportsAttribute(bool value)
        {
        }
    }
}
