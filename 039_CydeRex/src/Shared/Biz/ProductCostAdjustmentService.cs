/*
 * Reads product cost adjustments by adjustment type, row id, group code, UPC, or UPC together with
 * a start date. Each method builds a new ProductCostAdjustmentRepository on the service's
 * ConnectionType and returns its result unchanged. Some return a DataTable of rows and others
 * return entity objects, so callers choose the form through the method they pick. No state is kept
 * between calls apart from the connection choice.
 */
using System;
using System.Data;
using System.Security.Principal;

using WELVANIX.Framework;
using CydeRex.Shared;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Common;

namespace CydeRex.Shared.Biz
{
    public class ProductCostAdjustmentService : SharedBizService
    {
        /// <summary>
        /// Unlike ProductBatchService, this constructor leaves ConnectionType at whatever default
        /// SharedBizService gives it.
        /// </summary>
        public ProductCostAdjustmentService()
        { }

        public ProductCostAdjustmentService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public DataTable GetByAdjType(string costAdjType)
        {
            ISharedProductCostAdjustmentRepository repository = new ProductCostAdjustmentRepository(ConnectionType);
            return repository.GetByAdjType(costAdjType);
        }

        /// <summary>
        /// Same filter as GetByAdjType, but it returns an entity collection instead of a DataTable.
        /// </summary>
        public CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductCostAdjustmentEntity> GetEntitiesByAdjType(string costAdjType)
        {
            ISharedProductCostAdjustmentRepository repository = new ProductCostAdjustmentRepository(ConnectionType);
            return repository.GetEntitiesByAdjType(costAdjType);
        }

        public ProductCostAdjustmentEntity GetByRowId(int rowId)
        {
            ISharedProductCostAdjustmentRepository repository = new ProductCostAdjustmentRepository(ConnectionType);
            return repository.GetByRowId(rowId);
        }

        /// <summary>
        /// The group code and UPC are both passed to one repository query; the single-key lookups
        /// below return entities instead.
        /// </summary>
        public DataTable GetByGroupCodeAndUpc(int groupCode, string upc)
        {
            ISharedProductCostAdjustmentRepository repository = new ProductCostAdjustmentRepository(ConnectionType);
            return repository.GetByGroupCodeAndUpc(groupCode, upc);
        }

        public CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductCostAdjustmentEntity> GetByGroupCode(int groupCode)
        {
            ISharedProductCostAdjustmentRepository repository = new ProductCostAdjustmentRepository(ConnectionType);
            return repository.GetByGroupCode(groupCode);
        }

        public CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductCostAdjustmentEntity> GetByUpcStartDate(string upc, DateTime startDate)
        {
            ISharedProductCostAdjustmentRepository repository = new ProductCostAdjustmentRepository(ConnectionType);
            return repository.GetByUpcStartDate(upc, startDate);
        }
    }
}
