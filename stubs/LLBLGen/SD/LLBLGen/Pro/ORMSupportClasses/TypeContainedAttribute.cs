// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: marks a collection property with the entity type it holds.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class TypeContainedAttribute : Attribute
    {
        public TypeContainedAttribute(Type typeContainedInCollection)
        {
            TypeContainedInCollection = typeContainedInCollection;
        }

        public Type TypeContainedInCollection { get; }
    }
}
