/*
 * Contract for anything that exposes an XPO Session to callers.
 */
using DevExpress.Xpo;

namespace QuabeRa.Data.Interfaces
{
    public interface IObjectSession
    {
        Session Session { get; }
    }
}
