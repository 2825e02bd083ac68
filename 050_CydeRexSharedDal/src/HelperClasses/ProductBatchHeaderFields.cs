namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductBatchHeaderEntity</summary>
    public class ProductBatchHeaderFields {
        /// <summary>Creates a new ProductBatchHeaderEntity.BatchId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.BatchId);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.StoreId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.StoreId);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.ProductBatchTypeId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductBatchTypeId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.ProductBatchTypeId);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.StartDate field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.StartDate);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.EndDate field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.EndDate);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.Description field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.Description);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.Sent field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sent { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.Sent);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.DateSent field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateSent { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.DateSent);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.ShowInProcessItemUpdates field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowInProcessItemUpdates { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.ShowInProcessItemUpdates);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.IsReadOnly field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReadOnly { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.IsReadOnly);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.DateSentToRcp field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateSentToRcp { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.DateSentToRcp);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.ReleasedTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReleasedTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.ReleasedTime);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.CreateTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreateTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.CreateTime);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.LastChangeTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastChangeTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.LastChangeTime);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.AutoApplyOnTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoApplyOnTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.AutoApplyOnTime);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.AutoApplyOnSentTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoApplyOnSentTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.AutoApplyOnSentTime);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.AutoApplyOffTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoApplyOffTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.AutoApplyOffTime);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.AutoApplyOffSentTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoApplyOffSentTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.AutoApplyOffSentTime);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.HqNotes field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HqNotes { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.HqNotes);}}
        /// <summary>Creates a new ProductBatchHeaderEntity.StoreNotes field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreNotes { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchHeaderFieldIndex.StoreNotes);}}
    }
}
