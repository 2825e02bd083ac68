using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ShipTypeMasterEntity</summary>
	[Serializable]
	public class ShipTypeMasterEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// Both the name and the EntityType handed to the base identify ShipTypeMasterEntity and
		/// must change together. Each Create call builds a new ShipTypeMasterEntity, either empty
		/// or from the passed field set.
		/// </summary>
		public ShipTypeMasterEntityFactory():base("ShipTypeMasterEntity", EntityType.ShipTypeMasterEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ShipTypeMasterEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ShipTypeMasterEntity(fields); return toReturn; }
	}
}
