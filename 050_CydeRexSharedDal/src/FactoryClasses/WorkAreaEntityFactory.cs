using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the WorkAreaEntity</summary>
	[Serializable]
	public class WorkAreaEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The base is given the name and EntityType of WorkAreaEntity, and both must agree.
		/// Create() returns an empty new WorkAreaEntity, while Create(fields) builds a new one from
		/// the supplied fields.
		/// </summary>
		public WorkAreaEntityFactory():base("WorkAreaEntity", EntityType.WorkAreaEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new WorkAreaEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new WorkAreaEntity(fields); return toReturn; }
	}
}
