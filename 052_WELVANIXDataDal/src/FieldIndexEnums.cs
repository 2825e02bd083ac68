using System;

namespace WELVANIX.Data.Dal
{
	/// <summary>Enum definition for the field index elements found in the GroupEntity Element Collection.</summary>
	public enum GroupFieldIndex
	{
		/// <summary>Member representing field GroupName</summary>
		GroupName = 0,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 1,
	}
	
	/// <summary>Enum definition for the field index elements found in the GroupPropertySetEntity Element Collection.</summary>
	public enum GroupPropertySetFieldIndex
	{
		/// <summary>Member representing field GroupName</summary>
		GroupName = 0,
		/// <summary>Member representing field PropSetName</summary>
		PropSetName = 1,
		/// <summary>Member representing field PropSetValue</summary>
		PropSetValue = 2,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 3,
	}
	
	/// <summary>Enum definition for the field index elements found in the GroupSecurityEntity Element Collection.</summary>
	public enum GroupSecurityFieldIndex
	{
		/// <summary>Member representing field GroupName</summary>
		GroupName = 0,
		/// <summary>Member representing field ModuleName</summary>
		ModuleName = 1,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 2,
	}
	
	/// <summary>Enum definition for the field index elements found in the UserEntity Element Collection.</summary>
	public enum UserFieldIndex
	{
		/// <summary>Member representing field UserName</summary>
		UserName = 0,
		/// <summary>Member representing field Password</summary>
		Password = 1,
		/// <summary>Member representing field IsDisabled</summary>
		IsDisabled = 2,
		/// <summary>Member representing field EmailAddress</summary>
		EmailAddress = 3,
		/// <summary>Member representing field IsSuperUser</summary>
		IsSuperUser = 4,
		/// <summary>Member representing field FullName</summary>
		FullName = 5,
		/// <summary>Member representing field Comments</summary>
		Comments = 6,
		/// <summary>Member representing field PasswordChangeRequired</summary>
		PasswordChangeRequired = 7,
		/// <summary>Member representing field LastPasswordChangeDate</summary>
		LastPasswordChangeDate = 8,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 9,
	}
	
	/// <summary>Enum definition for the field index elements found in the UserGroupEntity Element Collection.</summary>
	public enum UserGroupFieldIndex
	{
		/// <summary>Member representing field UserName</summary>
		UserName = 0,
		/// <summary>Member representing field GroupName</summary>
		GroupName = 1,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 2,
	}
	
	/// <summary>Enum definition for the field index elements found in the UserOptionEntity Element Collection.</summary>
	public enum UserOptionFieldIndex
	{
		/// <summary>Member representing field UserName</summary>
		UserName = 0,
		/// <summary>Member representing field OptionName</summary>
		OptionName = 1,
		/// <summary>Member representing field OptionValue</summary>
		OptionValue = 2,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 3,
	}
	
	/// <summary>Enum definition for the field index elements found in the UserPropertySetEntity Element Collection.</summary>
	public enum UserPropertySetFieldIndex
	{
		/// <summary>Member representing field LoginName</summary>
		LoginName = 0,
		/// <summary>Member representing field PropSetName</summary>
		PropSetName = 1,
		/// <summary>Member representing field PropSetValue</summary>
		PropSetValue = 2,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 3,
	}
	
