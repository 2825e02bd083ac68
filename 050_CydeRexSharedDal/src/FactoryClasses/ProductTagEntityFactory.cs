using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductTagEntity</summary>
	[Serializable]
	public class ProductTagEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The entity name and EntityType handed to the base must both name ProductTagEntity. Every
		/// Create call returns a new ProductTagEntity, either empty or built from the passed
		/// fields, never a shared instance.
		/// </summary>
		public ProductTagEntityFactory():base("ProductTagEntity", EntityType.ProductTagEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductTagEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductTagEntity(fields); return toReturn; }
	}
}
