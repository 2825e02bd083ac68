using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using Dapper;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="ProductRepository"/>
    /// </summary>
    public partial interface ISharedProductRepository
    {
        ConnectionType ConnectionType { get; set; }

        CategoryClassEntity GetCateoryClass(int sectionId, byte categoryClassType);

        DataTable GetItemViewByUpc(string upc);

        DataTable GetHqItemViewByUpc(string upc);

        ProductEntity GetProductByUpc(string upc);

        ProductEntity GetProductByUpcWithAllDetails(string upc);

        ProductEntity GetProductByUpcSupplierId(string upc, string supplierId);

        ProductSignEntity GetProductSignEntity(string upc);

        ProductStoreEntity GetProductStoreEntity(string upc, short storeNumber);

        Register4680Entity GetRegister4680Entity(string upc, short storeNumber);

        ProductPriceEntity GetProductPriceEntity(string upc, string priceType, short storeNumber);

        MultiStoreSupplierEntity GetMultiStoreSupplierEntity(string upc, string supplierId, short storeId);

        EntityCollection<ProductStoreEntity> GetProductStoreEntitiesByCouponUpc(string couponUpc);

        DataTable GetItemPricePivotData(int tagId);

        DataTable GetProductsByProductGroup(int tagId);

        DataSet GetProductsByProductGroupForInventoryScanSheetReport(string tagGroup, short storeId);

        DataTable GetProductsBySplitCharge(int splitChargeId);

        DataTable GetProductsBySupplierIdAndStoreId(string supplierId, short storeId);

        DataTable GetReceivableProductsBySupplierId(string supplierId);

        DataTable GetProductsBySupplierId(string supplierId);

        ServiceResult CreateCostAdjustments(List<string> upcCodes, DateTime startDate, DateTime endDate, decimal amount, decimal inflationFactor, int groupCode, string costAdjType, int batchId, IProgressReporter prog);

        EntityCollection<ProductCostAdjustmentEntity> GetCostAdjustmentEntitiesByUpc(string upc);

        DataTable GetCostAdjustmentsByUpc(string upc);

        EntityCollection<ProductCostAdjustmentEntity> GetCostAdjustmentsByUpcStartDate(string upc, DateTime startDate);

        DataTable GetAllCoupons(short storeId);

        DataTable GetCouponsByRange(short storeId, string beginUpc, string endUpc);

        DataTable GetAllCouponsForHq();

        DataTable GetCouponsByRangeForHq(string beginUpc, string endUpc);

        void DeleteProduct(string upc, string source, string userName);

        BrandEntity GetBrand(int brandId);

        BrandEntity GetBrand(string brandName);

        int CreateBrand(string brandName);

        void CreateUom(string uomCode);

        UnitOfMeasureEntity GetUom(string uomCode);

        ProductStatusEntity GetProductStatusEntity(string productStatus);

        ProductStatusEntity GetProductStatusEntityByDescription(string productStatusDescription);

        ProductTypeEntity GetProductTypeEntity(string productType);

        ServiceResult CloneItem(string fromUpc, string toUpc, string source);

        void LinkSupplierToItem(string upc, string supplierId, short storeId, string source);

        void LinkSupplierToItem(string upc, string newSupplierId, short storeId, string oldSupplierId, string source);

        ServiceResult UnlinkSupplierFromItem(string upc, string supplierId, short storeId, string source);

        ServiceResult SetPrimarySupplier(string upc, string supplierId, short storeId, string source);

        LocationItemEntity GetLocation(string upc);

        DataTable GetProductTypes();

        List<string> GetNewItemsByDateRange(DateTime startDate, DateTime endDate, bool includeReviewedItems);

        DataTable GetAuditSourcesForInsert();

        int GetProductCountByUomCode(string uomCode);

        int GetProductCountByBrandId(int brandId);

        DataTable GetProductByBrandName(string brandName);

        DataTable GetCompetitorPriceByUpc(string upc, short storeId);

        DataTable GetCompetitorPriceByUpcAllStores(string upc);

        DataTable GetStoreSpecificProductDataForAllStores(string upc);

        DataTable GetStoreSpecificProductDataForPriceBatchStores(string upc, int batchId);

        DataSet GetByUpcForItemMaint(string upc);

        decimal GetActiveAllowanceAmountByUpcSupplierId(string upc, string supplierId);

        decimal GetActiveCostAdjustmentAmountByUpc(string upc);

        ServiceResult IsValidCouponItem(string cpnUpc, int storeCount);
    }
}
