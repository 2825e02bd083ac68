using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the WorkAreaChangeItemStoreEntity</summary>
	[Serializable]
	public class WorkAreaChangeItemStoreEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The name and EntityType given to the base must both name WorkAreaChangeItemStoreEntity,
		/// or they would describe different entities. Each Create call returns a fresh
		/// WorkAreaChangeItemStoreEntity, either empty or built from the supplied fields.
		/// </summary>
		public WorkAreaChangeItemStoreEntityFactory():base("WorkAreaChangeItemStoreEntity", EntityType.WorkAreaChangeItemStoreEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new WorkAreaChangeItemStoreEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new WorkAreaChangeItemStoreEntity(fields); return toReturn; }
	}
}
