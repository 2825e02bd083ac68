using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the SupplierScheduleEntity</summary>
	[Serializable]
	public class SupplierScheduleEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// Both base arguments, the string name and the EntityType, must name
		/// SupplierScheduleEntity or they would disagree. Each Create call returns a fresh
		/// SupplierScheduleEntity, either empty or built from the supplied fields.
		/// </summary>
		public SupplierScheduleEntityFactory():base("SupplierScheduleEntity", EntityType.SupplierScheduleEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new SupplierScheduleEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new SupplierScheduleEntity(fields); return toReturn; }
	}
}
