using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductMarkupEntity</summary>
	[Serializable]
	public class ProductMarkupEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The base constructor receives the entity name and its EntityType value, and the two must
		/// stay in step with ProductMarkupEntity. Create() gives a fresh empty ProductMarkupEntity,
		/// and Create(fields) builds one from the supplied field set.
		/// </summary>
		public ProductMarkupEntityFactory():base("ProductMarkupEntity", EntityType.ProductMarkupEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductMarkupEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductMarkupEntity(fields); return toReturn; }
	}
}
