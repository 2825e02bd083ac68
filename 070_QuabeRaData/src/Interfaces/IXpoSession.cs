/*
 * An IDbSession that also exposes its underlying XPO UnitOfWork directly.
 */
using DevExpress.Xpo;

namespace QuabeRa.Data.Interfaces {
    public interface IXpoSession : IDbSession {
        #region Properties

        UnitOfWork Session { get; }

        #endregion Properties
    }
}
