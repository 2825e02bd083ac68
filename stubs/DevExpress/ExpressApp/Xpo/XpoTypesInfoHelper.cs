// Stand-in for DevExpress, which no registry serves: the application's one XPO type info source.
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Xpo
{
    public static class XpoTypesInfoHelper
    {
        private static XpoTypeInfoSource source;

        public static XpoTypeInfoSource GetXpoTypeInfoSource()
        {
            if (source == null)
            {
                source = new XpoTypeInfoSource(new ReflectionDictionary());
            }
            return source;
        }
    }
}
