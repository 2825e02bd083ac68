/*
 * Supplies a DevExpress XPO UnitOfWork session for library data.
 */
using DevExpress.Xpo;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface ILibraryConnection
    {
        UnitOfWork GetSession();
    }
}
