using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the SupplierProductEntity</summary>
	[Serializable]
	public class SupplierProductEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The name and EntityType passed to the base both identify SupplierProductEntity and have
		/// to stay aligned. Create() returns an empty new SupplierProductEntity, and Create(fields)
		/// builds one from the given field set.
		/// </summary>
		public SupplierProductEntityFactory():base("SupplierProductEntity", EntityType.SupplierProductEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new SupplierProductEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new SupplierProductEntity(fields); return toReturn; }
	}
}
