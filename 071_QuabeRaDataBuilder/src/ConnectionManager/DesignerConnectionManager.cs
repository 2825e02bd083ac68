/*
 * Designer connection manager that adds nothing to VistaConnectionManagerBase, so all of its
 * behaviour comes from the base class.
 */
using QuabeRa.Data.ConnectionManagers;

namespace QuabeRa.DataBuilder.ConnectionManager
{
    public class DesignerConnectionManager : VistaConnectionManagerBase
    {
        #region Constructors

        public DesignerConnectionManager()
        {
        }

        #endregion Constructors
    }
}
