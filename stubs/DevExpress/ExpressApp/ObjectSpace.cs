// Stand-in for DevExpress, which no registry serves: the object space of the old API: an XPO object space over a unit of work it is given or gets from a handler.
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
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

        public ObjectSpace(ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, CreateUnitOfWorkHandler createUnitOfWorkDelegate)
            : base(typesInfo, xpoTypeInfoSource, createUnitOfWorkDelegate)
        {
        }
    }
}
