/*
 * Builds the field metadata that the LLBLGen runtime uses for each of the thirteen entities in
 * this data layer: each field's name, .NET type, key and nullability flags, index in the entity's
 * field-index enum, and size limits. The constructor runs Init, which sizes the store, registers
 * each entity's fields through one Init...EntityInfos method, and then finalizes the structures
 * against the inheritance provider singleton. FieldInfoProviderSingleton creates the instance in a
 * static readonly field, so this registration runs once and later callers only query the finished
 * store. Changing a column means editing its AddElementFieldInfo call so that it stays in step
 * with the field-index enum and the table.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>FieldInfo provider core implementation. Singleton class.</summary>
	internal class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Internal, so only code in this assembly, such as FieldInfoProviderSingleton, creates it.
		/// All registration finishes inside the constructor, so an instance is complete as soon as
		/// it exists.
		/// </summary>
		internal FieldInfoProviderCore()
		{
			// Every registration happens inside Init, so none of this class's field info exists
			// before the constructor returns.
			Init();
		}

		/// <summary>Method which initializes the _fieldInfoObjects per entity</summary>
		private void Init()
		{
			// The argument matches the number of Init...EntityInfos calls below, which is 13.
			// Adding an entity means raising this number and adding its Init call, keeping the two
			// in step.
			InitClass(13);
			
			// Entities are registered one after another. Each field is tagged with its field-index
			// enum value cast to int, which ties the registration to that enum's numbering.
			InitWelvanixExceptionLogEntityInfos();
			InitGroupEntityInfos();
			InitGroupPropertySetEntityInfos();
			InitGroupSecurityEntityInfos();
			InitKeySequenceEntityInfos();
			InitMessageLogEntityInfos();
			InitSecurableItemEntityInfos();
			InitSystemOptionEntityInfos();
			InitSystemPropertySetEntityInfos();
			InitUserEntityInfos();
			InitUserGroupEntityInfos();
			InitUserOptionEntityInfos();
			InitUserPropertySetEntityInfos();
			
			// This call runs only after every entity has been added, because it builds the final
			// per-entity structures from everything registered before it. It uses the inheritance
			// provider singleton, whose instance is created on the first use of that singleton.
			ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}
		

		/// <summary>Inits WelvanixExceptionLogEntity's FieldInfo objects</summary>
		private void InitWelvanixExceptionLogEntityInfos()
		{
			// The arguments after the type are, in LLBLGen's order: primary key, foreign key,
			// read-only, nullable, field index, max length, scale and precision. RowId is the only
			// read-only field of this entity; it is a non-null Int32 primary key with precision
			// 10.
			AddElementFieldInfo("WelvanixExceptionLogEntity", "RowId", typeof(System.Int32), true, false, true, false, (int)WelvanixExceptionLogFieldIndex.RowId, 0, 0, 10);
			// DateTime fields in this file all use length 0, scale 3 and precision 23. LogTime is
			// not nullable, unlike SubmitTime further down.
			AddElementFieldInfo("WelvanixExceptionLogEntity", "LogTime", typeof(System.DateTime), false, false, false, false, (int)WelvanixExceptionLogFieldIndex.LogTime, 0, 3, 23);
			// String fields carry their max length, here 255, and leave scale and precision at 0.
			AddElementFieldInfo("WelvanixExceptionLogEntity", "InnerExType", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.InnerExType, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "InnerExMessage", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.InnerExMessage, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "InnerExSource", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.InnerExSource, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "InnerExTargetSite", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.InnerExTargetSite, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "ExType", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.ExType, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "ExMessage", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.ExMessage, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "ExSource", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.ExSource, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "ExTargetSite", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.ExTargetSite, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "ApplicationDomain", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.ApplicationDomain, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "AssemblyCodebase", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.AssemblyCodebase, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "AssemblyVersion", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.AssemblyVersion, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "AppUserName", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.AppUserName, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "OsUserName", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.OsUserName, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "OsMachineName", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.OsMachineName, 255, 0, 0);
			// Boolean fields use length 0 and precision 1.
			AddElementFieldInfo("WelvanixExceptionLogEntity", "DoNotSubmit", typeof(System.Boolean), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.DoNotSubmit, 0, 0, 1);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "SubmitTime", typeof(System.DateTime), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.SubmitTime, 0, 3, 23);
			// 2147483647 is Int32.MaxValue. It is the length given to SysInfo, the stack-trace and
			// detail fields, LoadedAssemblies and ScreenCapture.
			AddElementFieldInfo("WelvanixExceptionLogEntity", "SysInfo", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.SysInfo, 2147483647, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "InnerExStackTrace", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.InnerExStackTrace, 2147483647, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "InnerExDetails", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.InnerExDetails, 2147483647, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "ExStackTrace", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.ExStackTrace, 2147483647, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "ExDetails", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.ExDetails, 2147483647, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "AssemblyBuildDate", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.AssemblyBuildDate, 255, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "LoadedAssemblies", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.LoadedAssemblies, 2147483647, 0, 0);
			AddElementFieldInfo("WelvanixExceptionLogEntity", "ScreenCapture", typeof(System.String), false, false, false, true, (int)WelvanixExceptionLogFieldIndex.ScreenCapture, 2147483647, 0, 0);
		}

		/// <summary>Inits GroupEntity's FieldInfo objects</summary>
		private void InitGroupEntityInfos()
		{
			// Group has a single field, its 50-length GroupName key. The relation classes pair
			// this field with GroupName in GroupPropertySet, GroupSecurity and UserGroup.
			AddElementFieldInfo("GroupEntity", "GroupName", typeof(System.String), true, false, false, false, (int)GroupFieldIndex.GroupName, 50, 0, 0);
		}

		/// <summary>Inits GroupPropertySetEntity's FieldInfo objects</summary>
		private void InitGroupPropertySetEntityInfos()
		{
			// GroupName is flagged as both primary key and foreign key. It is one part of a
			// composite key with PropSetName, and GroupPropertySetRelations links it to
			// Group.GroupName; its length of 50 matches Group's.
			AddElementFieldInfo("GroupPropertySetEntity", "GroupName", typeof(System.String), true, true, false, false, (int)GroupPropertySetFieldIndex.GroupName, 50, 0, 0);
			AddElementFieldInfo("GroupPropertySetEntity", "PropSetName", typeof(System.String), true, false, false, false, (int)GroupPropertySetFieldIndex.PropSetName, 100, 0, 0);
			// PropSetValue uses a max length of 1073741823 rather than Int32.MaxValue, as do the
			// other two PropSetValue fields in this file.
			AddElementFieldInfo("GroupPropertySetEntity", "PropSetValue", typeof(System.String), false, false, false, true, (int)GroupPropertySetFieldIndex.PropSetValue, 1073741823, 0, 0);
		}

		/// <summary>Inits GroupSecurityEntity's FieldInfo objects</summary>
		private void InitGroupSecurityEntityInfos()
		{
			// This follows the same composite-key pattern as GroupPropertySet: GroupName is both
			// key and foreign key, and ModuleName is the other key part.
			AddElementFieldInfo("GroupSecurityEntity", "GroupName", typeof(System.String), true, true, false, false, (int)GroupSecurityFieldIndex.GroupName, 50, 0, 0);
			AddElementFieldInfo("GroupSecurityEntity", "ModuleName", typeof(System.String), true, false, false, false, (int)GroupSecurityFieldIndex.ModuleName, 255, 0, 0);
		}

		/// <summary>Inits KeySequenceEntity's FieldInfo objects</summary>
		private void InitKeySequenceEntityInfos()
		{
			AddElementFieldInfo("KeySequenceEntity", "KeyType", typeof(System.String), true, false, false, false, (int)KeySequenceFieldIndex.KeyType, 20, 0, 0);
			// NextNumber is a nullable Int32 and the only non-key field of this entity, which is
			// keyed by the 20-length KeyType.
			AddElementFieldInfo("KeySequenceEntity", "NextNumber", typeof(System.Int32), false, false, false, true, (int)KeySequenceFieldIndex.NextNumber, 0, 0, 10);
		}

		/// <summary>Inits MessageLogEntity's FieldInfo objects</summary>
		private void InitMessageLogEntityInfos()
		{
			// MessageLog repeats WelvanixExceptionLog's RowId and LogTime definitions: a read-only
			// Int32 key and a non-null DateTime.
			AddElementFieldInfo("MessageLogEntity", "RowId", typeof(System.Int32), true, false, true, false, (int)MessageLogFieldIndex.RowId, 0, 0, 10);
			AddElementFieldInfo("MessageLogEntity", "LogTime", typeof(System.DateTime), false, false, false, false, (int)MessageLogFieldIndex.LogTime, 0, 3, 23);
			// Source and Message are non-null strings of length 1024, while ExceptionText below is
			// nullable with length 4096.
			AddElementFieldInfo("MessageLogEntity", "Source", typeof(System.String), false, false, false, false, (int)MessageLogFieldIndex.Source, 1024, 0, 0);
			AddElementFieldInfo("MessageLogEntity", "IsError", typeof(System.Boolean), false, false, false, false, (int)MessageLogFieldIndex.IsError, 0, 0, 1);
			AddElementFieldInfo("MessageLogEntity", "Message", typeof(System.String), false, false, false, false, (int)MessageLogFieldIndex.Message, 1024, 0, 0);
			AddElementFieldInfo("MessageLogEntity", "ExceptionText", typeof(System.String), false, false, false, true, (int)MessageLogFieldIndex.ExceptionText, 4096, 0, 0);
		}

		/// <summary>Inits SecurableItemEntity's FieldInfo objects</summary>
		private void InitSecurableItemEntityInfos()
		{
			// ModuleName and ModuleCategory together form the primary key, and ModuleDescription
			// is required.
			AddElementFieldInfo("SecurableItemEntity", "ModuleName", typeof(System.String), true, false, false, false, (int)SecurableItemFieldIndex.ModuleName, 255, 0, 0);
			AddElementFieldInfo("SecurableItemEntity", "ModuleCategory", typeof(System.String), true, false, false, false, (int)SecurableItemFieldIndex.ModuleCategory, 255, 0, 0);
			AddElementFieldInfo("SecurableItemEntity", "ModuleDescription", typeof(System.String), false, false, false, false, (int)SecurableItemFieldIndex.ModuleDescription, 255, 0, 0);
		}

		/// <summary>Inits SystemOptionEntity's FieldInfo objects</summary>
		private void InitSystemOptionEntityInfos()
		{
			// OptionName alone is the key. OptionValue is required and OptionCategory is nullable.
			AddElementFieldInfo("SystemOptionEntity", "OptionName", typeof(System.String), true, false, false, false, (int)SystemOptionFieldIndex.OptionName, 50, 0, 0);
			AddElementFieldInfo("SystemOptionEntity", "OptionValue", typeof(System.String), false, false, false, false, (int)SystemOptionFieldIndex.OptionValue, 255, 0, 0);
			AddElementFieldInfo("SystemOptionEntity", "OptionCategory", typeof(System.String), false, false, false, true, (int)SystemOptionFieldIndex.OptionCategory, 50, 0, 0);
		}

		/// <summary>Inits SystemPropertySetEntity's FieldInfo objects</summary>
		private void InitSystemPropertySetEntityInfos()
		{
			AddElementFieldInfo("SystemPropertySetEntity", "PropSetName", typeof(System.String), true, false, false, false, (int)SystemPropertySetFieldIndex.PropSetName, 100, 0, 0);
			AddElementFieldInfo("SystemPropertySetEntity", "PropSetValue", typeof(System.String), false, false, false, true, (int)SystemPropertySetFieldIndex.PropSetValue, 1073741823, 0, 0);
		}

		/// <summary>Inits UserEntity's FieldInfo objects</summary>
		private void InitUserEntityInfos()
		{
			// UserName is the 50-length key that UserGroup and UserOption repeat as a key part
			// flagged as a foreign key.
			AddElementFieldInfo("UserEntity", "UserName", typeof(System.String), true, false, false, false, (int)UserFieldIndex.UserName, 50, 0, 0);
			// Password allows 1024 characters and null, like every non-key User field registered
			// here.
			AddElementFieldInfo("UserEntity", "Password", typeof(System.String), false, false, false, true, (int)UserFieldIndex.Password, 1024, 0, 0);
			AddElementFieldInfo("UserEntity", "IsDisabled", typeof(System.Boolean), false, false, false, true, (int)UserFieldIndex.IsDisabled, 0, 0, 1);
			AddElementFieldInfo("UserEntity", "EmailAddress", typeof(System.String), false, false, false, true, (int)UserFieldIndex.EmailAddress, 50, 0, 0);
			AddElementFieldInfo("UserEntity", "IsSuperUser", typeof(System.Boolean), false, false, false, true, (int)UserFieldIndex.IsSuperUser, 0, 0, 1);
			AddElementFieldInfo("UserEntity", "FullName", typeof(System.String), false, false, false, true, (int)UserFieldIndex.FullName, 255, 0, 0);
			AddElementFieldInfo("UserEntity", "Comments", typeof(System.String), false, false, false, true, (int)UserFieldIndex.Comments, 2147483647, 0, 0);
			AddElementFieldInfo("UserEntity", "PasswordChangeRequired", typeof(System.Boolean), false, false, false, true, (int)UserFieldIndex.PasswordChangeRequired, 0, 0, 1);
			AddElementFieldInfo("UserEntity", "LastPasswordChangeDate", typeof(System.DateTime), false, false, false, true, (int)UserFieldIndex.LastPasswordChangeDate, 0, 3, 23);
		}

		/// <summary>Inits UserGroupEntity's FieldInfo objects</summary>
		private void InitUserGroupEntityInfos()
		{
			// Both fields are primary and foreign keys, so a row holds only the pairing of a user
			// and a group. UserGroupRelations builds the matching many-to-one links to User and
			// Group.
			AddElementFieldInfo("UserGroupEntity", "UserName", typeof(System.String), true, true, false, false, (int)UserGroupFieldIndex.UserName, 50, 0, 0);
			AddElementFieldInfo("UserGroupEntity", "GroupName", typeof(System.String), true, true, false, false, (int)UserGroupFieldIndex.GroupName, 50, 0, 0);
		}

		/// <summary>Inits UserOptionEntity's FieldInfo objects</summary>
		private void InitUserOptionEntityInfos()
		{
			// UserName is both key and foreign key, while OptionName is a key only, so each option
			// name can appear once per user.
			AddElementFieldInfo("UserOptionEntity", "UserName", typeof(System.String), true, true, false, false, (int)UserOptionFieldIndex.UserName, 50, 0, 0);
			AddElementFieldInfo("UserOptionEntity", "OptionName", typeof(System.String), true, false, false, false, (int)UserOptionFieldIndex.OptionName, 50, 0, 0);
			AddElementFieldInfo("UserOptionEntity", "OptionValue", typeof(System.String), false, false, false, false, (int)UserOptionFieldIndex.OptionValue, 255, 0, 0);
		}

		/// <summary>Inits UserPropertySetEntity's FieldInfo objects</summary>
		private void InitUserPropertySetEntityInfos()
		{
			// LoginName is a key part of length 25 and is not flagged as a foreign key, unlike the
			// UserName fields of UserGroup and UserOption.
			AddElementFieldInfo("UserPropertySetEntity", "LoginName", typeof(System.String), true, false, false, false, (int)UserPropertySetFieldIndex.LoginName, 25, 0, 0);
			AddElementFieldInfo("UserPropertySetEntity", "PropSetName", typeof(System.String), true, false, false, false, (int)UserPropertySetFieldIndex.PropSetName, 100, 0, 0);
			AddElementFieldInfo("UserPropertySetEntity", "PropSetValue", typeof(System.String), false, false, false, true, (int)UserPropertySetFieldIndex.PropSetValue, 1073741823, 0, 0);
		}
	}
}
