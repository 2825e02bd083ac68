/*
 * Concrete object service whose unit of work comes from ConnectionHelper.GetSession; each
 * constructor only forwards to the base.
 */
using DevExpress.Xpo;
using QuabeRa.Data.Helper;

namespace QuabeRa.Data.Services
{
    public class VistaObjectService : ObjectServiceBase
    {
        public VistaObjectService():base()
        {

        }
        public VistaObjectService(string dataPath) : base(dataPath)
        {

        }
        public VistaObjectService(string dataPath, string profile, bool inclusive = false) : base(dataPath, profile, inclusive)
        {
        }

        protected override UnitOfWork GetConnection(string dataPath, string profile, bool inclusive = false)
        {
            // The helper takes inclusive before profile, unlike this method's parameter order.
            return ConnectionHelper.GetSession(dataPath, inclusive, profile);
        }
    }
}
