/*
 * Reads cost adjustment type master records through CostAdjustmentTypeMasterRepository, either the
 * whole set as a DataTable or one entity found by its type code. Each call builds a fresh
 * repository from the ConnectionType inherited from SharedBizService, so the value set before a
 * call decides which connection that read uses.
 */
using System.Data;
using WELVANIX.Framework;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Biz
{
    public class CostAdjustmentTypeMasterService : SharedBizService
    {
        public CostAdjustmentTypeMasterService()
        {
        }

        public CostAdjustmentTypeMasterService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public DataTable GetAll()
        {
            ISharedCostAdjustmentTypeMasterRepository repository = new CostAdjustmentTypeMasterRepository(ConnectionType);
            return repository.GetAll();
        }

        public CostAdjustmentTypeMasterEntity GetByCostAdjustmentType(string costAdjustmentType)
        {
            ISharedCostAdjustmentTypeMasterRepository repository = new CostAdjustmentTypeMasterRepository(ConnectionType);
            return repository.GetByCostAdjustmentType(costAdjustmentType);
        }
    }
}
