// Stand-in for DevExpress, which no registry serves: the registry of type metadata that XAF reads attributes from.
using System;

namespace DevExpress.ExpressApp.DC
{
    public interface ITypesInfo
    {
        ITypeInfo FindTypeInfo(Type type);

        ITypeInfo FindTypeInfo(string typeName);

        void RefreshInfo(Type type);

        void RegisterEntity(Type type);
    }
}
