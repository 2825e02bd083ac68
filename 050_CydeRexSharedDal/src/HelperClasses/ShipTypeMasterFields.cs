using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal;


namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ShipTypeMasterEntity</summary>
	public class ShipTypeMasterFields
	{
		/// <summary>Creates a new ShipTypeMasterEntity.ShipType field instance</summary>
		public static EntityField2 ShipType
		{
			// A new field object is built on every read, as for the other entities. Set an alias
			// on a local copy when this table appears more than once in a query.
			get { return EntityFieldFactory.Create(ShipTypeMasterFieldIndex.ShipType);}
		}

		/// <summary>Creates a new ShipTypeMasterEntity.LongName field instance</summary>
		public static EntityField2 LongName
		{
			get { return EntityFieldFactory.Create(ShipTypeMasterFieldIndex.LongName);}
		}

		/// <summary>Creates a new ShipTypeMasterEntity.Comments field instance</summary>
		public static EntityField2 Comments
		{
			get { return EntityFieldFactory.Create(ShipTypeMasterFieldIndex.Comments);}
		}
	}
}
