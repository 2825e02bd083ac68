namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductPriceEntity</summary>
    public class ProductPriceFields {
        /// <summary>Creates a new ProductPriceEntity.PriceType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.PriceType);}}
        /// <summary>Creates a new ProductPriceEntity.StoreId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.StoreId);}}
        /// <summary>Creates a new ProductPriceEntity.Upc field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.Upc);}}
        /// <summary>Creates a new ProductPriceEntity.Price field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Price { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.Price);}}
        /// <summary>Creates a new ProductPriceEntity.PriceMethod field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceMethod { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.PriceMethod);}}
        /// <summary>Creates a new ProductPriceEntity.MultiPriceGroup field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MultiPriceGroup { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.MultiPriceGroup);}}
        /// <summary>Creates a new ProductPriceEntity.DealType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.DealType);}}
        /// <summary>Creates a new ProductPriceEntity.DealQty field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealQty { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.DealQty);}}
        /// <summary>Creates a new ProductPriceEntity.DealPrice field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DealPrice { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.DealPrice);}}
        /// <summary>Creates a new ProductPriceEntity.PriceMult field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceMult { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductPriceFieldIndex.PriceMult);}}
    }
}
