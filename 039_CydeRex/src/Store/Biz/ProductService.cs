/*
 * Changes single-product store settings by UPC: label size, PosValid, the price-required flag and
 * the shelf-label request. Each change loads the row through the shared ProductService, sets one
 * field, saves it and reports through ServiceResult. A missing row is thrown as
 * ApplicationException, while a reserved or unchanged value comes back as an unsuccessful result.
 * The shared service is created per call with this instance's ConnectionType, so saves go through
 * it rather than through the inherited SaveEntity. The lowest-price lookup goes to
 * StoreProductRepository for the configured store.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using WELVANIX.Common;
using WELVANIX.Framework;
using CydeRex.Store.Biz.Repositories;

namespace CydeRex.Store.Biz
{
    public class ProductService : StoreBizService
    {
        /// <summary>
        /// The parameterless constructor sets Store explicitly; the other lets callers run the same
        /// operations on another connection.
        /// </summary>
        public ProductService()
        {
            this.ConnectionType = ConnectionType.Store;
        }

		public ProductService(ConnectionType connectionType) { this.ConnectionType = connectionType; }
        
        public ServiceResult ChangeLabelSize(string upc, string labelSize, string auditSource)
        {

            ServiceResult sr = new ServiceResult();

            // 'Z' is refused before any database access.
            if (labelSize == "Z")
            {
                sr.Successful = false;
                sr.Messages.Add("Label size 'Z' is reserved.  Choose a different value");
                return sr;
            }

            CydeRex.Shared.Biz.ProductService productService = new CydeRex.Shared.Biz.ProductService(this.ConnectionType);
            ProductStoreEntity ps = productService.GetProductStoreEntity(upc);

            if (ps.IsNew)
            {
                throw new ApplicationException(string.Format("ProductStore not found for upc={0}", upc));
            }

            // An unchanged size returns failure without saving.
            if (ps.LabelSize == labelSize)
            {
                sr.Successful = false;
                sr.Messages.Add(string.Format("Label size already set to '{0}'", labelSize));
                return sr;
            }

            ps.AuditSource = auditSource;
            ps.LabelSize = labelSize;
            productService.SaveEntity(ps);

            sr.Successful = true;
            sr.Messages.Add(string.Format("Label size changed to '{0}'", labelSize));

            return sr;


        }

        /// <summary>
        /// Saves even when the flag already matches, and changes only the local row.
        /// </summary>
        public ServiceResult ChangePosValid(string upc, bool posValid, string user, string source)
        {
            ServiceResult sr = new ServiceResult();
            CydeRex.Shared.Biz.ProductService productService = new CydeRex.Shared.Biz.ProductService(this.ConnectionType);
            ProductStoreEntity ps = productService.GetProductStoreEntity(upc);

            if (ps.IsNew)
            {
                throw new ApplicationException(string.Format("ProductStore not found for upc={0}", upc));
            }

            ps.AuditSource = source;
            ps.Posvalid = posValid;
            productService.SaveEntity(ps);
            sr.Successful = true;
            sr.Messages.Add(string.Format("Set PosValid to '{0}' locally.", posValid.ToYesNo()));
            return sr;

        }

        /// <summary>
        /// Works on the Register4680 row rather than ProductStore, and saves whatever the current
        /// value is.
        /// </summary>
        public ServiceResult ChangePriceRequired(string upc, bool priceRequired, string user, string auditSource)
        {
            ServiceResult sr = new ServiceResult();
            CydeRex.Shared.Biz.ProductService productService = new CydeRex.Shared.Biz.ProductService(this.ConnectionType);
            Register4680Entity r = productService.GetRegister4680Entity(upc);

            if (r.IsNew)
            {
                throw new ApplicationException(string.Format("Register4680 not found for upc={0}", upc));
            }

            r.AuditSource = auditSource;
            r.PriceRequired = priceRequired;
            productService.SaveEntity(r);
            sr.Successful = true;
            sr.Messages.Add(string.Format("Set PriceRequired to '{0}' locally.", priceRequired.ToYesNo()));

            return sr;

        }

        public ServiceResult ClearLabelRequest(string upc)
        {
            ServiceResult sr = new ServiceResult();
            CydeRex.Shared.Biz.ProductService productService = new CydeRex.Shared.Biz.ProductService(this.ConnectionType);
            ProductStoreEntity ps = productService.GetProductStoreEntity(upc);

            if (ps.IsNew)
            {
                throw new ApplicationException(string.Format("ProductStore not found for upc={0}", upc));
            }

            // Tests the loaded value, so a request that is already off returns failure and nothing
            // is saved.
            if (ps.TestOriginalFieldValueForNull(ProductStoreFieldIndex.LabelRequestDate))
            {
                sr.Successful = false;
                sr.Messages.Add("Label request was already off");
                return sr;
            }

            // Setting null through SetNewFieldValue marks the field changed, so the save writes
            // NULL.
            ps.SetNewFieldValue((int)ProductStoreFieldIndex.LabelRequestDate, null);
            productService.SaveEntity(ps);
            sr.Successful = true;
            sr.Messages.Add("Shelf label cleared.");
            return sr;

        }

        public DataTable FindLowestPriceByUpc(string upc)
        {
            IStoreProductRepository repository = new StoreProductRepository(this.ConnectionType);
            // Limited to the store number from shared settings.
            return repository.FindLowestPriceByUpc(upc, Settings.Shared.StoreNumber);
        }

        public ServiceResult SetLabelRequest(string upc, string auditSource)
        {

            ServiceResult sr = new ServiceResult();
            CydeRex.Shared.Biz.ProductService productService = new CydeRex.Shared.Biz.ProductService(this.ConnectionType);
            ProductStoreEntity ps = productService.GetProductStoreEntity(upc);

            if (ps.IsNew)
            {
                throw new ApplicationException(string.Format("ProductStore not found for upc={0}", upc));
            }

            ps.AuditSource = auditSource;
            // Overwrites any earlier request date with the current local time.
            ps.LabelRequestDate = DateTime.Now;
            productService.SaveEntity(ps);
            sr.Successful = true;
            sr.Messages.Add("Shelf label requested");
            return sr;

        }


    }
}
