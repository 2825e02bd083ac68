namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductBatchStatusEntity</summary>
    public class ProductBatchStatusFields {
        /// <summary>Creates a new ProductBatchStatusEntity.BatchStatusId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchStatusId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchStatusFieldIndex.BatchStatusId);}}
        /// <summary>Creates a new ProductBatchStatusEntity.BatchStatusDescription field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchStatusDescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchStatusFieldIndex.BatchStatusDescription);}}
    }
}
