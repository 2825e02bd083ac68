using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce AllowanceBatchHeaderEntity objects.</summary>
	[Serializable]
	public class AllowanceBatchHeaderEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AllowanceBatchHeaderEntityFactory():base("AllowanceBatchHeaderEntity", EntityType.AllowanceBatchHeaderEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// The concrete type built here must stay AllowanceBatchHeaderEntity, matching the name
			// and EntityType.AllowanceBatchHeaderEntity given to the base constructor; if they
			// differ, code that picks this factory by that type gets an object of another type.
			IEntity2 toReturn = new AllowanceBatchHeaderEntity();
			// The result is typed as IEntity2 so the base factory contract holds; callers cast it
			// back to AllowanceBatchHeaderEntity to reach its own members.
			return toReturn;
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity takes its values from the passed fields object instead of starting from
			// defaults, so that object must describe AllowanceBatchHeaderEntity's fields.
			IEntity2 toReturn = new AllowanceBatchHeaderEntity(fields);
			// A new instance is returned on every call, so two calls never hand back the same
			// object.
			return toReturn;
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce BatchEntity objects.</summary>
	[Serializable]
	public class BatchEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BatchEntityFactory():base("BatchEntity", EntityType.BatchEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay BatchEntity to match EntityType.BatchEntity given to the base constructor.
			return new BatchEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to BatchEntity, since the entity is built on
			// it.
			return new BatchEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce BatchDescriptionMasterEntity objects.</summary>
	[Serializable]
	public class BatchDescriptionMasterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BatchDescriptionMasterEntityFactory():base("BatchDescriptionMasterEntity", EntityType.BatchDescriptionMasterEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay BatchDescriptionMasterEntity to match the EntityType given to the base
			// constructor.
			return new BatchDescriptionMasterEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// BatchDescriptionMasterEntity.
			return new BatchDescriptionMasterEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce BatchItemEntity objects.</summary>
	[Serializable]
	public class BatchItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BatchItemEntityFactory():base("BatchItemEntity", EntityType.BatchItemEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay BatchItemEntity to match EntityType.BatchItemEntity given to the base
			// constructor.
			return new BatchItemEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to BatchItemEntity, since the entity is
			// built on it.
			return new BatchItemEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce BatchReasonCodeMasterEntity objects.</summary>
	[Serializable]
	public class BatchReasonCodeMasterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BatchReasonCodeMasterEntityFactory():base("BatchReasonCodeMasterEntity", EntityType.BatchReasonCodeMasterEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay BatchReasonCodeMasterEntity to match the EntityType given to the base
			// constructor.
			return new BatchReasonCodeMasterEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// BatchReasonCodeMasterEntity.
			return new BatchReasonCodeMasterEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce BatchTypeMasterEntity objects.</summary>
	[Serializable]
	public class BatchTypeMasterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BatchTypeMasterEntityFactory():base("BatchTypeMasterEntity", EntityType.BatchTypeMasterEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay BatchTypeMasterEntity to match the EntityType given to the base
			// constructor.
			return new BatchTypeMasterEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to BatchTypeMasterEntity, since the entity
			// is built on it.
			return new BatchTypeMasterEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce BrandEntity objects.</summary>
	[Serializable]
	public class BrandEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BrandEntityFactory():base("BrandEntity", EntityType.BrandEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay BrandEntity to match EntityType.BrandEntity given to the base constructor.
			return new BrandEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// BrandEntity.
			return new BrandEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce CategoryClassEntity objects.</summary>
	[Serializable]
	public class CategoryClassEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public CategoryClassEntityFactory():base("CategoryClassEntity", EntityType.CategoryClassEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay CategoryClassEntity to match the EntityType given to the base constructor.
			return new CategoryClassEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to CategoryClassEntity, since the entity is
			// built on it.
			return new CategoryClassEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ChargeTypeEntity objects.</summary>
	[Serializable]
	public class ChargeTypeEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ChargeTypeEntityFactory():base("ChargeTypeEntity", EntityType.ChargeTypeEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ChargeTypeEntity to match EntityType.ChargeTypeEntity given to the base
			// constructor.
			return new ChargeTypeEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// ChargeTypeEntity.
			return new ChargeTypeEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce CostAdjustmentTypeMasterEntity objects.</summary>
	[Serializable]
	public class CostAdjustmentTypeMasterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public CostAdjustmentTypeMasterEntityFactory():base("CostAdjustmentTypeMasterEntity", EntityType.CostAdjustmentTypeMasterEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay CostAdjustmentTypeMasterEntity to match the EntityType given to the base
			// constructor.
			return new CostAdjustmentTypeMasterEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to CostAdjustmentTypeMasterEntity, since the
			// entity is built on it.
			return new CostAdjustmentTypeMasterEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce CostBatchDetailEntity objects.</summary>
	[Serializable]
	public class CostBatchDetailEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public CostBatchDetailEntityFactory():base("CostBatchDetailEntity", EntityType.CostBatchDetailEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay CostBatchDetailEntity to match the EntityType given to the base
			// constructor.
			return new CostBatchDetailEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// CostBatchDetailEntity.
			return new CostBatchDetailEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce CostBatchHeaderEntity objects.</summary>
	[Serializable]
	public class CostBatchHeaderEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public CostBatchHeaderEntityFactory():base("CostBatchHeaderEntity", EntityType.CostBatchHeaderEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay CostBatchHeaderEntity to match the EntityType given to the base
			// constructor.
			return new CostBatchHeaderEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to CostBatchHeaderEntity, since the entity
			// is built on it.
			return new CostBatchHeaderEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce DefaultMarkupEntity objects.</summary>
	[Serializable]
	public class DefaultMarkupEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DefaultMarkupEntityFactory():base("DefaultMarkupEntity", EntityType.DefaultMarkupEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay DefaultMarkupEntity to match the EntityType given to the base constructor.
			return new DefaultMarkupEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// DefaultMarkupEntity.
			return new DefaultMarkupEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce DepartmentEntity objects.</summary>
	[Serializable]
	public class DepartmentEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DepartmentEntityFactory():base("DepartmentEntity", EntityType.DepartmentEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay DepartmentEntity to match EntityType.DepartmentEntity given to the base
			// constructor.
			return new DepartmentEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to DepartmentEntity, since the entity is
			// built on it.
			return new DepartmentEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce LabelBatchDetailEntity objects.</summary>
	[Serializable]
	public class LabelBatchDetailEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LabelBatchDetailEntityFactory():base("LabelBatchDetailEntity", EntityType.LabelBatchDetailEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay LabelBatchDetailEntity to match the EntityType given to the base
			// constructor.
			return new LabelBatchDetailEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// LabelBatchDetailEntity.
			return new LabelBatchDetailEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce LabelBatchHeaderEntity objects.</summary>
	[Serializable]
	public class LabelBatchHeaderEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LabelBatchHeaderEntityFactory():base("LabelBatchHeaderEntity", EntityType.LabelBatchHeaderEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay LabelBatchHeaderEntity to match the EntityType given to the base
			// constructor.
			return new LabelBatchHeaderEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to LabelBatchHeaderEntity, since the entity
			// is built on it.
			return new LabelBatchHeaderEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce LabelReportDefEntity objects.</summary>
	[Serializable]
	public class LabelReportDefEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LabelReportDefEntityFactory():base("LabelReportDefEntity", EntityType.LabelReportDefEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay LabelReportDefEntity to match the EntityType given to the base
			// constructor.
			return new LabelReportDefEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// LabelReportDefEntity.
			return new LabelReportDefEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce LabelTypeEntity objects.</summary>
	[Serializable]
	public class LabelTypeEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LabelTypeEntityFactory():base("LabelTypeEntity", EntityType.LabelTypeEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay LabelTypeEntity to match EntityType.LabelTypeEntity given to the base
			// constructor.
			return new LabelTypeEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to LabelTypeEntity, since the entity is
			// built on it.
			return new LabelTypeEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce LocationEntity objects.</summary>
	[Serializable]
	public class LocationEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LocationEntityFactory():base("LocationEntity", EntityType.LocationEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay LocationEntity to match EntityType.LocationEntity given to the base
			// constructor.
			return new LocationEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// LocationEntity.
			return new LocationEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce LocationGroupEntity objects.</summary>
	[Serializable]
	public class LocationGroupEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LocationGroupEntityFactory():base("LocationGroupEntity", EntityType.LocationGroupEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay LocationGroupEntity to match the EntityType given to the base constructor.
			return new LocationGroupEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to LocationGroupEntity, since the entity is
			// built on it.
			return new LocationGroupEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce LocationItemEntity objects.</summary>
	[Serializable]
	public class LocationItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LocationItemEntityFactory():base("LocationItemEntity", EntityType.LocationItemEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay LocationItemEntity to match the EntityType given to the base constructor.
			return new LocationItemEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// LocationItemEntity.
			return new LocationItemEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce LocationNameMasterEntity objects.</summary>
	[Serializable]
	public class LocationNameMasterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LocationNameMasterEntityFactory():base("LocationNameMasterEntity", EntityType.LocationNameMasterEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay LocationNameMasterEntity to match the EntityType given to the base
			// constructor.
			return new LocationNameMasterEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to LocationNameMasterEntity, since the
			// entity is built on it.
			return new LocationNameMasterEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce MaintQueueEntity objects.</summary>
	[Serializable]
	public class MaintQueueEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MaintQueueEntityFactory():base("MaintQueueEntity", EntityType.MaintQueueEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay MaintQueueEntity to match EntityType.MaintQueueEntity given to the base
			// constructor.
			return new MaintQueueEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// MaintQueueEntity.
			return new MaintQueueEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce MajorDepartmentEntity objects.</summary>
	[Serializable]
	public class MajorDepartmentEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MajorDepartmentEntityFactory():base("MajorDepartmentEntity", EntityType.MajorDepartmentEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay MajorDepartmentEntity to match the EntityType given to the base
			// constructor.
			return new MajorDepartmentEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to MajorDepartmentEntity, since the entity
			// is built on it.
			return new MajorDepartmentEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce MultiStoreSupplierEntity objects.</summary>
	[Serializable]
	public class MultiStoreSupplierEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MultiStoreSupplierEntityFactory():base("MultiStoreSupplierEntity", EntityType.MultiStoreSupplierEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay MultiStoreSupplierEntity to match the EntityType given to the base
			// constructor.
			return new MultiStoreSupplierEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// MultiStoreSupplierEntity.
			return new MultiStoreSupplierEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce PosQueueHeaderEntity objects.</summary>
	[Serializable]
	public class PosQueueHeaderEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PosQueueHeaderEntityFactory():base("PosQueueHeaderEntity", EntityType.PosQueueHeaderEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay PosQueueHeaderEntity to match the EntityType given to the base
			// constructor.
			return new PosQueueHeaderEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to PosQueueHeaderEntity, since the entity is
			// built on it.
			return new PosQueueHeaderEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce PosQueueItemEntity objects.</summary>
	[Serializable]
	public class PosQueueItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PosQueueItemEntityFactory():base("PosQueueItemEntity", EntityType.PosQueueItemEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay PosQueueItemEntity to match the EntityType given to the base constructor.
			return new PosQueueItemEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// PosQueueItemEntity.
			return new PosQueueItemEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce PriceMethodEntity objects.</summary>
	[Serializable]
	public class PriceMethodEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PriceMethodEntityFactory():base("PriceMethodEntity", EntityType.PriceMethodEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay PriceMethodEntity to match EntityType.PriceMethodEntity given to the base
			// constructor.
			return new PriceMethodEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to PriceMethodEntity, since the entity is
			// built on it.
			return new PriceMethodEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ProductEntity objects.</summary>
	[Serializable]
	public class ProductEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProductEntityFactory():base("ProductEntity", EntityType.ProductEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ProductEntity to match EntityType.ProductEntity given to the base
			// constructor.
			return new ProductEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// ProductEntity.
			return new ProductEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ProductAuditEntity objects.</summary>
	[Serializable]
	public class ProductAuditEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProductAuditEntityFactory():base("ProductAuditEntity", EntityType.ProductAuditEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ProductAuditEntity to match the EntityType given to the base constructor.
			return new ProductAuditEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to ProductAuditEntity, since the entity is
			// built on it.
			return new ProductAuditEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ProductBatchDetailEntity objects.</summary>
	[Serializable]
	public class ProductBatchDetailEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProductBatchDetailEntityFactory():base("ProductBatchDetailEntity", EntityType.ProductBatchDetailEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ProductBatchDetailEntity to match the EntityType given to the base
			// constructor.
			return new ProductBatchDetailEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// ProductBatchDetailEntity.
			return new ProductBatchDetailEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ProductBatchHeaderEntity objects.</summary>
	[Serializable]
	public class ProductBatchHeaderEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProductBatchHeaderEntityFactory():base("ProductBatchHeaderEntity", EntityType.ProductBatchHeaderEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ProductBatchHeaderEntity to match the EntityType given to the base
			// constructor.
			return new ProductBatchHeaderEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to ProductBatchHeaderEntity, since the
			// entity is built on it.
			return new ProductBatchHeaderEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ProductBatchLogEntity objects.</summary>
	[Serializable]
	public class ProductBatchLogEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProductBatchLogEntityFactory():base("ProductBatchLogEntity", EntityType.ProductBatchLogEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ProductBatchLogEntity to match the EntityType given to the base
			// constructor.
			return new ProductBatchLogEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// ProductBatchLogEntity.
			return new ProductBatchLogEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ProductBatchStatusEntity objects.</summary>
	[Serializable]
	public class ProductBatchStatusEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProductBatchStatusEntityFactory():base("ProductBatchStatusEntity", EntityType.ProductBatchStatusEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ProductBatchStatusEntity to match the EntityType given to the base
			// constructor.
			return new ProductBatchStatusEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to ProductBatchStatusEntity, since the
			// entity is built on it.
			return new ProductBatchStatusEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ProductBatchStoreEntity objects.</summary>
	[Serializable]
	public class ProductBatchStoreEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProductBatchStoreEntityFactory():base("ProductBatchStoreEntity", EntityType.ProductBatchStoreEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ProductBatchStoreEntity to match the EntityType given to the base
			// constructor.
			return new ProductBatchStoreEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields, not defaults, supply this entity's values, so they must describe
			// ProductBatchStoreEntity.
			return new ProductBatchStoreEntity(fields);
		}
	}
}
namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Factory himself to produce ProductBatchTypeEntity objects.</summary>
	[Serializable]
	public class ProductBatchTypeEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProductBatchTypeEntityFactory():base("ProductBatchTypeEntity", EntityType.ProductBatchTypeEntity)
		{ }

		/// <summary>Creates a new entity of the requested type.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create()
		{
			// Must stay ProductBatchTypeEntity to match the EntityType given to the base
			// constructor.
			return new ProductBatchTypeEntity();
		}

		/// <summary>Creates a new entity of the requested type and initializes it with the values in the passed in fields object.</summary>
		/// <returns>Requested entity type</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object passed in must belong to ProductBatchTypeEntity, since the entity
			// is built on it.
			return new ProductBatchTypeEntity(fields);
		}
	}
}
