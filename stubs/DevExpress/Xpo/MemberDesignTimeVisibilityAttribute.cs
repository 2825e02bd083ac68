// Stand-in for DevExpress, which no registry serves: whether designers show a class or member.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute()
            : this(true)
        {
        }

        public MemberDesignTimeVisibilityAttribute(bool isVisible)
        {
        }
    }
}
