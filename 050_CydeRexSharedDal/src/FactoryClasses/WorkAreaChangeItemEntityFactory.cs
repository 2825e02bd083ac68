using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the WorkAreaChangeItemEntity</summary>
	[Serializable]
	public class WorkAreaChangeItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The name string and EntityType passed to the base both identify WorkAreaChangeItemEntity
		/// and must change together. Both Create overloads return a new WorkAreaChangeItemEntity,
		/// one empty and one built from the passed field set.
		/// </summary>
		public WorkAreaChangeItemEntityFactory():base("WorkAreaChangeItemEntity", EntityType.WorkAreaChangeItemEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new WorkAreaChangeItemEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new WorkAreaChangeItemEntity(fields); return toReturn; }
	}
}
