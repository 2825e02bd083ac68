/*
 * Builds LLBLGen Pro field collections for this data layer's entities and typed views.
 * CreateEntityFieldsObject maps an EntityType to a name string and asks the shared field-info
 * provider for that entity's fields, passing the inheritance-info provider along.
 * CreateTypedViewEntityFieldsObject instead dispatches to one private builder per typed view. Each
 * builder allocates an EntityFields2 of a fixed size and fills every slot from EntityFieldFactory
 * by casting the slot number to the view's field-index enum. The field-info provider comes from
 * FieldInfoProviderSingleton, whose static constructor creates the one FieldInfoProviderCore that
 * every call here shares.
 */
using System;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory class to produce IEntityFields2 objects.</summary>
	public class EntityFieldsFactory
	{
		/// <summary> Private CTor, no instantiation possible</summary>
		private EntityFieldsFactory()
		{
		}

		/// <summary>Creates a new IEntityFields2 object which will have the fields for the specified entity. Uses point-to-point w/o inheritance knowledge into the DQE.</summary>
		/// <param name="relatedEntityType">EntityType of the object to create the ORMEntityFields object for.</param>
		/// <returns>the IEntityFields2 object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			// Starts as null and is only replaced when one of the listed cases matches.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = null;
			
			// The inheritance-info provider is fetched once per call and handed, unchanged, to
			// whichever GetEntityFields call the switch selects.
			SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider infoProvider = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
			// Returns the single FieldInfoProviderCore created in FieldInfoProviderSingleton's
			// static constructor, so this method and the typed-view builders all read from the
			// same provider instance.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider fieldInfoProvider = FieldInfoProviderSingleton.GetInstance();
			// Each case passes a string identical to its enum member name, and the provider finds
			// the fields by that string. When an enum member is renamed, its string must be
			// changed with it, or the pairing between member and name is lost.
			switch(relatedEntityType)
			{
				// Cases are in alphabetical order of member name. The order has no effect on the
				// result, because each case ends with break and no two cases share a value.
				case EntityType.AllowanceBatchDetailEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "AllowanceBatchDetailEntity");
					break;
				case EntityType.AllowanceBatchHeaderEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "AllowanceBatchHeaderEntity");
					break;
				case EntityType.BatchEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "BatchEntity");
					break;
				case EntityType.BatchDescriptionMasterEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "BatchDescriptionMasterEntity");
					break;
				case EntityType.BatchItemEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "BatchItemEntity");
					break;
				case EntityType.BatchReasonCodeMasterEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "BatchReasonCodeMasterEntity");
					break;
				case EntityType.BatchTypeMasterEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "BatchTypeMasterEntity");
					break;
				case EntityType.BrandEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "BrandEntity");
					break;
				case EntityType.CategoryClassEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "CategoryClassEntity");
					break;
				case EntityType.ChargeTypeEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ChargeTypeEntity");
					break;
				case EntityType.CostAdjustmentTypeMasterEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "CostAdjustmentTypeMasterEntity");
					break;
				case EntityType.CostBatchDetailEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "CostBatchDetailEntity");
					break;
				case EntityType.CostBatchHeaderEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "CostBatchHeaderEntity");
					break;
				case EntityType.DefaultMarkupEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "DefaultMarkupEntity");
					break;
				case EntityType.DepartmentEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "DepartmentEntity");
					break;
				case EntityType.LabelBatchDetailEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "LabelBatchDetailEntity");
					break;
				case EntityType.LabelBatchHeaderEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "LabelBatchHeaderEntity");
					break;
				case EntityType.LabelReportDefEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "LabelReportDefEntity");
					break;
				case EntityType.LabelTypeEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "LabelTypeEntity");
					break;
				case EntityType.LocationEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "LocationEntity");
					break;
				case EntityType.LocationGroupEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "LocationGroupEntity");
					break;
				case EntityType.LocationItemEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "LocationItemEntity");
					break;
				case EntityType.LocationNameMasterEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "LocationNameMasterEntity");
					break;
				case EntityType.MaintQueueEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "MaintQueueEntity");
					break;
				case EntityType.MajorDepartmentEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "MajorDepartmentEntity");
					break;
				case EntityType.MultiStoreSupplierEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "MultiStoreSupplierEntity");
					break;
				case EntityType.PosQueueHeaderEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "PosQueueHeaderEntity");
					break;
				case EntityType.PosQueueItemEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "PosQueueItemEntity");
					break;
				case EntityType.PriceMethodEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "PriceMethodEntity");
					break;
				case EntityType.ProductEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductEntity");
					break;
				case EntityType.ProductAuditEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductAuditEntity");
					break;
				case EntityType.ProductBatchDetailEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductBatchDetailEntity");
					break;
				case EntityType.ProductBatchHeaderEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductBatchHeaderEntity");
					break;
				case EntityType.ProductBatchLogEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductBatchLogEntity");
					break;
				case EntityType.ProductBatchStatusEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductBatchStatusEntity");
					break;
				case EntityType.ProductBatchStoreEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductBatchStoreEntity");
					break;
				case EntityType.ProductBatchTypeEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductBatchTypeEntity");
					break;
				case EntityType.ProductCostAdjustmentEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductCostAdjustmentEntity");
					break;
				case EntityType.ProductMarkupEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductMarkupEntity");
					break;
				case EntityType.ProductPriceEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductPriceEntity");
					break;
				case EntityType.ProductSignEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductSignEntity");
					break;
				case EntityType.ProductStatusEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductStatusEntity");
					break;
				case EntityType.ProductStoreEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductStoreEntity");
					break;
				case EntityType.ProductTagEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductTagEntity");
					break;
				case EntityType.ProductTypeEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductTypeEntity");
					break;
				case EntityType.ProductXrefEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ProductXrefEntity");
					break;
				case EntityType.ReceiveDetailEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ReceiveDetailEntity");
					break;
				case EntityType.ReceiveHeaderEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ReceiveHeaderEntity");
					break;
				case EntityType.ReceivingDocStatusEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ReceivingDocStatusEntity");
					break;
				case EntityType.ReceivingDocTypeEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ReceivingDocTypeEntity");
					break;
				case EntityType.Register4680Entity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "Register4680Entity");
					break;
				case EntityType.ReportQueueEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ReportQueueEntity");
					break;
				case EntityType.ReturnDetailEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ReturnDetailEntity");
					break;
				case EntityType.ShipTypeMasterEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "ShipTypeMasterEntity");
					break;
				case EntityType.StoreConfigEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "StoreConfigEntity");
					break;
				case EntityType.SupplierEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "SupplierEntity");
					break;
				case EntityType.SupplierProductEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "SupplierProductEntity");
					break;
				case EntityType.SupplierScheduleEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "SupplierScheduleEntity");
					break;
				case EntityType.TagEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "TagEntity");
					break;
				case EntityType.UnitOfMeasureEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "UnitOfMeasureEntity");
					break;
				case EntityType.WorkAreaEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "WorkAreaEntity");
					break;
				case EntityType.WorkAreaChangeItemEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "WorkAreaChangeItemEntity");
					break;
				case EntityType.WorkAreaChangeItemStoreEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "WorkAreaChangeItemStoreEntity");
					break;
				case EntityType.WorkAreaNewAllowanceEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "WorkAreaNewAllowanceEntity");
					break;
				case EntityType.WorkAreaNewItemEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "WorkAreaNewItemEntity");
					break;
				// Any EntityType value not listed above lands here and leaves fields null, for
				// example a value cast from an integer outside the enum's members. Callers then
				// receive null rather than an exception.
				default:
					break;
			}
			// The result is passed back as received. This method keeps no cache, so every call
			// asks the provider again.
			return fields;
		}

		/// <summary>Creates new entity fields for an entity of the name specified.</summary>
		/// <param name="entityName">Name of the entity to create the fields for.</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] CreateFields(string entityName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] fields = null;
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider fieldInfoProvider = FieldInfoProviderSingleton.GetInstance();
			switch(entityName)
			{
				default:
					break;
			}

			return fields;
		}
		/// <summary>Creates a new IEntityFields2 object which will have the fields for the specified entity. Uses point-to-point w/o inheritance knowledge into the DQE.</summary>
		/// <param name="relatedTypedViewType">TypedView Type of the object to create the ORMEntityFields collection for.</param>
		/// <returns>the IEntityFields object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateTypedViewEntityFieldsObject(TypedViewType relatedTypedViewType)
		{
			// Follows the same null-by-default rule as CreateEntityFieldsObject: a TypedViewType
			// value outside the three cases below returns null.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = null;
			// Typed views do not go through GetEntityFields. Each view has its own builder that
			// constructs its fields one at a time from EntityFieldFactory.
			switch(relatedTypedViewType)
			{
				case TypedViewType.ItemViewTypedView:
					// Each builder constructs a new EntityFields2 on every call, so two calls for
					// the same view give separate collections.
					fields = CreateItemViewTypedViewEntityFields();
					break;
				case TypedViewType.ProductBatchHeaderViewTypedView:
					fields = CreateProductBatchHeaderViewTypedViewEntityFields();
					break;
				case TypedViewType.ReceiveheaderViewTypedView:
					fields = CreateReceiveheaderViewTypedViewEntityFields();
					break;
				default:
					break;
			}

			// For an unhandled TypedViewType value this is still the initial null.
			return fields;
		}
		/// <summary>Creates new typedview fields for a typedview of the name specified.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateItemViewTypedViewEntityFields()
		{
			// Sets both the size of the collection and the upper bound of the loop. It must match
			// the ItemViewFieldIndex members the loop casts to, so this number and that enum have
			// to change together.
			int numberOfFields = 125;
			// The collection is sized to numberOfFields and given the field-index map that the
			// shared provider keeps under the name "ItemViewTypedView". That name must match the
			// one the provider knows for this view. The second constructor argument is left null.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(numberOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ItemViewTypedView"));
			for (int i = 0; i < numberOfFields; i++)
			{
				// Slot i receives the field for enum value i. With 125 fields the loop runs from i
				// = 0, the first ItemViewFieldIndex value, up to i = 124, so the enum's values
				// must run 0 through 124 in slot order.
				fields[i] = EntityFieldFactory.Create((ItemViewFieldIndex)i);
			}
			// Every slot from 0 to numberOfFields - 1 has been assigned before the collection is
			// returned.
			return fields;
		}
		/// <summary>Creates new typedview fields for a typedview of the name specified.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProductBatchHeaderViewTypedViewEntityFields()
		{
			// Must agree with the ProductBatchHeaderViewFieldIndex members cast in the loop below.
			// Here that means values 0 through 32.
			int numberOfFields = 33;
			// Same construction as the ItemView builder, but the field-index map is looked up
			// under "ProductBatchHeaderViewTypedView".
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(numberOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProductBatchHeaderViewTypedView"));
			for (int i = 0; i < numberOfFields; i++)
			{
				// For example, i = 0 yields the field for (ProductBatchHeaderViewFieldIndex)0 and
				// i = 32 the last one. Slot positions therefore line up with enum values.
				fields[i] = EntityFieldFactory.Create((ProductBatchHeaderViewFieldIndex)i);
			}
			return fields;
		}
		/// <summary>Creates new typedview fields for a typedview of the name specified.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateReceiveheaderViewTypedViewEntityFields()
		{
			// Must agree with the ReceiveheaderViewFieldIndex members cast in the loop below, that
			// is values 0 through 45. Note the lower-case "h" in this view's names, which the
			// string on the next line repeats exactly.
			int numberOfFields = 46;
			// The name string must keep the same spelling as the view's enum and method names,
			// including the lower-case "h", for the provider to return this view's index map.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(numberOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ReceiveheaderViewTypedView"));
			for (int i = 0; i < numberOfFields; i++)
			{
				// Fills slots 0 through 45 from EntityFieldFactory, each slot getting the field
				// whose ReceiveheaderViewFieldIndex value equals its position.
				fields[i] = EntityFieldFactory.Create((ReceiveheaderViewFieldIndex)i);
			}
			return fields;
		}
	}
}
