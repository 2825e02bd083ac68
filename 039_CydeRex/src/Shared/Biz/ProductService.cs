/*
 * Serves product, price, supplier, coupon, brand, unit-of-measure and cost-adjustment reads and
 * writes. Most methods build a new ProductRepository from the service's ConnectionType and return
 * whatever it returns, so ConnectionType is the only state the methods share. Overloads without a
 * store argument fill in Settings.Shared.StoreNumber. At a chain headquarters, per
 * Settings.Licensing.StoreType, primary-supplier changes and coupon checks span several stores.
 * The methods with logic of their own copy or edit price rows (GetProductPriceEntity, then
 * SaveEntity), block coupon deletion through ProductBatchService, pick child rows from an
 * already-loaded ProductEntity, and reshape POS descriptions for WIC items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using WELVANIX.Common;
using WELVANIX.Data;
using CydeRex.Shared.Dal;
using WELVANIX.Framework;
using CydeRex.Shared.Biz.Repositories;
using System.Data;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Biz
{
  public class ProductService : SharedBizService
  {
    /// <summary>
    /// The parameterless form targets the Shared connection, and every repository this instance
    /// creates inherits that choice.
    /// </summary>
    public ProductService()
    {
      this.ConnectionType = ConnectionType.Shared;
    }
    /// <summary>
    /// Points all of this instance's lookups and saves at the given connection type instead of
    /// Shared.
    /// </summary>
    public ProductService(ConnectionType connectionType)
    {
      this.ConnectionType = connectionType;
    }

    public CategoryClassEntity GetCategoryClass(int sectionId, Byte categoryClassType)
    {
      // A repository is created per call and dropped afterwards, so nothing read by one method is
      // cached for the next; the same pattern repeats in each forwarding method below.
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetCateoryClass(sectionId, categoryClassType);
    }
    public ProductEntity GetProductByUpc(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductByUpc(upc);
    }
    public ProductEntity GetProductByUpcWithAllDetails(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductByUpcWithAllDetails(upc);
    }
    public ProductEntity GetProductByUpcSupplierId(string upc, string supplierId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductByUpcSupplierId(upc, supplierId);
    }
    public ProductSignEntity GetProductSignEntity(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductSignEntity(upc);
    }
    public EntityCollection<ProductStoreEntity> GetProductStoreEntitiesByCouponUpc(string couponUpc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductStoreEntitiesByCouponUpc(couponUpc);
    }
    public DataTable GetProductsBySplitCharge(int splitChargeId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductsBySplitCharge(splitChargeId);
    }
    public DataTable GetProductsByProductGroup(int tagId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductsByProductGroup(tagId);
    }
    public DataTable GetItemPricePivotData(int tagId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetItemPricePivotData(tagId);
    }
    public DataSet GetProductsByProductGroupForInventoryScanSheetReport(string tagGroup, Int16 storeId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductsByProductGroupForInventoryScanSheetReport(tagGroup, storeId);
    }
    public DataTable GetProductsBySupplierId(string supplierId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductsBySupplierId(supplierId);
    }
    public DataTable GetReceivableProductsBySupplierId(string supplierId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetReceivableProductsBySupplierId(supplierId);
    }
    public DataTable GetProductsBySupplierIdAndStoreId(string supplierId, Int16 storeId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductsBySupplierIdAndStoreId(supplierId, storeId);
    }

    /// <summary>
    /// Uses the store this installation is configured as; the short-typed overload below does the
    /// lookup.
    /// </summary>
    public ProductStoreEntity GetProductStoreEntity(string upc)
    {
      // Settings.Shared.StoreNumber is read on every call, so a change to that setting takes
      // effect on the next lookup.
      return this.GetProductStoreEntity(upc, Settings.Shared.StoreNumber);
    }
    public ProductStoreEntity GetProductStoreEntity(string upc, short storeId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductStoreEntity(upc, storeId);
    }

    /// <summary>
    /// Same local-store defaulting as GetProductStoreEntity, applied to register rows.
    /// </summary>
    public Register4680Entity GetRegister4680Entity(string upc)
    {
      return this.GetRegister4680Entity(upc, Settings.Shared.StoreNumber);
    }
    public Register4680Entity GetRegister4680Entity(string upc, short storeNumber)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetRegister4680Entity(upc, storeNumber);
    }
    /// <summary>
    /// Local-store form; CopyProductPriceRecord relies on it, so copies always happen within the
    /// configured store.
    /// </summary>
    public ProductPriceEntity GetProductPriceEntity(string upc, string priceType)
    {
      return this.GetProductPriceEntity(upc, priceType, Settings.Shared.StoreNumber);
    }
    public ProductPriceEntity GetProductPriceEntity(string upc, string priceType, short storeNumber)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductPriceEntity(upc, priceType, storeNumber);
    }
    public MultiStoreSupplierEntity GetMultiStoreSupplierEntity(string upc, string supplierId, short storeId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetMultiStoreSupplierEntity(upc, supplierId, storeId);
    }
    /// <summary>
    /// Copies pricing from one price type to another for the same UPC, reading and saving only in
    /// the local store.
    /// </summary>
    public void CopyProductPriceRecord(string upc, string fromType, string toType)
    {
      var pp = GetProductPriceEntity(upc, fromType);
      // An IsNew entity is treated as no stored source row, which is fatal here; the message names
      // upc, type and store so the missing key can be found.
      if (pp.IsNew) throw new ApplicationException(string.Format("Unable to read ProductPrice for Upc:{0}, Type:{1}, Store:{2}", upc, fromType, Settings.Shared.StoreNumber));
      // The destination gets no IsNew check, so whatever entity the lookup returns for toType
      // receives the values.
      var dest = GetProductPriceEntity(upc, toType);
      // Only the seven pricing fields set here are copied; the destination's key fields and any
      // other columns keep the values they were loaded with.
      dest.Price =pp.Price; 
      dest.PriceMethod = pp.PriceMethod; 
      dest.MultiPriceGroup = pp.MultiPriceGroup; 
      dest.DealType = pp.DealType; 
      dest.DealQty = pp.DealQty; 
      dest.DealPrice = pp.DealPrice; 
      dest.PriceMult =pp.PriceMult;

      // SaveEntity comes from the base service and runs after all seven fields are set, so the
      // destination is saved once.
      this.SaveEntity(dest);


    }


    //=====================================================================================
    //
    //  Cost Adjustments
    //
    //=====================================================================================
    public ServiceResult CreateCostAdjustments(List<string> upcCodes, DateTime startDate, DateTime endDate, decimal amount, decimal inflationFactor, int groupCode, string costAdjType, int batchId, IProgressReporter prog)
    {
      // Batch creation and any progress reporting through prog happen in the repository; its
      // ServiceResult is returned unchanged.
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.CreateCostAdjustments(upcCodes, startDate, endDate, amount, inflationFactor, groupCode, costAdjType, batchId, prog);
    }
    public EntityCollection<ProductCostAdjustmentEntity> GetCostAdjustmenEntitiesByUpc(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetCostAdjustmentEntitiesByUpc(upc);
    }
    public DataTable GetCostAdjustmentsByUpc(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetCostAdjustmentsByUpc(upc);
    }
    public EntityCollection<ProductCostAdjustmentEntity> GetCostAdjustmentsByUpcStartDate(string upc, DateTime startDate)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetCostAdjustmentsByUpcStartDate(upc, startDate);
    }

    //=====================================================================================
    //
    //  COUPON routines
    //
    //=====================================================================================
    public DataTable GetAllCoupons()
    {
      // Resolves the local store so the short-typed overload does the work.
      var storeId = Settings.Shared.StoreNumber;
      return this.GetAllCoupons(storeId);
    }
    public DataTable GetAllCoupons(short storeId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetAllCoupons(storeId);
    }
    public DataTable GetCouponsByRange(string beginUpc, string endUpc)
    {
      // Same local-store defaulting for the range query; the UPC bounds are passed through as
      // given.
      var storeId = Settings.Shared.StoreNumber;
      return this.GetCouponsByRange(storeId, beginUpc, endUpc);
    }
    public DataTable GetCouponsByRange(short storeId, string beginUpc, string endUpc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetCouponsByRange(storeId, beginUpc, endUpc);
    }
    /// <summary>
    /// The Hq variants take no store argument, unlike GetAllCoupons and GetCouponsByRange.
    /// </summary>
    public DataTable GetAllCouponsForHq()
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetAllCouponsForHq();
    }
    public DataTable GetCouponsByRangeForHq(string beginUpc, string endUpc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetCouponsByRangeForHq(beginUpc, endUpc);
    }
    
    /// <summary>
    /// Coupon cannot be deleted if it's included in a batch (even if deleted)
    /// </summary>
    public ServiceResult IsOkToDeleteCoupon(string couponUpc)
    {
      ServiceResult result = new ServiceResult();
      ProductBatchService productBatchService = new ProductBatchService(this.ConnectionType);
      // Any detail row returned for the coupon blocks deletion; the row count is what the message
      // reports.
      var dt = productBatchService.GetDetailByCouponUpc(couponUpc);
      if (dt.Rows.Count > 0)
      {
        result.Successful = false;
        // {1:n0} prints the count with group separators and no decimals, so 1500 rows read as
        // "1,500 batches" under a culture that groups with commas; the UPC is shown through
        // StringUtils.FormatUpc.
        result.Messages.Add(string.Format("Coupon {0} cannot be deleted until it is removed from {1:n0} batches", StringUtils.FormatUpc(couponUpc), dt.Rows.Count));
        // Returns early with Successful false and one message; nothing is deleted here either way,
        // the caller decides.
        return result;
      }

      // Reached only when no detail row references the coupon.
      result.Successful = true;
      return result;
    }

    /// <summary>
    /// deletes from all stores, handles ProductPrice, ProductStore, and Product
    /// </summary>
    public void DeleteProduct(string upc, string source, string userName)
    {
      // The source and userName values are only passed through; what they are used for is decided
      // in the repository.
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      _productRepository.DeleteProduct(upc, source, userName);
    }


    /// <summary>
    /// Brand and UoM creation and lookups are plain pass-throughs to the repository.
    /// </summary>
    public int CreateBrand(string brandName)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.CreateBrand(brandName);
    }
    public BrandEntity GetBrand(string brandName)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetBrand(brandName);
    }
    public BrandEntity GetBrand(int brandId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetBrand(brandId);
    }
    public void CreateUom(string uomCode)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      _productRepository.CreateUom(uomCode);
    }
    public UnitOfMeasureEntity GetUom(string uomCode)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetUom(uomCode);
    }
    public CydeRex.Shared.Dal.EntityClasses.ProductStatusEntity GetProductStatusEntity(string productStatus)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductStatusEntity(productStatus);
    }
    public ProductStatusEntity GetProductStatusEntityByDescription(string productStatusDescription)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductStatusEntityByDescription(productStatusDescription);
    }
    public CydeRex.Shared.Dal.EntityClasses.ProductTypeEntity GetProductTypeEntity(string productType)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductTypeEntity(productType);
    }

    /// <summary>
    /// Cloning is done entirely by the repository, which receives both UPCs and the source.
    /// </summary>
    public ServiceResult CloneItem(string fromUpc, string toUpc, string source)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.CloneItem(fromUpc, toUpc, source);
    }
    public DataTable GetItemViewByUpc(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetItemViewByUpc(upc);
    }
    public DataTable GetHqItemViewByUpc(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetHqItemViewByUpc(upc);
    }
    /// <summary>
    /// Always scoped to the local store, even at a chain headquarters, unlike SetPrimarySupplier.
    /// </summary>
    public void LinkSupplierToItem(string upc, string newSupplierId, string source)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      _productRepository.LinkSupplierToItem(upc, newSupplierId, Settings.Shared.StoreNumber, source);
    }
    public void LinkSupplierToItem(string upc, string newSupplierId, string oldSupplierId, string source)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      // The old supplier id is passed after the store number, matching the repository's
      // five-argument overload.
      _productRepository.LinkSupplierToItem(upc, newSupplierId, Settings.Shared.StoreNumber, oldSupplierId, source);
    }
    public ServiceResult UnlinkSupplierFromItem(string upc, string supplierId, string source)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      // Also local-store only; the repository's ServiceResult is returned unchanged.
      return _productRepository.UnlinkSupplierFromItem(upc, supplierId, Settings.Shared.StoreNumber, source);
    }

    ///  NOT TRANSACTIONAL!!!
    public ServiceResult SetPrimarySupplier(string upc, string supplierId, string source, List<short> storeIds)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      // At chain HQ the caller's list decides which stores change; at any other store type
      // storeIds is ignored and only the local store is set.
      if (Settings.Licensing.StoreType == StoreType.ChainHq)
      {
        StoreService storeService = new StoreService(this.ConnectionType);

        // Stays null when storeIds is empty, so an HQ caller passing no stores gets null back
        // rather than a result.
        ServiceResult svcResult = null;
        foreach (short store in storeIds)
        {
          // Stores are processed in list order and the first failure is returned at once. With
          // stores [1, 2, 3] where store 2 fails, store 1 keeps the new supplier, store 3 is not
          // attempted, and store 2's result is returned.
          svcResult = _productRepository.SetPrimarySupplier(upc, supplierId, store, source);
          if (!svcResult.Successful) return svcResult;
        }
        // On success this is the last store's result only; messages from earlier stores are not
        // merged into it.
        return svcResult;
      }
      else return _productRepository.SetPrimarySupplier(upc, supplierId, Settings.Shared.StoreNumber, source);
    }

    /// <summary>
    /// Same flow as the overload above, but at HQ the targets are every store StoreService returns
    /// rather than a caller-supplied list.
    /// </summary>
    public ServiceResult SetPrimarySupplier(string upc, string supplierId, string source)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      if (Settings.Licensing.StoreType == StoreType.ChainHq)
      {
        StoreService storeService = new StoreService(this.ConnectionType);
        // The store list is fetched fresh on each call.
        var storelist = storeService.GetStoreEntities();

        ServiceResult svcResult = null;
        // Order follows the list as returned, and an empty list returns null, as in the overload
        // above.
        foreach (var store in storelist)
        {
          svcResult = _productRepository.SetPrimarySupplier(upc, supplierId, store.StoreId, source);
          if (!svcResult.Successful) return svcResult;
        }
        return svcResult;
      }
      else return _productRepository.SetPrimarySupplier(upc, supplierId, Settings.Shared.StoreNumber, source);
    }

    /// <summary>
    /// Location lookup by UPC; no store argument is passed to the repository.
    /// </summary>
    public LocationItemEntity GetLocation(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetLocation(upc);
    }


    /// <summary>
    /// get by collection of product entities and type/store
    /// empty entity for new
    /// </summary>
    public ProductPriceEntity GetProductPriceEntity(ProductEntity product, string priceType, short storeId)
    {
      // Both PriceType and StoreId must match; the two predicates are joined with AND.
      PredicateExpression filter = (new PredicateExpression(ProductPriceFields.PriceType == priceType));
      filter.AddWithAnd(new PredicateExpression(ProductPriceFields.StoreId == storeId));
      // FindMatches scans the in-memory ProductPrice collection and returns the indexes of
      // matching entities; nothing is fetched here, so only prices already loaded into product are
      // considered.
      List<int> resultIndex = product.ProductPrice.FindMatches(filter);
      // The new entity has no fields set and is not added to product.ProductPrice, so its key
      // values must be filled in before it is saved.
      if (resultIndex.Count == 0) return new ProductPriceEntity();
      else return product.ProductPrice[resultIndex[0]];
    }

    /// <summary>
    /// get by collection of Product entities and stores
    /// empty entity for new
    /// </summary>
    public ProductStoreEntity GetProductStoreEntity(ProductEntity product, short storeId)
    {
      var filter = new PredicateExpression(ProductStoreFields.StoreId == storeId);
      // Same in-memory search as the price lookup, filtered on StoreId alone.
      List<int> indexes = product.ProductStore.FindMatches(filter);
      if (indexes.Count == 0) return new ProductStoreEntity();
      return product.ProductStore[indexes[0]];
    }

    /// <summary>
    /// get by collection of Product entities and stores
    /// empty entity for new
    /// </summary>
    public Register4680Entity GetRegister4680Entity(ProductEntity product, short storeId)
    {
      var filter = new PredicateExpression(Register4680Fields.StoreId == storeId);
      // Searches only the Register4680 rows already attached to product.
      List<int> indexes = product.Register4680.FindMatches(filter);
      if (indexes.Count == 0) return new Register4680Entity();
      return product.Register4680[indexes[0]];
    }

    /// <summary>
    /// get by collection of Product entities and stores
    /// empty entity for new
    /// </summary>
    public SupplierProductEntity GetSupplierProductEntity(ProductEntity product, string supplierId)
    {
      var filter = new PredicateExpression(SupplierProductFields.SupplierId == supplierId);
      // Keyed on SupplierId only; store does not take part in this match.
      List<int> indexes = product.SupplierProduct.FindMatches(filter);
      // As with the other helpers, a blank entity that is not attached to product signals that no
      // match was found.
      if (indexes.Count == 0) return new SupplierProductEntity();
      return product.SupplierProduct[indexes[0]];
    }

    /// <summary>
    /// Makes a POS description carry the configured WIC suffix at the end of a fixed-width field
    /// when isWicItem is true, and strips the suffix otherwise.
    /// </summary>
    public string CleanPosDescriptionForWic(string posDescription, Boolean isWicItem)
    {
      string posDescClean = posDescription;
      // A max length of 0 turns off the whole cleanup, for WIC and non-WIC items alike.
      if (Settings.Shared.PosDescriptionMaxLength == 0) return posDescClean;

      if (isWicItem) 
      {
        // An empty suffix leaves WIC descriptions untouched.
        if (Settings.Shared.WicPosDescriptionSuffix.Length > 0)
        {
          // A description that already ends with the suffix is returned as is, even if it is
          // longer than the max length.
          if (StringUtils.Right(posDescription, Settings.Shared.WicPosDescriptionSuffix.Length) != Settings.Shared.WicPosDescriptionSuffix)
          {
            string posDescHold = posDescription;
            // Room left for text once the suffix is reserved; with a max of 20 and a two-character
            // suffix such as "*W", this is 18.
            int maxLen = Settings.Shared.PosDescriptionMaxLength - Settings.Shared.WicPosDescriptionSuffix.Length;

            // Longer text is cut at the right: "ORGANIC WHOLE MILK GALLON" (25 characters) becomes
            // "ORGANIC WHOLE MILK" (18).
            if (posDescHold.Length > maxLen)
            {
              posDescHold = StringUtils.Left(posDescHold, maxLen);
            }

            // Padding to maxLen puts the suffix in the last columns, so the result is exactly
            // PosDescriptionMaxLength long; "EGGS" becomes "EGGS", 14 spaces and "*W", 20
            // characters in all.
            posDescClean = posDescHold.PadRight(maxLen, ' ') + Settings.Shared.WicPosDescriptionSuffix;
          }
        }
      } 
      else  // not wic
      {
        // The non-WIC branch runs whenever the suffix is non-empty, so descriptions saved while an
        // item was WIC are cleaned up once it is not.
        if (Settings.Shared.WicPosDescriptionSuffix != "")
        {
          // Every occurrence of the suffix is removed, not only a trailing one, and Trim then
          // strips the padding the WIC branch added: "EGGS", 14 spaces and "*W" becomes "EGGS".
          posDescClean = posDescription.Replace(Settings.Shared.WicPosDescriptionSuffix, "").Trim();
        }
      }

      return posDescClean;
    }

    public DataTable GetProductTypes()
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductTypes();
    }
    public List<string> GetNewUpcCodesByDateRange(DateTime startDate, DateTime endDate, bool includeReviewedItems)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      // The repository method is named GetNewItemsByDateRange but returns UPC codes, which this
      // method passes back as the list.
      return _productRepository.GetNewItemsByDateRange(startDate, endDate, includeReviewedItems);
    }
    public DataTable GetAuditSourcesForInsert()
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetAuditSourcesForInsert();
    }
    public int GetProductCountByUomCode(string uomCode)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductCountByUomCode(uomCode);
    }
    public int GetProductCountByBrandName(string brandName)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      // Resolves the name to a brand first, then counts by its BrandId through the method below,
      // which uses its own repository.
      var brand = _productRepository.GetBrand(brandName);
      return this.GetProductCountByBrandId(brand.BrandId);
    }
    public int GetProductCountByBrandId(int brandId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductCountByBrandId(brandId);
    }
    public DataTable GetProductByBrandName(string brandName)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetProductByBrandName(brandName);
    }
    /// <summary>
    /// Returned as object, while the store-specific overload it calls returns a DataTable.
    /// </summary>
    public object GetCompetitorPriceByUpc(string upc)
    {
      var storeId = Settings.Shared.StoreNumber;
      return this.GetCompetitorPriceByUpc(upc, storeId);
    }
    public object GetCompetitorPriceByUpcAllStores(string upc)
    {
      // Queries across all stores; no store filter is applied here.
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetCompetitorPriceByUpcAllStores(upc);
    }
    public DataTable GetCompetitorPriceByUpc(string upc, short storeId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetCompetitorPriceByUpc(upc, storeId);
    }
    public DataTable GetStoreSpecificProductDataForAllStores(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetStoreSpecificProductDataForAllStores(upc);
    }
    /// <summary>
    /// Limits the store-specific data to the stores of the given price batch, leaving the selection
    /// to the repository.
    /// </summary>
    public DataTable GetStoreSpecificProductDataForPriceBatchStores(string upc, int batchId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetStoreSpecificProductDataForPriceBatchStores(upc, batchId);
    }
    public DataSet GetByUpcForItemMaint(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetByUpcForItemMaint(upc);
    }

    /// <summary>
    /// Toggles a custom-price flag held in DealType on the store's "N" price row.
    /// </summary>
    public ServiceResult ChangeIsCustomPriced(string upc, bool isCustom, short storeId, string user, string source)
    {
      ServiceResult result = new ServiceResult();

      // Only the "N" price type is touched; other price types for the UPC are left alone.
      ProductPriceEntity productPrice = this.GetProductPriceEntity(upc, "N", storeId);
      // Without a stored "N" row there is nothing to flag, so this throws instead of returning an
      // unsuccessful result.
      if (productPrice.IsNew) throw new ApplicationException(string.Format("ProductPrice 'N' not found for upc={0}; storeid={1}", upc, storeId));
      if (isCustom) productPrice.DealType = "C";
      else productPrice.SetNewFieldValue((int)ProductPriceFieldIndex.DealType, null);
      // Set before the save so the written row carries the caller's source.
      productPrice.AuditSource = source;

      // The message is added before saving; if SaveEntity throws, the exception propagates and
      // this result is never returned.
      result.Messages.Add(string.Format("Set IsCustomPrice to '{0}' for store {1}.", BooleanUtils.ToYesNo(isCustom), storeId));
      this.SaveEntity(productPrice);

      result.Successful = true;
      return result;
    }

    public decimal GetActiveAllowanceAmountByUpcSupplierId(string upc, string supplierId)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetActiveAllowanceAmountByUpcSupplierId(upc, supplierId);
    }
    public decimal GetActiveCostAdjustmentAmountByUpc(string upc)
    {
      ISharedProductRepository _productRepository = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      return _productRepository.GetActiveCostAdjustmentAmountByUpc(upc);
    }
    public ServiceResult IsValidCouponItem(string cpnUpc)
    {
      ISharedProductRepository repo = new CydeRex.Shared.Biz.Repositories.ProductRepository(this.ConnectionType);
      // Outside a chain headquarters the check counts the local store only.
      var numStores = 1;
      if (Settings.Licensing.StoreType == StoreType.ChainHq)
      {
        StoreService service = new StoreService();
        // At HQ the number of stores StoreService lists is passed on; StoreService is built with
        // its parameterless constructor here, not with this service's ConnectionType.
        numStores = service.GetStorePocos().Count;
      }
      return repo.IsValidCouponItem(cpnUpc, numStores);
    }
  }
}
