// Stand-in for DevExpress, which no registry serves: marks a class that gets navigation, reports and New actions by default.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class DefaultClassOptionsAttribute : Attribute
    {
    }
}
