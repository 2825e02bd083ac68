// Stand-in for DevExpress, which no registry serves: lets the members calculated from a PersistentAlias expression tell
// of their changes. The calculated members here evaluate their expression in their getters, each time they are read, so
// there is nothing to register: the call changes no metadata.
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Xpo
{
    public static class CalculatedPersistentAliasHelper
    {
        public static void CustomizeTypesInfo(ITypesInfo typesInfo)
        {
        }
    }
}
