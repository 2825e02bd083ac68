using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductTypeEntity</summary>
	[Serializable]
	public class ProductTypeEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The base receives the name and EntityType for ProductTypeEntity, and the two must agree
		/// with each other. Create() returns an empty new ProductTypeEntity, and Create(fields)
		/// builds one from the supplied fields.
		/// </summary>
		public ProductTypeEntityFactory():base("ProductTypeEntity", EntityType.ProductTypeEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductTypeEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductTypeEntity(fields); return toReturn; }
	}
}
