using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the WorkAreaNewAllowanceEntity</summary>
	[Serializable]
	public class WorkAreaNewAllowanceEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// Both base arguments, the entity name and the EntityType, must refer to
		/// WorkAreaNewAllowanceEntity and stay aligned. Create() returns a new empty
		/// WorkAreaNewAllowanceEntity, and Create(fields) returns a new one built from the given
		/// fields.
		/// </summary>
		public WorkAreaNewAllowanceEntityFactory():base("WorkAreaNewAllowanceEntity", EntityType.WorkAreaNewAllowanceEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new WorkAreaNewAllowanceEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new WorkAreaNewAllowanceEntity(fields); return toReturn; }
	}
}
