using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the WorkAreaNewItemEntity</summary>
	[Serializable]
	public class WorkAreaNewItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The base receives the name and EntityType for WorkAreaNewItemEntity, and the two must
		/// match. Each Create overload returns a separate new WorkAreaNewItemEntity on every call,
		/// either empty or built from the passed fields.
		/// </summary>
		public WorkAreaNewItemEntityFactory():base("WorkAreaNewItemEntity", EntityType.WorkAreaNewItemEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new WorkAreaNewItemEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new WorkAreaNewItemEntity(fields); return toReturn; }
	}
}
