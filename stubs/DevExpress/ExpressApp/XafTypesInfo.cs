// Stand-in for DevExpress, which no registry serves: the application-wide type metadata.
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp
{
    public static class XafTypesInfo
    {
        public static ITypesInfo Instance { get; } = new TypesInfo();

        /// <summary>The XPO dictionary of the persistent classes, from which data layers are made.</summary>
        public static XpoTypeInfoSource XpoTypeInfoSource { get; } = new XpoTypeInfoSource(new ReflectionDictionary());
    }
}
