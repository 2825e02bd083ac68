// Stand-in for DevExpress, which no registry serves: the object space of the old API: an XPO object space over a unit of work it is given.
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp
{
    public class ObjectSpace : XPObjectSpace
    {
        public ObjectSpace(UnitOfWork session, ITypesInfo typesInfo)
            : base(typesInfo, null, () => session)
        {
        }
    }
}
