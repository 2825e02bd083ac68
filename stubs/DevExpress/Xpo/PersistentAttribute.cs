// Stand-in for DevExpress, which no registry serves: marks a stored member or class, with the column or table it maps to.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute()
        {
        }

        public PersistentAttribute(string mapTo)
        {
            MapTo = mapTo;
        }

        public string MapTo { get; }
    }
}
