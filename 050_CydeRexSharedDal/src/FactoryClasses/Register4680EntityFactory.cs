using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the Register4680Entity</summary>
	[Serializable]
	public class Register4680EntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The entity name and EntityType given to the base both refer to Register4680Entity and
		/// must be kept in step. Create() returns an empty new Register4680Entity, and
		/// Create(fields) builds one from the passed field set.
		/// </summary>
		public Register4680EntityFactory():base("Register4680Entity", EntityType.Register4680Entity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new Register4680Entity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new Register4680Entity(fields); return toReturn; }
	}
}
