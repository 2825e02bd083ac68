using System;
using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Entity Factory for the ReportQueueEntity</summary>
	[Serializable]
	public class ReportQueueEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// The base is given the name and EntityType of ReportQueueEntity, and both must agree.
		/// Each Create overload returns a separate new ReportQueueEntity, either empty or built
		/// from the supplied fields.
		/// </summary>
		public ReportQueueEntityFactory():base("ReportQueueEntity", EntityType.ReportQueueEntity) {}

		/// <summary>Creates a new Entity instance</summary>
		public override IEntity2 Create() { IEntity2 toReturn = new ReportQueueEntity(); return toReturn; }
		/// <summary>Creates a new Entity instance using the passed in IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 object to use for initialization</param>
		public override IEntity2 Create(IEntityFields2 fields) { IEntity2 toReturn = new ReportQueueEntity(fields); return toReturn; }
	}
}
