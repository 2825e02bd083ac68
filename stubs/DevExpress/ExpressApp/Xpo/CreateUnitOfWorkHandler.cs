// Stand-in for DevExpress, which no registry serves: how an XPO object space gets a new unit of work.
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Xpo
{
    public delegate UnitOfWork CreateUnitOfWorkHandler();
}
