namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductMarkupEntity</summary>
    public class ProductMarkupFields {
        /// <summary>Creates a new ProductMarkupEntity.MarkupId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkupId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductMarkupFieldIndex.MarkupId);}}
        /// <summary>Creates a new ProductMarkupEntity.MarkupDescription field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkupDescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductMarkupFieldIndex.MarkupDescription);}}
        /// <summary>Creates a new ProductMarkupEntity.MarkupAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkupAmount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductMarkupFieldIndex.MarkupAmount);}}
    }
}
