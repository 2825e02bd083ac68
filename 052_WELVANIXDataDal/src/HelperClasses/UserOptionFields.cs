namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity UserOptionEntity. </summary>
	public class UserOptionFields
	{
		/// <summary>Creates a new UserOptionEntity.UserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserOptionFieldIndex.UserName);}}
				
		/// <summary>Creates a new UserOptionEntity.OptionName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OptionName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserOptionFieldIndex.OptionName);}}
				
		/// <summary>Creates a new UserOptionEntity.OptionValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OptionValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserOptionFieldIndex.OptionValue);}}
	}
}
