using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductSignEntity</summary>
	[Serializable]
	public class ProductSignEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The base is told the entity name and EntityType, and both must refer to
		/// ProductSignEntity. Create() returns an empty new ProductSignEntity, and Create(fields)
		/// returns a new one built from the given fields.
		/// </summary>
		public ProductSignEntityFactory():base("ProductSignEntity", EntityType.ProductSignEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductSignEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductSignEntity(fields); return toReturn; }
	}
}
