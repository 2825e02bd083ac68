/*
 * Looks up product cross-references by SKU, UPC and supplier. Each method passes its arguments to
 * a new ProductXrefRepository built from the service's ConnectionType, which defaults to Shared.
 */
using System.Data;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Common;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Biz
{
  public class ProductXrefService : SharedBizService
  {
    public ProductXrefService()
    {
      this.ConnectionType = ConnectionType.Shared;
    }
    public ProductXrefService(ConnectionType connectionType)
    {
      this.ConnectionType = connectionType;
    }

    public EntityCollection<ProductXrefEntity> GetXrefBySkuSupplierId(string sku)
    {
      // The typed null local selects the two-argument overload, so this runs the same lookup with
      // no supplier id; how null is matched is up to the repository.
      string supplierId = null;
      return GetXrefBySkuSupplierId(sku, supplierId);
    }
    public EntityCollection<ProductXrefEntity> GetXrefBySkuSupplierId(string sku, string supplierId)
    {
      // A repository per call, so nothing is cached between lookups.
      IProductXrefRepository _productXrefRepository = new CydeRex.Shared.Biz.Repositories.ProductXrefRepository(this.ConnectionType);
      return _productXrefRepository.GetXrefBySkuSupplierId(sku, supplierId);
    }
    public DataTable GetXrefByUpc(string upc)
    {
      IProductXrefRepository _productXrefRepository = new CydeRex.Shared.Biz.Repositories.ProductXrefRepository(this.ConnectionType);
      return _productXrefRepository.GetXrefByUpc(upc);
    }
    public DataTable GetXrefBySku(string sku)
    {
      IProductXrefRepository _productXrefRepository = new CydeRex.Shared.Biz.Repositories.ProductXrefRepository(this.ConnectionType);
      return _productXrefRepository.GetXrefBySku(sku);
    }
    public ProductXrefEntity GetXrefByUpcSku(string upc, string sku)
    {
      IProductXrefRepository _productXrefRepository = new CydeRex.Shared.Biz.Repositories.ProductXrefRepository(this.ConnectionType);
      return _productXrefRepository.GetXrefByUpcSku(upc, sku);
    }
  }
}
