using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the UnitOfMeasureEntity</summary>
	[Serializable]
	public class UnitOfMeasureEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The entity name and EntityType sent to the base must both refer to UnitOfMeasureEntity.
		/// Each Create overload returns a new UnitOfMeasureEntity on every call, either empty or
		/// built from the given field set.
		/// </summary>
		public UnitOfMeasureEntityFactory():base("UnitOfMeasureEntity", EntityType.UnitOfMeasureEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new UnitOfMeasureEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new UnitOfMeasureEntity(fields); return toReturn; }
	}
}
