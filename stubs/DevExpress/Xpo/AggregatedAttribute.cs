// Stand-in for DevExpress, which no registry serves: marks members whose objects belong to the owner and are deleted with it.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AggregatedAttribute : Attribute
    {
    }
}
