using WELVANIX.Data;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Dapper;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="ProductBatchTypeRepository"/>
    /// </summary>
    public partial interface ISharedProductBatchTypeRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable GetProductBatchTypeGroups();

        DataTable GetProductBatchTypes(bool includeDisabled);

        CydeRex.Shared.Dal.EntityClasses.ProductBatchTypeEntity CreateProductBatchTypeEntity(string group, string priceBatchTypeName, short priority, bool affectsPricing, bool isPromoted, bool isDisabled);

        CydeRex.Shared.Dal.EntityClasses.ProductBatchTypeEntity GetProductBatchTypeEntity(int productBatchTypeId);

        ProductBatchTypeEntity GetProductBatchTypeEntity(string typeName);

        void SaveProductBatchTypeEntity(ProductBatchTypeEntity entity);
    }
}