	/// <summary>Enum definition for the field index elements found in the WelvanixExceptionLogEntity Element Collection.</summary>
	public enum WelvanixExceptionLogFieldIndex
	{
		/// <summary>Member representing field RowId</summary>
		RowId = 0,
		/// <summary>Member representing field LogTime</summary>
		LogTime = 1,
		/// <summary>Member representing field InnerExType</summary>
		InnerExType = 2,
		/// <summary>Member representing field InnerExMessage</summary>
		InnerExMessage = 3,
		/// <summary>Member representing field InnerExSource</summary>
		InnerExSource = 4,
		/// <summary>Member representing field InnerExTargetSite</summary>
		InnerExTargetSite = 5,
		/// <summary>Member representing field ExType</summary>
		ExType = 6,
		/// <summary>Member representing field ExMessage</summary>
		ExMessage = 7,
		/// <summary>Member representing field ExSource</summary>
		ExSource = 8,
		/// <summary>Member representing field ExTargetSite</summary>
		ExTargetSite = 9,
		/// <summary>Member representing field ApplicationDomain</summary>
		ApplicationDomain = 10,
		/// <summary>Member representing field AssemblyCodebase</summary>
		AssemblyCodebase = 11,
		/// <summary>Member representing field AssemblyVersion</summary>
		AssemblyVersion = 12,
		/// <summary>Member representing field AppUserName</summary>
		AppUserName = 13,
		/// <summary>Member representing field OsUserName</summary>
		OsUserName = 14,
		/// <summary>Member representing field OsMachineName</summary>
		OsMachineName = 15,
		/// <summary>Member representing field DoNotSubmit</summary>
		DoNotSubmit = 16,
		/// <summary>Member representing field SubmitTime</summary>
		SubmitTime = 17,
		/// <summary>Member representing field SysInfo</summary>
		SysInfo = 18,
		/// <summary>Member representing field InnerExStackTrace</summary>
		InnerExStackTrace = 19,
		/// <summary>Member representing field InnerExDetails</summary>
		InnerExDetails = 20,
		/// <summary>Member representing field ExStackTrace</summary>
		ExStackTrace = 21,
		/// <summary>Member representing field ExDetails</summary>
		ExDetails = 22,
		/// <summary>Member representing field AssemblyBuildDate</summary>
		AssemblyBuildDate = 23,
		/// <summary>Member representing field LoadedAssemblies</summary>
		LoadedAssemblies = 24,
		/// <summary>Member representing field ScreenCapture</summary>
		ScreenCapture = 25,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 26,
	}
	
	/// <summary>Enum definition for the field index elements found in the KeySequenceEntity Element Collection.</summary>
	public enum KeySequenceFieldIndex
	{
		/// <summary>Member representing field KeyType</summary>
		KeyType = 0,
		/// <summary>Member representing field NextNumber</summary>
		NextNumber = 1,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 2,
	}
	
	/// <summary>Enum definition for the field index elements found in the MessageLogEntity Element Collection.</summary>
	public enum MessageLogFieldIndex
	{
		/// <summary>Member representing field RowId</summary>
		RowId = 0,
		/// <summary>Member representing field LogTime</summary>
		LogTime = 1,
		/// <summary>Member representing field Source</summary>
		Source = 2,
		/// <summary>Member representing field IsError</summary>
		IsError = 3,
		/// <summary>Member representing field Message</summary>
		Message = 4,
		/// <summary>Member representing field ExceptionText</summary>
		ExceptionText = 5,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 6,
	}
	
	/// <summary>Enum definition for the field index elements found in the SecurableItemEntity Element Collection.</summary>
	public enum SecurableItemFieldIndex
	{
		/// <summary>Member representing field ModuleName</summary>
		ModuleName = 0,
		/// <summary>Member representing field ModuleCategory</summary>
		ModuleCategory = 1,
		/// <summary>Member representing field ModuleDescription</summary>
		ModuleDescription = 2,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 3,
	}
	
	/// <summary>Enum definition for the field index elements found in the SystemOptionEntity Element Collection.</summary>
	public enum SystemOptionFieldIndex
	{
		/// <summary>Member representing field OptionName</summary>
		OptionName = 0,
		/// <summary>Member representing field OptionValue</summary>
		OptionValue = 1,
		/// <summary>Member representing field OptionCategory</summary>
		OptionCategory = 2,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 3,
	}
	
	/// <summary>Enum definition for the field index elements found in the SystemPropertySetEntity Element Collection.</summary>
	public enum SystemPropertySetFieldIndex
	{
		/// <summary>Member representing field PropSetName</summary>
		PropSetName = 0,
		/// <summary>Member representing field PropSetValue</summary>
		PropSetValue = 1,
		/// <summary>Counter member providing the amount of enum elements defined in this enum. Used for array allocations etc.</summary>
		AmountOfFields = 2,
	}
}
