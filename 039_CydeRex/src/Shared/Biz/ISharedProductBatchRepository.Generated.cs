using WELVANIX.Data;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CydeRex.Shared.Dal;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Dapper;
using System.Linq;
using Dapper.Contrib;
using Dapper.Contrib.Extensions;
using CydeRex.Biz.Poco;
using WELVANIX.Framework;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="ProductBatchRepository"/>
    /// </summary>
    public partial interface ISharedProductBatchRepository
    {
        ConnectionType ConnectionType { get; set; }

        ProductBatchHeaderEntity GetByBatchId(int batchId, bool includeDetail);

        ProductBatchHeaderEntity GetByDescription(string description);

        DataTable GetUnappliedByDateRange(DateTime startDate, DateTime endDate);

        ProductBatchDetailEntity GetDetailByBatchIdUpc(int batchId, string upc, bool includeHeader);

        DataTable GetDetailByBatchIdStoreId(int batchId, short storeId);

        DataTable GetDetailByCouponUpc(string couponUpc);

        DataTable GetDetailByUpcStoreId(string upc, short storeNumber);

        List<string> GetUpcCodesByBatchId(int batchId);

        List<short> GetStoresByBatchId(int batchId);

        int CloneBatch(int batchId, string newBatchDescription, string userName, string source, CloneBatchBooleanBehavior readOnlyBehavior, int productBatchTypeId);

        DataTable SplitBatch(int batchId, int maxItemsPerBatch);

        DataTable ValidateBatch(int batchId);

        ServiceResult DeleteByBatchId(int batchId, string source, string userName);

        ServiceResult DeleteDetailByBatchIdUpc(int batchId, string upc, string source);

        DataTable CalcPriceByBatchIdUpc(int batchId, string upc, short storeId);

        DataSet FindBatchesToAutoApply();

        bool CheckActiveControlDiscountableBatchExists(string upc);
    }
}
