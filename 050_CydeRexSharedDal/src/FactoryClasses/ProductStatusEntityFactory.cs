using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductStatusEntity</summary>
	[Serializable]
	public class ProductStatusEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The string name and the EntityType value sent to the base must both match
		/// ProductStatusEntity. Each call to either Create overload builds a separate new
		/// ProductStatusEntity, empty or from the supplied fields.
		/// </summary>
		public ProductStatusEntityFactory():base("ProductStatusEntity", EntityType.ProductStatusEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductStatusEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductStatusEntity(fields); return toReturn; }
	}
}
