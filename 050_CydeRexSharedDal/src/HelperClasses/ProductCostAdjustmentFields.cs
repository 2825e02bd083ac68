namespace CydeRex.Shared.Dal.HelperClasses {
    /// <summary>Field Creation Class for entity ProductCostAdjustmentEntity</summary>
    public class ProductCostAdjustmentFields {
        /// <summary>Creates a new ProductCostAdjustmentEntity.RowId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.RowId);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.Upc field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.Upc);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.StartDate field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.StartDate);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.EndDate field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.EndDate);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.Amount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.Amount);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.InflationFactor field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InflationFactor { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.InflationFactor);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.CostAdjustmentType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostAdjustmentType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.CostAdjustmentType);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.GroupCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupCode { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.GroupCode);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.CreateDateTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreateDateTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.CreateDateTime);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.ChangeDateTime field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChangeDateTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.ChangeDateTime);}}
        /// <summary>Creates a new ProductCostAdjustmentEntity.BatchId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductCostAdjustmentFieldIndex.BatchId);}}
    }
}
