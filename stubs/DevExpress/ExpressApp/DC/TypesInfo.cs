// Stand-in for DevExpress, which no registry serves: type metadata read by reflection, found by type or full name among the
// loaded assemblies, and kept so that attributes added at run time stay with the type.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC
{
    public class TypesInfo : ITypesInfo
    {
        private readonly Dictionary<Type, TypeInfo> types = new Dictionary<Type, TypeInfo>();

        public ITypeInfo FindTypeInfo(Type type)
        {
            if (type == null)
                return null;
            TypeInfo info;
            if (!types.TryGetValue(type, out info))
            {
                info = new TypeInfo(this, type);
                types[type] = info;
            }
            return info;
        }

        public ITypeInfo FindTypeInfo(string typeName)
        {
            foreach (Type known in types.Keys)
            {
                if (known.FullName == typeName)
                    return types[known];
            }
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName);
                if (type != null)
                    return FindTypeInfo(type);
            }
            return null;
        }

        /// <summary>Re-reads the members of a type and takes the attributes added to its class in XAF's XPO dictionary; attributes
        /// added at run time stay.</summary>
        public void RefreshInfo(Type type)
        {
            if (type != null)
                ((TypeInfo)FindTypeInfo(type)).Refresh();
        }

        public void RegisterEntity(Type type)
        {
            FindTypeInfo(type);
        }
    }
}
