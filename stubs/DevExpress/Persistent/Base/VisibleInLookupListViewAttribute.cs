// Stand-in for DevExpress, which no registry serves: whether a member shows as a column of lookup lists.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class VisibleInLookupListViewAttribute : Attribute
    {
        public VisibleInLookupListViewAttribute(bool value)
        {
        }
    }
}
