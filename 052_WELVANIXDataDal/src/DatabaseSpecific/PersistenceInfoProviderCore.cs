/*
 * Tells the LLBLGen Pro runtime how thirteen entities map onto SQL Server tables in the dbo
 * schema, and how each entity field maps onto a column with its type, size, nullability and
 * identity setting. The constructor runs Init. Init first passes the entity count and then calls
 * one initializer per entity. Each initializer declares the entity's table with its field count,
 * then adds one field mapping per field, with field indexes numbered from zero in declaration
 * order. All of this is stored through the inherited base-class methods.
 */
using System;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.DatabaseSpecific
{
	/// <summary>PersistenceInfo Provider implementation which holds the mappings of all entities.</summary>
	internal class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal PersistenceInfoProviderCore()
		{
			// Every mapping is registered here, so the provider is fully populated as soon as
			// construction returns; no other member of the class adds mappings.
			Init();
		}

		/// <summary>Method which initializes the internal datastructures</summary>
		private void Init()
		{
			// The argument 13 equals the number of per-entity initializer calls that follow.
			// Adding or removing an entity initializer means changing this count to match.
			this.InitClass(13);
			InitGroupEntityMappings();
			InitGroupPropertySetEntityMappings();
			InitGroupSecurityEntityMappings();
			InitKeySequenceEntityMappings();
			InitMessageLogEntityMappings();
			InitSecurableItemEntityMappings();
			InitSystemOptionEntityMappings();
			InitSystemPropertySetEntityMappings();
			InitUserEntityMappings();
			InitUserGroupEntityMappings();
			InitUserOptionEntityMappings();
			InitUserPropertySetEntityMappings();
			InitWelvanixExceptionLogEntityMappings();
		}

		/// <summary>Inits GroupEntity's mappings</summary>
		private void InitGroupEntityMappings()
		{
			// The arguments are, in order: the entity name, the catalog, the schema, the table
			// name and the number of fields. The field count must equal the number of field
			// mappings added for the entity, which is one here.
			this.AddElementMapping("GroupEntity", @"", @"dbo", "s3_group", 1);
			// The positional arguments are: entity, entity field, column, nullable flag, database
			// type, length, scale, precision, identity flag, identity retrieval expression, type
			// converter (none here), .NET type and field index. GroupName is a non-nullable
			// VarChar(50) string at index 0.
			this.AddElementFieldMapping("GroupEntity", "GroupName", "group_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 0);
		}

		/// <summary>Inits GroupPropertySetEntity's mappings</summary>
		private void InitGroupPropertySetEntityMappings()
		{
			this.AddElementMapping("GroupPropertySetEntity", @"", @"dbo", "s3_group_property_set", 3);
			this.AddElementFieldMapping("GroupPropertySetEntity", "GroupName", "group_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("GroupPropertySetEntity", "PropSetName", "prop_set_name", false, SqlDbType.VarChar, 100, 0, 0, false, "", null, typeof(System.String), 1);
			// An NText length of 1073741823 is 2^30 − 1, the largest ntext size SQL Server allows
			// in characters. The column is nullable, so a stored property set may have no value.
			this.AddElementFieldMapping("GroupPropertySetEntity", "PropSetValue", "prop_set_value", true, SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Inits GroupSecurityEntity's mappings</summary>
		private void InitGroupSecurityEntityMappings()
		{
			this.AddElementMapping("GroupSecurityEntity", @"", @"dbo", "s3_group_security", 2);
			this.AddElementFieldMapping("GroupSecurityEntity", "GroupName", "group_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("GroupSecurityEntity", "ModuleName", "module_name", false, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 1);
		}

		/// <summary>Inits KeySequenceEntity's mappings</summary>
		private void InitKeySequenceEntityMappings()
		{
			// The table and column names here use a different naming style from the other tables,
			// with no underscores. The column names match the field names exactly.
			this.AddElementMapping("KeySequenceEntity", @"", @"dbo", "s3KeySequence", 2);
			this.AddElementFieldMapping("KeySequenceEntity", "KeyType", "KeyType", false, SqlDbType.VarChar, 20, 0, 0, false, "", null, typeof(System.String), 0);
			// For Int, the precision is 10, the number of decimal digits in a 32-bit integer. The
			// column is nullable even though the mapped .NET type is Int32, so a row may carry no
			// next number.
			this.AddElementFieldMapping("KeySequenceEntity", "NextNumber", "NextNumber", true, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
		}

		/// <summary>Inits MessageLogEntity's mappings</summary>
		private void InitMessageLogEntityMappings()
		{
			this.AddElementMapping("MessageLogEntity", @"", @"dbo", "s3_message_log", 6);
			// The identity flag is true, so the database generates row_id. After an insert, the
			// runtime reads the new value back through the SCOPE_IDENTITY() expression rather than
			// from a sequence.
			this.AddElementFieldMapping("MessageLogEntity", "RowId", "row_id", false, SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			// A scale of 3 and precision of 23 describe SQL Server datetime: yyyy-mm-dd
			// hh:mm:ss.fff is 23 characters with 3 fractional-second digits. The column is not
			// nullable, so every log row needs a time.
			this.AddElementFieldMapping("MessageLogEntity", "LogTime", "log_time", false, SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 1);
			this.AddElementFieldMapping("MessageLogEntity", "Source", "source", false, SqlDbType.VarChar, 1024, 0, 0, false, "", null, typeof(System.String), 2);
			// Bit columns carry precision 1 and length 0. IsError is required here, unlike the
			// nullable Bit flags on other entities.
			this.AddElementFieldMapping("MessageLogEntity", "IsError", "is_error", false, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 3);
			this.AddElementFieldMapping("MessageLogEntity", "Message", "message", false, SqlDbType.VarChar, 1024, 0, 0, false, "", null, typeof(System.String), 4);
			// ExceptionText is the only nullable column in this table, and at 4096 it is four
			// times wider than source and message (1024 each).
			this.AddElementFieldMapping("MessageLogEntity", "ExceptionText", "exception_text", true, SqlDbType.VarChar, 4096, 0, 0, false, "", null, typeof(System.String), 5);
		}

		/// <summary>Inits SecurableItemEntity's mappings</summary>
		private void InitSecurableItemEntityMappings()
		{
			this.AddElementMapping("SecurableItemEntity", @"", @"dbo", "s3_securable_item", 3);
			this.AddElementFieldMapping("SecurableItemEntity", "ModuleName", "module_name", false, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("SecurableItemEntity", "ModuleCategory", "module_category", false, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("SecurableItemEntity", "ModuleDescription", "module_description", false, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Inits SystemOptionEntity's mappings</summary>
		private void InitSystemOptionEntityMappings()
		{
			this.AddElementMapping("SystemOptionEntity", @"", @"dbo", "s3_system_option", 3);
			this.AddElementFieldMapping("SystemOptionEntity", "OptionName", "option_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("SystemOptionEntity", "OptionValue", "option_value", false, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("SystemOptionEntity", "OptionCategory", "option_category", true, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Inits SystemPropertySetEntity's mappings</summary>
		private void InitSystemPropertySetEntityMappings()
		{
			this.AddElementMapping("SystemPropertySetEntity", @"", @"dbo", "s3_system_property_set", 2);
			this.AddElementFieldMapping("SystemPropertySetEntity", "PropSetName", "prop_set_name", false, SqlDbType.VarChar, 100, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("SystemPropertySetEntity", "PropSetValue", "prop_set_value", true, SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String), 1);
		}

		/// <summary>Inits UserEntity's mappings</summary>
		private void InitUserEntityMappings()
		{
			// Nine fields are declared, matching indexes 0 through 8 below. Only user_name is
			// non-nullable; every other user column may be null.
			this.AddElementMapping("UserEntity", @"", @"dbo", "s3_user", 9);
			this.AddElementFieldMapping("UserEntity", "UserName", "user_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("UserEntity", "Password", "password", true, SqlDbType.VarChar, 1024, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("UserEntity", "IsDisabled", "is_disabled", true, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 2);
			this.AddElementFieldMapping("UserEntity", "EmailAddress", "email_address", true, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("UserEntity", "IsSuperUser", "is_super_user", true, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 4);
			this.AddElementFieldMapping("UserEntity", "FullName", "full_name", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 5);
			// A Text length of 2147483647 is Int32.MaxValue (2^31 − 1), the largest size of the
			// SQL Server text type.
			this.AddElementFieldMapping("UserEntity", "Comments", "comments", true, SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("UserEntity", "PasswordChangeRequired", "password_change_required", true, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 7);
			// Like the log times, this uses datetime with scale 3 and precision 23, but it is
			// nullable, so a user may have no recorded change date.
			this.AddElementFieldMapping("UserEntity", "LastPasswordChangeDate", "last_password_change_date", true, SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 8);
		}

		/// <summary>Inits UserGroupEntity's mappings</summary>
		private void InitUserGroupEntityMappings()
		{
			// Both fields are non-nullable 50-character strings, the same width as the user_name
			// and group_name columns in the user and group tables.
			this.AddElementMapping("UserGroupEntity", @"", @"dbo", "s3_user_group", 2);
			this.AddElementFieldMapping("UserGroupEntity", "UserName", "user_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("UserGroupEntity", "GroupName", "group_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 1);
		}

		/// <summary>Inits UserOptionEntity's mappings</summary>
		private void InitUserOptionEntityMappings()
		{
			// The three columns are all non-nullable. Unlike the system option table, there is no
			// option_category column.
			this.AddElementMapping("UserOptionEntity", @"", @"dbo", "s3_user_option", 3);
			this.AddElementFieldMapping("UserOptionEntity", "UserName", "user_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("UserOptionEntity", "OptionName", "option_name", false, SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("UserOptionEntity", "OptionValue", "option_value", false, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Inits UserPropertySetEntity's mappings</summary>
		private void InitUserPropertySetEntityMappings()
		{
			this.AddElementMapping("UserPropertySetEntity", @"", @"dbo", "s3_user_property_set", 3);
			// login_name is declared as VarChar(25), half the 50-character width used for
			// user_name in the other user tables.
			this.AddElementFieldMapping("UserPropertySetEntity", "LoginName", "login_name", false, SqlDbType.VarChar, 25, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("UserPropertySetEntity", "PropSetName", "prop_set_name", false, SqlDbType.VarChar, 100, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("UserPropertySetEntity", "PropSetValue", "prop_set_value", true, SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Inits WelvanixExceptionLogEntity's mappings</summary>
		private void InitWelvanixExceptionLogEntityMappings()
		{
			// Twenty-six fields are declared, matching the field indexes 0 through 25 added below;
			// a new column needs both this count and a new index updated.
			this.AddElementMapping("WelvanixExceptionLogEntity", @"", @"dbo", "welvanix_exceptionLog", 26);
			// As with the message log, row_id is a database-generated identity read back through
			// SCOPE_IDENTITY().
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "RowId", "row_id", false, SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "LogTime", "log_time", false, SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 1);
			// Every column from here on is nullable, so only row_id and log_time must be set for a
			// row to be stored.
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExType", "inner_ex_type", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExMessage", "inner_ex_message", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExSource", "inner_ex_source", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExTargetSite", "inner_ex_target_site", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExType", "ex_type", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExMessage", "ex_message", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExSource", "ex_source", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExTargetSite", "ex_target_site", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "ApplicationDomain", "application_domain", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "AssemblyCodebase", "assembly_codebase", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "AssemblyVersion", "assembly_version", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "AppUserName", "app_user_name", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "OsUserName", "os_user_name", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "OsMachineName", "os_machine_name", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 15);
			// do_not_submit is a nullable Bit, so the mapped Boolean field may also be null when
			// no value was stored.
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "DoNotSubmit", "do_not_submit", true, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 16);
			// submit_time uses the same datetime shape as log_time (scale 3, precision 23), but it
			// is nullable.
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "SubmitTime", "submit_time", true, SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 17);
			// The long free-form columns (system info, stack traces, details, loaded assemblies
			// and screen capture) use the Text type at Int32.MaxValue length, not VarChar(255).
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "SysInfo", "sys_info", true, SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 18);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExStackTrace", "inner_ex_stack_trace", true, SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 19);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExDetails", "inner_ex_details", true, SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExStackTrace", "ex_stack_trace", true, SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExDetails", "ex_details", true, SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 22);
			// AssemblyBuildDate is stored as a VarChar(255) string, not as a datetime, so no date
			// conversion happens on read or write.
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "AssemblyBuildDate", "assembly_build_date", true, SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 23);
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "LoadedAssemblies", "loaded_assemblies", true, SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 24);
			// Index 25 is the last field, one less than the 26 declared in the table mapping
			// above.
			this.AddElementFieldMapping("WelvanixExceptionLogEntity", "ScreenCapture", "screen_capture", true, SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 25);
		}
	}
}
