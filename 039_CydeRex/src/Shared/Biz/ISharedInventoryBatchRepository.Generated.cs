using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="InventoryBatchRepository"/>
    /// </summary>
    public partial interface ISharedInventoryBatchRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable GetBatchTypeMaster();

        DataTable GetInventoryBatchShortDescriptions(bool includeNoneRow);

        DataTable GetAllFromBatchDescriptionMaster();

        BatchDescriptionMasterEntity GetBatchDescriptionMasterByBatchTypeShortDescription(string batchType, string shortDescription);

        BatchTypeMasterEntity GetBatchTypeMasterByBatchType(string batchType);

        bool IsOKToDeleteBatchDescriptionMaster(string batchType, string shortDescription);
    }
}
