using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity SystemOptionEntity</summary>
	public class SystemOptionFields
	{
		/// <summary>Creates a new SystemOptionEntity.OptionName field instance</summary>
		public static EntityField2 OptionName
		{
			// Each read returns a new field object, so callers may alias or change it freely.
			get	{ return (EntityField2)EntityFieldFactory.Create(SystemOptionFieldIndex.OptionName);}
		}
		
		/// <summary>Creates a new SystemOptionEntity.OptionValue field instance</summary>
		public static EntityField2 OptionValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(SystemOptionFieldIndex.OptionValue);}
		}
		
		/// <summary>Creates a new SystemOptionEntity.OptionCategory field instance</summary>
		public static EntityField2 OptionCategory
		{
			// Each read builds a new field through the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(SystemOptionFieldIndex.OptionCategory);}
		}
	}
}
