using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ReceiveDetailEntity</summary>
	[Serializable]
	public class ReceiveDetailEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The entity name and EntityType given to the base must both refer to ReceiveDetailEntity.
		/// Create() returns an empty new ReceiveDetailEntity, while Create(fields) returns a new
		/// one built from the supplied fields.
		/// </summary>
		public ReceiveDetailEntityFactory():base("ReceiveDetailEntity", EntityType.ReceiveDetailEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ReceiveDetailEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ReceiveDetailEntity(fields); return toReturn; }
	}
}
