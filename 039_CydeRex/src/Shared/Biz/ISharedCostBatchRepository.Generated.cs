using System;
using System.Data;
using System.Data.SqlClient;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data;
using WELVANIX.Framework;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="CostBatchRepository"/>
    /// </summary>
    public partial interface ISharedCostBatchRepository
    {
        ConnectionType ConnectionType { get; set; }

        ServiceResult DeleteByBatchId(int batchId);

        DataTable GetCostBatchesBySupplierId(string supplierId);

        DataTable FindBySupplierId(string supplierId, bool includeExpired, bool includeDsd, bool includeNonDsd);

        DataTable FindByBatchId(int batchId, bool includeExpired, bool includeDsd, bool includeNonDsd);

        DataTable FindByUpc(string upc, bool includeExpired, bool includeDsd, bool includeNonDsd);

        DataTable FindByDescription(string description, bool includeExpired, bool includeDsd, bool includeNonDsd);

        DataTable FindAll(bool includeExpired, bool includeDsd, bool includeNonDsd);

        CostBatchHeaderEntity CreateBatch(string supplierId, string description, DateTime startDate);

        EntityCollection<CostBatchHeaderEntity> GetBySupplierIdDescription(string supplierId, string description);

        int CloneBatch(int batchId, string newDescription);

        CostBatchHeaderEntity GetByBatchId(int batchId, bool includeDetail);

        DataTable GetDetailByBatchId(int batchId);

        ServiceResult SaveBatch(CostBatchHeaderEntity entity);

        ServiceResult SaveBatch(UnitOfWork2 uow);

        CostBatchDetailEntity GetDetailByBatchIdUpc(int batchId, string upc);

        DataTable FindOtherCostChangesByUpcSupplierId(string upc, int ignoreBatchId, string supplierId);
    }
}
