using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ProductPriceEntity</summary>
	[Serializable]
	public class ProductPriceEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The name and EntityType given to the base both identify ProductPriceEntity; renaming one
		/// without the other would make them disagree. Each Create overload returns a new
		/// ProductPriceEntity, either empty or built from the passed fields.
		/// </summary>
		public ProductPriceEntityFactory():base("ProductPriceEntity", EntityType.ProductPriceEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ProductPriceEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ProductPriceEntity(fields); return toReturn; }
	}
}
