// Stand-in for DevExpress, which no registry serves: marks a class or member the clone action skips.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, Inherited = true)]
    public sealed class NonCloneableAttribute : Attribute
    {
    }
}
