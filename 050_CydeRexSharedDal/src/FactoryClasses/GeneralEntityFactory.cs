/*
 * Builds a new, empty entity for a given EntityType value. The switch picks the per-type factory
 * whose name matches the value, and that factory's parameterless Create then makes the entity. A
 * new factory object is made on every call, and nothing is cached or shared between calls. An
 * EntityType value with no case leaves no factory, so the method returns null instead of throwing.
 * Callers must therefore check the result before using it.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory which produces entities when entitytype is specified.</summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>Creates a new entity instance of the passed in type</summary>
		/// <param name="entityTypeToCreate">Entity type to create.</param>
		/// <returns>The new instance.</returns>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// Starts as null so that a value matched by no case reaches the null check below
			// instead of a Create call.
			IEntityFactory2 factoryToUse = null;
			// There is no default branch. An unlisted value, including an integer cast to
			// EntityType that names no member, leaves factoryToUse null. Each case pairs an enum
			// member with the factory of the same name, and nothing here checks that pairing. A
			// mismatched pair would quietly return an entity of the wrong type.
			switch(entityTypeToCreate)
			{
				// Adding a new entity type means adding both a factory class and a case in this
				// switch. Without the case, Create returns null for that type.
				case EntityType.AllowanceBatchDetailEntity:
					factoryToUse = new AllowanceBatchDetailEntityFactory();
					break;
				case EntityType.AllowanceBatchHeaderEntity:
					factoryToUse = new AllowanceBatchHeaderEntityFactory();
					break;
				case EntityType.BatchEntity:
					factoryToUse = new BatchEntityFactory();
					break;
				case EntityType.BatchDescriptionMasterEntity:
					factoryToUse = new BatchDescriptionMasterEntityFactory();
					break;
				case EntityType.BatchItemEntity:
					factoryToUse = new BatchItemEntityFactory();
					break;
				case EntityType.BatchReasonCodeMasterEntity:
					factoryToUse = new BatchReasonCodeMasterEntityFactory();
					break;
				case EntityType.BatchTypeMasterEntity:
					factoryToUse = new BatchTypeMasterEntityFactory();
					break;
				case EntityType.BrandEntity:
					factoryToUse = new BrandEntityFactory();
					break;
				case EntityType.CategoryClassEntity:
					factoryToUse = new CategoryClassEntityFactory();
					break;
				case EntityType.ChargeTypeEntity:
					factoryToUse = new ChargeTypeEntityFactory();
					break;
				case EntityType.CostAdjustmentTypeMasterEntity:
					factoryToUse = new CostAdjustmentTypeMasterEntityFactory();
					break;
				case EntityType.CostBatchDetailEntity:
					factoryToUse = new CostBatchDetailEntityFactory();
					break;
				case EntityType.CostBatchHeaderEntity:
					factoryToUse = new CostBatchHeaderEntityFactory();
					break;
				case EntityType.DefaultMarkupEntity:
					factoryToUse = new DefaultMarkupEntityFactory();
					break;
				case EntityType.DepartmentEntity:
					factoryToUse = new DepartmentEntityFactory();
					break;
				case EntityType.LabelBatchDetailEntity:
					factoryToUse = new LabelBatchDetailEntityFactory();
					break;
				case EntityType.LabelBatchHeaderEntity:
					factoryToUse = new LabelBatchHeaderEntityFactory();
					break;
				case EntityType.LabelReportDefEntity:
					factoryToUse = new LabelReportDefEntityFactory();
					break;
				case EntityType.LabelTypeEntity:
					factoryToUse = new LabelTypeEntityFactory();
					break;
				case EntityType.LocationEntity:
					factoryToUse = new LocationEntityFactory();
					break;
				case EntityType.LocationGroupEntity:
					factoryToUse = new LocationGroupEntityFactory();
					break;
				case EntityType.LocationItemEntity:
					factoryToUse = new LocationItemEntityFactory();
					break;
				case EntityType.LocationNameMasterEntity:
					factoryToUse = new LocationNameMasterEntityFactory();
					break;
				case EntityType.MaintQueueEntity:
					factoryToUse = new MaintQueueEntityFactory();
					break;
				case EntityType.MajorDepartmentEntity:
					factoryToUse = new MajorDepartmentEntityFactory();
					break;
				case EntityType.MultiStoreSupplierEntity:
					factoryToUse = new MultiStoreSupplierEntityFactory();
					break;
				case EntityType.PosQueueHeaderEntity:
					factoryToUse = new PosQueueHeaderEntityFactory();
					break;
				case EntityType.PosQueueItemEntity:
					factoryToUse = new PosQueueItemEntityFactory();
					break;
				case EntityType.PriceMethodEntity:
					factoryToUse = new PriceMethodEntityFactory();
					break;
				case EntityType.ProductEntity:
					factoryToUse = new ProductEntityFactory();
					break;
				case EntityType.ProductAuditEntity:
					factoryToUse = new ProductAuditEntityFactory();
					break;
				case EntityType.ProductBatchDetailEntity:
					factoryToUse = new ProductBatchDetailEntityFactory();
					break;
				case EntityType.ProductBatchHeaderEntity:
					factoryToUse = new ProductBatchHeaderEntityFactory();
					break;
				case EntityType.ProductBatchLogEntity:
					factoryToUse = new ProductBatchLogEntityFactory();
					break;
				case EntityType.ProductBatchStatusEntity:
					factoryToUse = new ProductBatchStatusEntityFactory();
					break;
				case EntityType.ProductBatchStoreEntity:
					factoryToUse = new ProductBatchStoreEntityFactory();
					break;
				case EntityType.ProductBatchTypeEntity:
					factoryToUse = new ProductBatchTypeEntityFactory();
					break;
				case EntityType.ProductCostAdjustmentEntity:
					factoryToUse = new ProductCostAdjustmentEntityFactory();
					break;
				case EntityType.ProductMarkupEntity:
					factoryToUse = new ProductMarkupEntityFactory();
					break;
				// Worked trace: ProductPriceEntity selects ProductPriceEntityFactory, whose
				// Create() returns new ProductPriceEntity(). The same two-step pattern holds for
				// every case.
				case EntityType.ProductPriceEntity:
					factoryToUse = new ProductPriceEntityFactory();
					break;
				case EntityType.ProductSignEntity:
					factoryToUse = new ProductSignEntityFactory();
					break;
				case EntityType.ProductStatusEntity:
					factoryToUse = new ProductStatusEntityFactory();
					break;
				case EntityType.ProductStoreEntity:
					factoryToUse = new ProductStoreEntityFactory();
					break;
				case EntityType.ProductTagEntity:
					factoryToUse = new ProductTagEntityFactory();
					break;
				case EntityType.ProductTypeEntity:
					factoryToUse = new ProductTypeEntityFactory();
					break;
				case EntityType.ProductXrefEntity:
					factoryToUse = new ProductXrefEntityFactory();
					break;
				case EntityType.ReceiveDetailEntity:
					factoryToUse = new ReceiveDetailEntityFactory();
					break;
				case EntityType.ReceiveHeaderEntity:
					factoryToUse = new ReceiveHeaderEntityFactory();
					break;
				case EntityType.ReceivingDocStatusEntity:
					factoryToUse = new ReceivingDocStatusEntityFactory();
					break;
				case EntityType.ReceivingDocTypeEntity:
					factoryToUse = new ReceivingDocTypeEntityFactory();
					break;
				case EntityType.Register4680Entity:
					factoryToUse = new Register4680EntityFactory();
					break;
				case EntityType.ReportQueueEntity:
					factoryToUse = new ReportQueueEntityFactory();
					break;
				case EntityType.ReturnDetailEntity:
					factoryToUse = new ReturnDetailEntityFactory();
					break;
				case EntityType.ShipTypeMasterEntity:
					factoryToUse = new ShipTypeMasterEntityFactory();
					break;
				case EntityType.StoreConfigEntity:
					factoryToUse = new StoreConfigEntityFactory();
					break;
				case EntityType.SupplierEntity:
					factoryToUse = new SupplierEntityFactory();
					break;
				case EntityType.SupplierProductEntity:
					factoryToUse = new SupplierProductEntityFactory();
					break;
				case EntityType.SupplierScheduleEntity:
					factoryToUse = new SupplierScheduleEntityFactory();
					break;
				case EntityType.TagEntity:
					factoryToUse = new TagEntityFactory();
					break;
				case EntityType.UnitOfMeasureEntity:
					factoryToUse = new UnitOfMeasureEntityFactory();
					break;
				case EntityType.WorkAreaEntity:
					factoryToUse = new WorkAreaEntityFactory();
					break;
				// WorkAreaChangeItemEntity and WorkAreaChangeItemStoreEntity are separate members.
				// Each has its own factory, so choosing the wrong one produces a different entity
				// class.
				case EntityType.WorkAreaChangeItemEntity:
					factoryToUse = new WorkAreaChangeItemEntityFactory();
					break;
				case EntityType.WorkAreaChangeItemStoreEntity:
					factoryToUse = new WorkAreaChangeItemStoreEntityFactory();
					break;
				case EntityType.WorkAreaNewAllowanceEntity:
					factoryToUse = new WorkAreaNewAllowanceEntityFactory();
					break;
				// This is the last listed member. Any EntityType value added after it also needs a
				// case here, or it falls through to a null result.
				case EntityType.WorkAreaNewItemEntity:
					factoryToUse = new WorkAreaNewItemEntityFactory();
					break;
			}
			// Stays null when the switch chose no factory. That null is what the method returns
			// for an unmatched type.
			IEntity2 toReturn = null;
			// Skips the Create call when no case matched, which would otherwise throw a
			// NullReferenceException on a null factory. As a result, an unmatched type yields null
			// rather than an exception.
			if(factoryToUse != null)
			{
				// Uses the parameterless Create, so the entity starts with its default field set.
				// The per-type factories also offer Create(IEntityFields2), which this method
				// never calls.
				toReturn = factoryToUse.Create();
			}
			// Returns the entity through the IEntity2 interface, so callers cast it to the
			// concrete class they asked for. A null result means the EntityType value had no case
			// above.
			return toReturn;
		}
	}
}
