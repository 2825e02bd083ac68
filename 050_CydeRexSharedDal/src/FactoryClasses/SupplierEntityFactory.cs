using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the SupplierEntity</summary>
	[Serializable]
	public class SupplierEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The entity name and EntityType given to the base must both refer to SupplierEntity. Both
		/// Create overloads return a new SupplierEntity on every call, one empty and one built from
		/// the passed fields.
		/// </summary>
		public SupplierEntityFactory():base("SupplierEntity", EntityType.SupplierEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new SupplierEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new SupplierEntity(fields); return toReturn; }
	}
}
