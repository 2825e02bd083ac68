/*
 * Handles product batch types and their groups by passing each call to a new
 * ProductBatchTypeRepository built on the current ConnectionType. Unlike the neighbouring services
 * it does not derive from SharedBizService; it keeps its own connection field, which starts at the
 * shared connection and can be changed through the constructor or setter before later calls. The
 * shorter creation overload fills isDisabled with false, so those types start enabled.
 */
using System.Data;
using System.Security.Principal;

using WELVANIX.Framework;
using CydeRex.Shared;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Data;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared.Biz
{
    public class ProductBatchTypeService
    {
        /// <summary>
        /// The initializer is what gives the empty parameterless constructor its shared default;
        /// each method reads the value through the property at call time.
        /// </summary>
        private ConnectionType _connectionType = ConnectionType.Shared;
        public ConnectionType ConnectionType
        {
            get
            {
                return _connectionType;
            }
            set
            {
                _connectionType = value;
            }
        }

        public ProductBatchTypeService()
        { }

        public ProductBatchTypeService(ConnectionType connectionType)
        {
            _connectionType = connectionType;
        }


        public DataTable GetProductBatchTypeGroups()
        {
            ISharedProductBatchTypeRepository repository = new ProductBatchTypeRepository(ConnectionType);
            return repository.GetProductBatchTypeGroups();
        }

        /// <summary>
        /// includeDisabled is passed straight through; any filtering happens in the repository.
        /// </summary>
        public DataTable GetProductBatchTypes(bool includeDisabled)
        {
            ISharedProductBatchTypeRepository repository = new ProductBatchTypeRepository(ConnectionType);
            return repository.GetProductBatchTypes(includeDisabled);
        }

        public ProductBatchTypeEntity CreateProductBatchTypeEntity(string group, string priceBatchTypeName, short priority, bool affectsPricing, bool isPromoted)
        {
            bool isDisabled = false;
            return CreateProductBatchTypeEntity(group, priceBatchTypeName, priority, affectsPricing, isPromoted, isDisabled);
        }

        public ProductBatchTypeEntity CreateProductBatchTypeEntity(string group, string priceBatchTypeName, short priority, bool affectsPricing, bool isPromoted, bool isDisabled)
        { 
            ISharedProductBatchTypeRepository repository = new ProductBatchTypeRepository(ConnectionType);
            // What the returned entity holds, and whether it is already stored, is up to the
            // repository; saving goes through SaveProductBatchTypeEntity.
            return repository.CreateProductBatchTypeEntity(group, priceBatchTypeName, priority, affectsPricing, isPromoted, isDisabled);
        }

        public ProductBatchTypeEntity GetProductBatchTypeEntity(int productBatchTypeId)
        {
            ISharedProductBatchTypeRepository repository = new ProductBatchTypeRepository(ConnectionType);
            return repository.GetProductBatchTypeEntity(productBatchTypeId);
        }

        /// <summary>
        /// Looks a type up by name instead of by id; both overloads return the repository's entity
        /// as is.
        /// </summary>
        public ProductBatchTypeEntity GetProductBatchTypeEntity(string typeName)
        {
            ISharedProductBatchTypeRepository repository = new ProductBatchTypeRepository(ConnectionType);
            return repository.GetProductBatchTypeEntity(typeName);
        }

        public void SaveProductBatchTypeEntity(ProductBatchTypeEntity entity)
        {
            ISharedProductBatchTypeRepository repository = new ProductBatchTypeRepository(ConnectionType);
            repository.SaveProductBatchTypeEntity(entity);
        }
    }
}
