namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity UserEntity. </summary>
	public class UserFields
	{
		/// <summary>Creates a new UserEntity.UserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.UserName);}}
				
		/// <summary>Creates a new UserEntity.Password field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Password { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.Password);}}
				
		/// <summary>Creates a new UserEntity.IsDisabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDisabled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.IsDisabled);}}
				
		/// <summary>Creates a new UserEntity.EmailAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.EmailAddress);}}
				
		/// <summary>Creates a new UserEntity.IsSuperUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSuperUser { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.IsSuperUser);}}
				
		/// <summary>Creates a new UserEntity.FullName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FullName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.FullName);}}
				
		/// <summary>Creates a new UserEntity.Comments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.Comments);}}
				
		/// <summary>Creates a new UserEntity.PasswordChangeRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PasswordChangeRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.PasswordChangeRequired);}}
				
		/// <summary>Creates a new UserEntity.LastPasswordChangeDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastPasswordChangeDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(UserFieldIndex.LastPasswordChangeDate);}}
	}
}
