using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductXrefEntity</summary>
	[Serializable]
	public class ProductXrefEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The name string and EntityType passed here both identify ProductXrefEntity and have to
		/// stay aligned. Each Create overload returns a new ProductXrefEntity, empty or built from
		/// the given field set.
		/// </summary>
		public ProductXrefEntityFactory():base("ProductXrefEntity", EntityType.ProductXrefEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductXrefEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductXrefEntity(fields); return toReturn; }
	}
}
