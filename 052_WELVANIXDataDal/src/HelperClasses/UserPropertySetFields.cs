namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity UserPropertySetEntity. </summary>
	public class UserPropertySetFields
	{
		/// <summary>Creates a new UserPropertySetEntity.LoginName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoginName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserPropertySetFieldIndex.LoginName);}}
				
		/// <summary>Creates a new UserPropertySetEntity.PropSetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PropSetName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserPropertySetFieldIndex.PropSetName);}}
				
		/// <summary>Creates a new UserPropertySetEntity.PropSetValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PropSetValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserPropertySetFieldIndex.PropSetValue);}}
	}
}
