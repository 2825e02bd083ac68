namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductBatchTypeEntity</summary>
    public class ProductBatchTypeFields {
        /// <summary>Creates a new ProductBatchTypeEntity.ProductBatchTypeId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductBatchTypeId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchTypeFieldIndex.ProductBatchTypeId);}}
        /// <summary>Creates a new ProductBatchTypeEntity.TypeName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchTypeFieldIndex.TypeName);}}
        /// <summary>Creates a new ProductBatchTypeEntity.GroupName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchTypeFieldIndex.GroupName);}}
        /// <summary>Creates a new ProductBatchTypeEntity.AffectsPricing field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AffectsPricing { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchTypeFieldIndex.AffectsPricing);}}
        /// <summary>Creates a new ProductBatchTypeEntity.Priority field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Priority { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchTypeFieldIndex.Priority);}}
        /// <summary>Creates a new ProductBatchTypeEntity.IsPromoted field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPromoted { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchTypeFieldIndex.IsPromoted);}}
        /// <summary>Creates a new ProductBatchTypeEntity.IsDisabled field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDisabled { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchTypeFieldIndex.IsDisabled);}}
    }
}
