// Stand-in for DevExpress, which no registry serves: the application-wide type metadata.
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp
{
    public static class XafTypesInfo
    {
        public static ITypesInfo Instance { get; } = new TypesInfo();
    }
}
