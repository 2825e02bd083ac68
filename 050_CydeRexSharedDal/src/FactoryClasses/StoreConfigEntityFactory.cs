using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the StoreConfigEntity</summary>
	[Serializable]
	public class StoreConfigEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The base receives the name and EntityType for StoreConfigEntity, and these must match.
		/// Create() returns an empty new StoreConfigEntity, and Create(fields) returns a new one
		/// built from the supplied fields.
		/// </summary>
		public StoreConfigEntityFactory():base("StoreConfigEntity", EntityType.StoreConfigEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new StoreConfigEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new StoreConfigEntity(fields); return toReturn; }
	}
}
