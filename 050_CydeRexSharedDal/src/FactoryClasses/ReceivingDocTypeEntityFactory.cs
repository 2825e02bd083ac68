using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ReceivingDocTypeEntity</summary>
	[Serializable]
	public class ReceivingDocTypeEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The string name and EntityType value passed to the base must both identify
		/// ReceivingDocTypeEntity. Both Create overloads return a new ReceivingDocTypeEntity on
		/// every call, one empty and the other built from the supplied fields.
		/// </summary>
		public ReceivingDocTypeEntityFactory():base("ReceivingDocTypeEntity", EntityType.ReceivingDocTypeEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ReceivingDocTypeEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ReceivingDocTypeEntity(fields); return toReturn; }
	}
}
