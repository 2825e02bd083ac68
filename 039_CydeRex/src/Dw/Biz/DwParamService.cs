/*
 * Looks up a DwParamEntity by parameter name through a DwParamRepository. The repository uses the
 * service's ConnectionType, which is Dw unless the constructor that takes a connection type
 * replaces it.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Biz.Repositories;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using WELVANIX.Data;

namespace CydeRex.Dw.Biz
{
    public class DwParamService : DwBizService
    {
        //Constructor

        public DwParamService() { }

        public DwParamService(ConnectionType connectionType) 
        {
            ConnectionType = connectionType;
        }
        #region GetBy(paramName) - DwParamEntity

        /// <summary>
        /// Gets the param.
        /// </summary>
        /// <param name="paramName">Name of the param.</param>
        /// <returns></returns>
        public DwParamEntity GetBy(string paramName)
        {
            // A new repository is built on each call, so a ConnectionType changed after
            // construction applies to the next lookup.
            IDwParamRepository paramRepository = new DwParamRepository(ConnectionType);
            return paramRepository.GetBy(paramName);
        }
        #endregion //GetBy(paramName) - DwParamEntity
    }
}
