using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ReceiveHeaderEntity</summary>
	[Serializable]
	public class ReceiveHeaderEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// Both base arguments, the name and the EntityType, must name ReceiveHeaderEntity, or they
		/// would describe different entities. Each Create call returns a fresh ReceiveHeaderEntity,
		/// either empty or built from the passed field set.
		/// </summary>
		public ReceiveHeaderEntityFactory():base("ReceiveHeaderEntity", EntityType.ReceiveHeaderEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ReceiveHeaderEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ReceiveHeaderEntity(fields); return toReturn; }
	}
}
