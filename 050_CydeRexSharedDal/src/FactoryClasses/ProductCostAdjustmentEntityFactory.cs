using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductCostAdjustmentEntity</summary>
	[Serializable]
	public class ProductCostAdjustmentEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The name string and EntityType passed to the base must both name
		/// ProductCostAdjustmentEntity, because they identify which entity this factory builds.
		/// Both Create overloads always return a new ProductCostAdjustmentEntity, one empty and one
		/// built from the given fields.
		/// </summary>
		public ProductCostAdjustmentEntityFactory():base("ProductCostAdjustmentEntity", EntityType.ProductCostAdjustmentEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductCostAdjustmentEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductCostAdjustmentEntity(fields); return toReturn; }
	}
}
