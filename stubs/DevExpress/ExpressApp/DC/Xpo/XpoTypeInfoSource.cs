// Stand-in for DevExpress, which no registry serves: the XPO metadata dictionary behind XAF's type info.
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.DC.Xpo
{
    public class XpoTypeInfoSource
    {
        public XpoTypeInfoSource(XPDictionary dictionary)
        {
            XPDictionary = dictionary;
        }

        public XPDictionary XPDictionary { get; }
    }
}
