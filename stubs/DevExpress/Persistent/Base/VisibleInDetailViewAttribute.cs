// Stand-in for DevExpress, which no registry serves: whether a member shows in detail views.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class VisibleInDetailViewAttribute : Attribute
    {
        public VisibleInDetailViewAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }
}
