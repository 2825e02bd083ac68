// Stand-in for DevExpress, which no registry serves: names the association that joins a reference property and a collection.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute()
        {
        }

        public AssociationAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
