namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductBatchDetailEntity</summary>
    public class ProductBatchDetailFields {
        /// <summary>Creates a new ProductBatchDetailEntity.Upc field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.Upc);}}
        /// <summary>Creates a new ProductBatchDetailEntity.BatchId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.BatchId);}}
        /// <summary>Creates a new ProductBatchDetailEntity.BatchPriceMethod field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchPriceMethod { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.BatchPriceMethod);}}
        /// <summary>Creates a new ProductBatchDetailEntity.BatchDealQty field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchDealQty { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.BatchDealQty);}}
        /// <summary>Creates a new ProductBatchDetailEntity.BatchSpecialPrice field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchSpecialPrice { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.BatchSpecialPrice);}}
        /// <summary>Creates a new ProductBatchDetailEntity.BatchDealPrice field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchDealPrice { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.BatchDealPrice);}}
        /// <summary>Creates a new ProductBatchDetailEntity.BatchMultiPriceGroup field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchMultiPriceGroup { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.BatchMultiPriceGroup);}}
        /// <summary>Creates a new ProductBatchDetailEntity.Advertised field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Advertised { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.Advertised);}}
        /// <summary>Creates a new ProductBatchDetailEntity.CouponUpc field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouponUpc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.CouponUpc);}}
        /// <summary>Creates a new ProductBatchDetailEntity.PromoCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromoCode { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.PromoCode);}}
        /// <summary>Creates a new ProductBatchDetailEntity.ForcePosValid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ForcePosValid { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.ForcePosValid);}}
        /// <summary>Creates a new ProductBatchDetailEntity.HasStarted field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasStarted { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.HasStarted);}}
        /// <summary>Creates a new ProductBatchDetailEntity.HasEnded field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasEnded { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.HasEnded);}}
        /// <summary>Creates a new ProductBatchDetailEntity.LabelBatchId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelBatchId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductBatchDetailFieldIndex.LabelBatchId);}}
    }
}
