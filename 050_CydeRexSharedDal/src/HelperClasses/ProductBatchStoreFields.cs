namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductBatchStoreEntity</summary>
    public class ProductBatchStoreFields {
        /// <summary>Creates a new ProductBatchStoreEntity.BatchId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchStoreFieldIndex.BatchId);}}
        /// <summary>Creates a new ProductBatchStoreEntity.StoreId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchStoreFieldIndex.StoreId);}}
    }
}
