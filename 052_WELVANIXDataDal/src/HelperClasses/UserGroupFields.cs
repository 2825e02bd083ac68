namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity UserGroupEntity. </summary>
	public class UserGroupFields
	{
		/// <summary>Creates a new UserGroupEntity.UserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserGroupFieldIndex.UserName);}}
				
		/// <summary>Creates a new UserGroupEntity.GroupName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserGroupFieldIndex.GroupName);}}
	}
}
