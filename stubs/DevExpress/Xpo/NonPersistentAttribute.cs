// Stand-in for DevExpress, which no registry serves: marks a class or member that is not stored.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class NonPersistentAttribute : Attribute
    {
    }
}
