// Stand-in for DevExpress, which no registry serves: how a derived class maps to tables.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType)
        {
            MapType = mapType;
        }

        public MapInheritanceType MapType { get; }
    }
}
