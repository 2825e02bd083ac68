using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ReturnDetailEntity</summary>
	[Serializable]
	public class ReturnDetailEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The name string and EntityType passed to the base must both name ReturnDetailEntity.
		/// Create() returns a new empty ReturnDetailEntity, and Create(fields) returns a new one
		/// built from the given fields, one instance per call.
		/// </summary>
		public ReturnDetailEntityFactory():base("ReturnDetailEntity", EntityType.ReturnDetailEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ReturnDetailEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ReturnDetailEntity(fields); return toReturn; }
	}
}
