// Stand-in for DevExpress, which no registry serves: whether a class is offered in the New menu.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true)]
    public sealed class CreatableItemAttribute : Attribute
    {
        public CreatableItemAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }
}
