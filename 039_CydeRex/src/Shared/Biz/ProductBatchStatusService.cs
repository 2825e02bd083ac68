/*
 * Returns the full list of product batch statuses as a DataTable. The constructor pins the shared
 * connection, and FindAll builds a new status repository on it for each call and returns that
 * repository's table unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using WELVANIX.Framework;
using CydeRex.Shared;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Data;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Read-only lookup of batch statuses.
    /// </summary>
    public class ProductBatchStatusService : SharedBizService
    {
        public ProductBatchStatusService()
        {
            ConnectionType = ConnectionType.Shared;
        }

        public DataTable FindAll()
        {
            ISharedProductBatchStatusRepository repository = new ProductBatchStatusRepository(ConnectionType);
            return repository.FindAll();
        }
    }
}
