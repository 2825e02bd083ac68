namespace CydeRex.Shared.Dal
{
	/// <summary>Enum definition for the type of the entity.</summary>
	public enum EntityType
	{
		/// <summary>Member of the enum which represents the entity of type 'AllowanceBatchDetail'.</summary>
		AllowanceBatchDetailEntity,
		/// <summary>Member of the enum which represents the entity of type 'AllowanceBatchHeader'.</summary>
		AllowanceBatchHeaderEntity,
		/// <summary>Member of the enum which represents the entity of type 'Batch'.</summary>
		BatchEntity,
		/// <summary>Member of the enum which represents the entity of type 'BatchDescriptionMaster'.</summary>
		BatchDescriptionMasterEntity,
		/// <summary>Member of the enum which represents the entity of type 'BatchItem'.</summary>
		BatchItemEntity,
		/// <summary>Member of the enum which represents the entity of type 'BatchReasonCodeMaster'.</summary>
		BatchReasonCodeMasterEntity,
		/// <summary>Member of the enum which represents the entity of type 'BatchTypeMaster'.</summary>
		BatchTypeMasterEntity,
		/// <summary>Member of the enum which represents the entity of type 'Brand'.</summary>
		BrandEntity,
		/// <summary>Member of the enum which represents the entity of type 'CategoryClass'.</summary>
		CategoryClassEntity,
		/// <summary>Member of the enum which represents the entity of type 'ChargeType'.</summary>
		ChargeTypeEntity,
		/// <summary>Member of the enum which represents the entity of type 'CostAdjustmentTypeMaster'.</summary>
		CostAdjustmentTypeMasterEntity,
		/// <summary>Member of the enum which represents the entity of type 'CostBatchDetail'.</summary>
		CostBatchDetailEntity,
		/// <summary>Member of the enum which represents the entity of type 'CostBatchHeader'.</summary>
		CostBatchHeaderEntity,
		/// <summary>Member of the enum which represents the entity of type 'DefaultMarkup'.</summary>
		DefaultMarkupEntity,
		/// <summary>Member of the enum which represents the entity of type 'Department'.</summary>
		DepartmentEntity,
		/// <summary>Member of the enum which represents the entity of type 'LabelBatchDetail'.</summary>
		LabelBatchDetailEntity,
		/// <summary>Member of the enum which represents the entity of type 'LabelBatchHeader'.</summary>
		LabelBatchHeaderEntity,
		/// <summary>Member of the enum which represents the entity of type 'LabelReportDef'.</summary>
		LabelReportDefEntity,
		/// <summary>Member of the enum which represents the entity of type 'LabelType'.</summary>
		LabelTypeEntity,
		/// <summary>Member of the enum which represents the entity of type 'Location'.</summary>
		LocationEntity,
		/// <summary>Member of the enum which represents the entity of type 'LocationGroup'.</summary>
		LocationGroupEntity,
		/// <summary>Member of the enum which represents the entity of type 'LocationItem'.</summary>
		LocationItemEntity,
		/// <summary>Member of the enum which represents the entity of type 'LocationNameMaster'.</summary>
		LocationNameMasterEntity,
		/// <summary>Member of the enum which represents the entity of type 'MaintQueue'.</summary>
		MaintQueueEntity,
		/// <summary>Member of the enum which represents the entity of type 'MajorDepartment'.</summary>
		MajorDepartmentEntity,
		/// <summary>Member of the enum which represents the entity of type 'MultiStoreSupplier'.</summary>
		MultiStoreSupplierEntity,
		/// <summary>Member of the enum which represents the entity of type 'PosQueueHeader'.</summary>
		PosQueueHeaderEntity,
		/// <summary>Member of the enum which represents the entity of type 'PosQueueItem'.</summary>
		PosQueueItemEntity,
		/// <summary>Member of the enum which represents the entity of type 'PriceMethod'.</summary>
		PriceMethodEntity,
		/// <summary>Member of the enum which represents the entity of type 'Product'.</summary>
		ProductEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductAudit'.</summary>
		ProductAuditEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductBatchDetail'.</summary>
		ProductBatchDetailEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductBatchHeader'.</summary>
		ProductBatchHeaderEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductBatchLog'.</summary>
		ProductBatchLogEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductBatchStatus'.</summary>
		ProductBatchStatusEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductBatchStore'.</summary>
		ProductBatchStoreEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductBatchType'.</summary>
		ProductBatchTypeEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductCostAdjustment'.</summary>
		ProductCostAdjustmentEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductMarkup'.</summary>
		ProductMarkupEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductPrice'.</summary>
		ProductPriceEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductSign'.</summary>
		ProductSignEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductStatus'.</summary>
		ProductStatusEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductStore'.</summary>
		ProductStoreEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductTag'.</summary>
		ProductTagEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductType'.</summary>
		ProductTypeEntity,
		/// <summary>Member of the enum which represents the entity of type 'ProductXref'.</summary>
		ProductXrefEntity,
		/// <summary>Member of the enum which represents the entity of type 'ReceiveDetail'.</summary>
		ReceiveDetailEntity,
		/// <summary>Member of the enum which represents the entity of type 'ReceiveHeader'.</summary>
		ReceiveHeaderEntity,
		/// <summary>Member of the enum which represents the entity of type 'ReceivingDocStatus'.</summary>
		ReceivingDocStatusEntity,
		/// <summary>Member of the enum which represents the entity of type 'ReceivingDocType'.</summary>
		ReceivingDocTypeEntity,
		/// <summary>Member of the enum which represents the entity of type 'Register4680'.</summary>
		Register4680Entity,
		/// <summary>Member of the enum which represents the entity of type 'ReportQueue'.</summary>
		ReportQueueEntity,
		/// <summary>Member of the enum which represents the entity of type 'ReturnDetail'.</summary>
		ReturnDetailEntity,
		/// <summary>Member of the enum which represents the entity of type 'ShipTypeMaster'.</summary>
		ShipTypeMasterEntity,
		/// <summary>Member of the enum which represents the entity of type 'StoreConfig'.</summary>
		StoreConfigEntity,
		/// <summary>Member of the enum which represents the entity of type 'Supplier'.</summary>
		SupplierEntity,
		/// <summary>Member of the enum which represents the entity of type 'SupplierProduct'.</summary>
		SupplierProductEntity,
		/// <summary>Member of the enum which represents the entity of type 'SupplierSchedule'.</summary>
		SupplierScheduleEntity,
		/// <summary>Member of the enum which represents the entity of type 'Tag'.</summary>
		TagEntity,
		/// <summary>Member of the enum which represents the entity of type 'UnitOfMeasure'.</summary>
		UnitOfMeasureEntity,
		/// <summary>Member of the enum which represents the entity of type 'WorkArea'.</summary>
		WorkAreaEntity,
		/// <summary>Member of the enum which represents the entity of type 'WorkAreaChangeItem'.</summary>
		WorkAreaChangeItemEntity,
		/// <summary>Member of the enum which represents the entity of type 'WorkAreaChangeItemStore'.</summary>
		WorkAreaChangeItemStoreEntity,
		/// <summary>Member of the enum which represents the entity of type 'WorkAreaNewAllowance'.</summary>
		WorkAreaNewAllowanceEntity,
		/// <summary>Member of the enum which represents the entity of type 'WorkAreaNewItem'.</summary>
		WorkAreaNewItemEntity,
	}
}
