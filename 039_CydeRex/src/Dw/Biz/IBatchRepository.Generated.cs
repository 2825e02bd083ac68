using Dapper;
using Newtonsoft.Json;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;
using System;
using System.Data;
using System.Data.SqlClient;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using WELVANIX.Data;
using WELVANIX.Framework;

namespace CydeRex.Dw.Biz
{
    /// <summary>
    /// <see cref="BatchRepository"/>
    /// </summary>
    public partial interface IBatchRepository
    {
        ConnectionType ConnectionType { get; set; }

        BatchEntity GetBy(int batchId, short storeId, bool includeDetail);

        ServiceResult DeleteBy(int batchId, short storeId);

        DataTable GetDetailBy(int batchid, short storeId);

        void DeleteDetailByBatchIdStoreIdUpc(int batchId, short storeId, string upc);

        void BatchDetailInsertUpdate(int batchId, string upc, short storeId, int deptartmentId, decimal qty, decimal regUnitPrice, decimal regUnitCost);
    }
}
