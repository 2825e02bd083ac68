namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductBatchLogEntity</summary>
    public class ProductBatchLogFields {
        /// <summary>Creates a new ProductBatchLogEntity.RowId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchLogFieldIndex.RowId);}}
        /// <summary>Creates a new ProductBatchLogEntity.BatchId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchLogFieldIndex.BatchId);}}
        /// <summary>Creates a new ProductBatchLogEntity.LogTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchLogFieldIndex.LogTime);}}
        /// <summary>Creates a new ProductBatchLogEntity.UserName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchLogFieldIndex.UserName);}}
        /// <summary>Creates a new ProductBatchLogEntity.Source field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Source { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchLogFieldIndex.Source);}}
        /// <summary>Creates a new ProductBatchLogEntity.Message field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Message { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchLogFieldIndex.Message);}}
    }
}
