// Stand-in for DevExpress, which no registry serves: marks a class or interface that XAF treats as a business entity.
using System;

namespace DevExpress.ExpressApp.DC
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class DomainComponentAttribute : Attribute
    {
    }
}
