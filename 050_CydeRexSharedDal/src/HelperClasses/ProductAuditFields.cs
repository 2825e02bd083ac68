namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductAuditEntity</summary>
    public class ProductAuditFields {
        /// <summary>Creates a new ProductAuditEntity.RowId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.RowId);}}
        /// <summary>Creates a new ProductAuditEntity.AuditTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuditTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.AuditTime);}}
        /// <summary>Creates a new ProductAuditEntity.AuditType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuditType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.AuditType);}}
        /// <summary>Creates a new ProductAuditEntity.UserName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.UserName);}}
        /// <summary>Creates a new ProductAuditEntity.Source field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Source { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.Source);}}
        /// <summary>Creates a new ProductAuditEntity.Category field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Category { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.Category);}}
        /// <summary>Creates a new ProductAuditEntity.Upc field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.Upc);}}
        /// <summary>Creates a new ProductAuditEntity.FieldName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.FieldName);}}
        /// <summary>Creates a new ProductAuditEntity.NewValue field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewValue { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.NewValue);}}
        /// <summary>Creates a new ProductAuditEntity.OldValue field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OldValue { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.OldValue);}}
        /// <summary>Creates a new ProductAuditEntity.ExtraInfo field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtraInfo { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.ExtraInfo);}}
        /// <summary>Creates a new ProductAuditEntity.StoreId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductAuditFieldIndex.StoreId);}}
    }
}
