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
    /// <see cref="CostAdjustmentTypeMasterRepository"/>
    /// </summary>
    public partial interface ISharedCostAdjustmentTypeMasterRepository
    {
        ConnectionType ConnectionType { get; set; }

        System.Data.DataTable GetAll();

        CostAdjustmentTypeMasterEntity GetByCostAdjustmentType(string costAdjustmentType);
    }
}
