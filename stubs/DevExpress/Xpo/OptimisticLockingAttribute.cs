// Stand-in for DevExpress, which no registry serves: whether saves of a class check for concurrent changes.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        public OptimisticLockingAttribute()
            : this(true)
        {
        }

        public OptimisticLockingAttribute(bool enabled)
        {
        }
    }
}
