/*
 * Clones into a target XPO Session; sync defaults to false when it is omitted.
 */
using DevExpress.Xpo;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleCloneable
    {
        object Clone(Session targetSession, bool sync = false);
    }
}
