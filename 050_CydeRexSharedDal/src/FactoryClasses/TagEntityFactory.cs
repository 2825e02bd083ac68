using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the TagEntity</summary>
	[Serializable]
	public class TagEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The name and EntityType handed to the base must both match TagEntity. Create() returns a
		/// new empty TagEntity, and Create(fields) returns a new one built from the passed fields,
		/// never a shared instance.
		/// </summary>
		public TagEntityFactory():base("TagEntity", EntityType.TagEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new TagEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new TagEntity(fields); return toReturn; }
	}
}
