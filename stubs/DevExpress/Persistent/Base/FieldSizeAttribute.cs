// Stand-in for DevExpress, which no registry serves: the size of a string member's column; -1 is unlimited.
using System;

namespace DevExpress.Persistent.Base
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class FieldSizeAttribute : Attribute
    {
        public FieldSizeAttribute(int size)
        {
        }
    }
}
