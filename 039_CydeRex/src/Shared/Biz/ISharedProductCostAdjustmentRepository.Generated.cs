using System;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="ProductCostAdjustmentRepository"/>
    /// </summary>
    public partial interface ISharedProductCostAdjustmentRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable GetByAdjType(string costAdjType);

        ProductCostAdjustmentEntity GetByRowId(int rowId);

        EntityCollection<ProductCostAdjustmentEntity> GetEntitiesByAdjType(string costAdjType);

        DataTable GetByGroupCodeAndUpc(int groupCode, string upc);

        EntityCollection<ProductCostAdjustmentEntity> GetByGroupCode(int groupCode);

        EntityCollection<ProductCostAdjustmentEntity> GetByUpcStartDate(string upc, DateTime startDate);
    }
}
