// Stand-in for DevExpress, which no registry serves: whether a member shows as a column of list views.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class VisibleInListViewAttribute : Attribute
    {
        public VisibleInListViewAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }
}
