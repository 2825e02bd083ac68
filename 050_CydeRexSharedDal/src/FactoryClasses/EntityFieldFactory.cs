using System;
using System.Xml.Serialization;
using System.ComponentModel.Design.Serialization;
using System.Xml.Schema;


using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.EntityClasses; using CydeRex.Shared.Dal.HelperClasses; 
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory class for generating EntityField objects</summary>
	public class EntityFieldFactory
	{
		#region Class Member Declarations
		#endregion
		/// <summary>Private CTor, no instantiation possible.</summary>
		private EntityFieldFactory()
		{
		}
		#region Fields
		/// <summary> Creates a new EntityField object for the AllowanceBatchDetailEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(AllowanceBatchDetailFieldIndex fieldIndex)
		{
			// Every overload in this class follows one pattern. The enum value is cast to Int32
			// and used as a position in the field list registered under the given object name.
			// This only works while the enum order matches the registration order for that object.
			// Reordering either side silently maps a value to a different column. Each call builds
			// a new EntityField2, so setting an alias or expression on the result does not affect
			// fields returned by other calls.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AllowanceBatchDetailEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the AllowanceBatchHeaderEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(AllowanceBatchHeaderFieldIndex fieldIndex)
		{
			// The object name string must match the registered name exactly. A typo still
			// compiles, and the problem only shows up when the provider is asked for the field.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AllowanceBatchHeaderEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the BatchEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(BatchFieldIndex fieldIndex)
		{
			// The cast does not check range. An undefined BatchFieldIndex value, such as one made
			// from an arbitrary integer, reaches the provider unchanged. How it fails then is
			// decided by the provider, not by this method.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BatchEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the BatchDescriptionMasterEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(BatchDescriptionMasterFieldIndex fieldIndex)
		{
			// The key is the full entity class name, not the table name. Renaming the entity class
			// means changing this literal in the same step.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BatchDescriptionMasterEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the BatchItemEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(BatchItemFieldIndex fieldIndex)
		{
			// BatchItem fields are resolved under "BatchItemEntity" and not under "BatchEntity".
			// Passing an index from one enum into the other's name would select an unrelated
			// column at the same position.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BatchItemEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the BatchReasonCodeMasterEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(BatchReasonCodeMasterFieldIndex fieldIndex)
		{
			// The singleton is fetched on every call rather than cached in this class. Changes the
			// provider makes to its own state are therefore seen by all later Create calls.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BatchReasonCodeMasterEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the BatchTypeMasterEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(BatchTypeMasterFieldIndex fieldIndex)
		{
			// The master-table entities follow the same rule: the literal name plus the enum
			// position identify one field descriptor.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BatchTypeMasterEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the BrandEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(BrandFieldIndex fieldIndex)
		{
			// This returns a descriptor for building predicates, sort clauses and projections. It
			// holds no value from any stored row.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BrandEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the CategoryClassEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(CategoryClassFieldIndex fieldIndex)
		{
			// The overload is picked at compile time from the enum type, so
			// CategoryClassFieldIndex values can only reach the "CategoryClassEntity" lookup.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("CategoryClassEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ChargeTypeEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ChargeTypeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ChargeTypeEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the CostAdjustmentTypeMasterEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(CostAdjustmentTypeMasterFieldIndex fieldIndex)
		{
			// The name keeps the "Master" suffix to match the entity class name. Dropping it would
			// look up an object name other than the one this enum was built for.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("CostAdjustmentTypeMasterEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the CostBatchDetailEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(CostBatchDetailFieldIndex fieldIndex)
		{
			// Detail and header entities are registered separately. A header index passed to the
			// detail lookup is stopped by the compiler only because the enums are distinct types.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("CostBatchDetailEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the CostBatchHeaderEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(CostBatchHeaderFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("CostBatchHeaderEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the DefaultMarkupEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(DefaultMarkupFieldIndex fieldIndex)
		{
			// When a column is added to DefaultMarkup, the enum and the provider registration must
			// be updated together, or every index after the new position shifts.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DefaultMarkupEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the DepartmentEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(DepartmentFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DepartmentEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the LabelBatchDetailEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(LabelBatchDetailFieldIndex fieldIndex)
		{
			// Label batch detail fields use their own positions. They do not line up with the cost
			// or product batch detail enums, even where field names match.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LabelBatchDetailEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the LabelBatchHeaderEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(LabelBatchHeaderFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LabelBatchHeaderEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the LabelReportDefEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(LabelReportDefFieldIndex fieldIndex)
		{
			// Same pattern as the rest. Only the object name and the enum type differ.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LabelReportDefEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the LabelTypeEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(LabelTypeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LabelTypeEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the LocationEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(LocationFieldIndex fieldIndex)
		{
			// LocationEntity, LocationGroupEntity, LocationItemEntity and LocationNameMasterEntity
			// are four separate registrations, each numbered from its own first field.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LocationEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the LocationGroupEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(LocationGroupFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LocationGroupEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the LocationItemEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(LocationItemFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LocationItemEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the LocationNameMasterEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(LocationNameMasterFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LocationNameMasterEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the MaintQueueEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(MaintQueueFieldIndex fieldIndex)
		{
			// The object name comes before the index in the lookup. Both are needed, because the
			// same integer is a valid index for many objects.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MaintQueueEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the MajorDepartmentEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(MajorDepartmentFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MajorDepartmentEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the MultiStoreSupplierEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(MultiStoreSupplierFieldIndex fieldIndex)
		{
			// The returned field has no table alias set. Queries that join the same entity twice
			// need distinct aliases set on each returned instance.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MultiStoreSupplierEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the PosQueueHeaderEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(PosQueueHeaderFieldIndex fieldIndex)
		{
			// PosQueueHeader and PosQueueItem are independent lookups, like the other header and
			// item pairs in this class.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PosQueueHeaderEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the PosQueueItemEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(PosQueueItemFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PosQueueItemEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the PriceMethodEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(PriceMethodFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PriceMethodEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductFieldIndex fieldIndex)
		{
			// ProductEntity is one of many "Product" prefixed entities. Each prefix variant below
			// resolves against its own name, never against this one.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductAuditEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductAuditFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductAuditEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductBatchDetailEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductBatchDetailFieldIndex fieldIndex)
		{
			// Product batch detail, header, log, status, store and type are six registrations.
			// Index 0 in each refers to a different column.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductBatchDetailEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductBatchHeaderEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductBatchHeaderFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductBatchHeaderEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductBatchLogEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductBatchLogFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductBatchLogEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductBatchStatusEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductBatchStatusFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductBatchStatusEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductBatchStoreEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductBatchStoreFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductBatchStoreEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductBatchTypeEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductBatchTypeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductBatchTypeEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductCostAdjustmentEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductCostAdjustmentFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductCostAdjustmentEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductMarkupEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductMarkupFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductMarkupEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductPriceEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductPriceFieldIndex fieldIndex)
		{
			// Price fields come from "ProductPriceEntity" only. A field of the same name on
			// ProductEntity is reached through the ProductFieldIndex overload.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductPriceEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductSignEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductSignFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductSignEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductStatusEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductStatusFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductStatusEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductStoreEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductStoreFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductStoreEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductTagEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductTagFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductTagEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductTypeEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductTypeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductTypeEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductXrefEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductXrefFieldIndex fieldIndex)
		{
			// The cross-reference entity keeps the "Xref" spelling from its class name, and the
			// lookup key must use that exact spelling.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductXrefEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ReceiveDetailEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ReceiveDetailFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReceiveDetailEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ReceiveHeaderEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ReceiveHeaderFieldIndex fieldIndex)
		{
			// Receive header and detail enums are separate types, so an index cannot be passed to
			// the wrong receive entity without an explicit cast.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReceiveHeaderEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ReceivingDocStatusEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ReceivingDocStatusFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReceivingDocStatusEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ReceivingDocTypeEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ReceivingDocTypeFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReceivingDocTypeEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the Register4680Entity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(Register4680FieldIndex fieldIndex)
		{
			// The digits are part of the entity name and must stay in the literal exactly as
			// registered.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("Register4680Entity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ReportQueueEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ReportQueueFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportQueueEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ReturnDetailEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ReturnDetailFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReturnDetailEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ShipTypeMasterEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ShipTypeMasterFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ShipTypeMasterEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the StoreConfigEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(StoreConfigFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StoreConfigEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the SupplierEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(SupplierFieldIndex fieldIndex)
		{
			// Supplier, SupplierProduct and SupplierSchedule each have their own name and enum.
			// The index alone never identifies a field across them.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SupplierEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the SupplierProductEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(SupplierProductFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SupplierProductEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the SupplierScheduleEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(SupplierScheduleFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SupplierScheduleEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the TagEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(TagFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TagEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the UnitOfMeasureEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(UnitOfMeasureFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UnitOfMeasureEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the WorkAreaEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(WorkAreaFieldIndex fieldIndex)
		{
			// The work area entities follow the same pattern. Each "WorkArea" prefixed name below
			// is its own registration with its own positions.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkAreaEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the WorkAreaChangeItemEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(WorkAreaChangeItemFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkAreaChangeItemEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the WorkAreaChangeItemStoreEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(WorkAreaChangeItemStoreFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkAreaChangeItemStoreEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the WorkAreaNewAllowanceEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(WorkAreaNewAllowanceFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkAreaNewAllowanceEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the WorkAreaNewItemEntity for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(WorkAreaNewItemFieldIndex fieldIndex)
		{
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WorkAreaNewItemEntity", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ItemViewTypedView for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ItemViewFieldIndex fieldIndex)
		{
			// Typed views are registered with the "TypedView" suffix instead of "Entity". The
			// returned object is still an EntityField2, built from the view's field info.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ItemViewTypedView", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ProductBatchHeaderViewTypedView for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ProductBatchHeaderViewFieldIndex fieldIndex)
		{
			// This view's key differs from "ProductBatchHeaderEntity". Using the entity enum here
			// would select entity columns, not view columns.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductBatchHeaderViewTypedView", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for the ReceiveheaderViewTypedView for the field specified through an enum value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(ReceiveheaderViewFieldIndex fieldIndex)
		{
			// The lowercase "h" in "ReceiveheaderView" is part of the registered name. The literal
			// must keep that spelling so it matches the view's registration.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReceiveheaderViewTypedView", (Int32)fieldIndex));
		}
		/// <summary> Creates a new EntityField object for a generated Entity, for a field specified by its name.</summary>
		/// <param name="objectName">Name of the object to search the field in</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the requested EntityField object</returns>
		public static EntityField2 Create(string objectName, string fieldName)
		{
			// Lookup by name takes both strings exactly as the caller passes them. Nothing here
			// checks them first, so what an unknown object name or field name yields depends on
			// the shared field info provider. The object name follows the same form the typed
			// overloads use: the entity name plus "Entity", or the view name plus "TypedView".
			// Prefer a typed overload where one exists, because the enum pins the field at compile
			// time and a renamed field then fails to build rather than at query time.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
		}
		#endregion
	}
}
