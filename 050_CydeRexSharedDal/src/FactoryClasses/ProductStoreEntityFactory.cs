using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductStoreEntity</summary>
	[Serializable]
	public class ProductStoreEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// Both arguments to the base, the name and the EntityType, identify ProductStoreEntity and
		/// must be changed together. Create() yields an empty ProductStoreEntity, and
		/// Create(fields) yields a new one built from the given field set.
		/// </summary>
		public ProductStoreEntityFactory():base("ProductStoreEntity", EntityType.ProductStoreEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductStoreEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductStoreEntity(fields); return toReturn; }
	}
}
