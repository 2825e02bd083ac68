using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ChargeTypeEntity</summary>
	public class ChargeTypeFields
	{
		/// <summary>Creates a new ChargeTypeEntity.ChargeType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChargeType
		{
			// The property name matches the class-level entity name, so it is referred to as
			// ChargeTypeFields.ChargeType.
			get { return EntityFieldFactory.Create(ChargeTypeFieldIndex.ChargeType);}
		}

		/// <summary>Creates a new ChargeTypeEntity.ChargeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChargeDescription
		{
			get { return EntityFieldFactory.Create(ChargeTypeFieldIndex.ChargeDescription);}
		}
	}
}
