/*
 * Sets up what the audit triggers rely on: a scalar function that reads an audit level from the
 * first byte of the session's context info, a scalar function that reads an integer system option,
 * a table-valued function that unpacks the rest of the context info into one row of session
 * details, and the Audit table where those details land. Each function is dropped if present and
 * then recreated. The option reader is created before the session-details function, which calls
 * it.
 */
using System;
using MigSharp;

namespace DbUpdate.SS  
{
	// Generates Audit table and functions

	[MigrationExport(ModuleName = "SS", Tag="Audit table and functions")]
	class Migration331 : IMigration
	{
		public void Up(IDatabase db)
		{
			// Dropping first lets the CREATE that follows run even when the function already
			// exists.
			db.Execute("IF OBJECT_ID('fn_AuditEnabled', 'FN') is not null drop function fn_AuditEnabled");
			// Returns 0x01 when context info is null or compares equal to 0x00, and otherwise
			// returns its first byte. A session that stores 0x02 or 0x03 there therefore switches
			// the triggers to those audit levels.
			db.Execute(@"
CREATE FUNCTION [dbo].[fn_AuditEnabled]()
RETURNS binary(1) 

AS
BEGIN

DECLARE @ci BINARY(128)
SET @ci = CONTEXT_INFO()

DECLARE @auditMode binary(1) = 0x01
IF @ci <> 0x00 BEGIN
	SET @auditMode = ISNULL(CAST(SUBSTRING(@ci, 1, 1) AS binary(1)), 0x01)
END

RETURN @auditMode

END
");
			db.Execute("IF OBJECT_ID('fn_GetSystemOptionAsINT', 'FN') is not null drop function fn_GetSystemOptionAsINT");
			// Yields NULL when no row has the given name, and a non-numeric option_value makes the
			// CONVERT raise an error.
			db.Execute(@"
CREATE FUNCTION [dbo].[fn_GetSystemOptionAsINT](@optionName VARCHAR(50))
	RETURNS INT AS
BEGIN

DECLARE @val INT
SELECT 
	@val = CONVERT(INT, option_value) 
FROM 
	s3_system_option 
WHERE 
	option_name = @optionName
RETURN @val
END
");
			db.Execute("IF OBJECT_ID('fn_AuditInfo', 'TF') is not null drop function fn_AuditInfo");
			// Reads this byte layout: 1 is the level, 2–16 the app user, 17–41 the app context,
			// 42–63 the correlation id and 64–128 the row description. Text parts are
			// right-trimmed except the correlation id, and missing parts become empty strings. It
			// returns exactly one row, so a cross join with a trigger's inserted or deleted set
			// keeps one row per affected record.
			db.Execute(@"
CREATE FUNCTION [dbo].[fn_AuditInfo] ()
RETURNS @t TABLE
(
	AppName varchar(255),
	AppContext varchar(255),
	AppUser varchar(255),
	CorrID varchar(22),
	DbUser varchar(255),
	HostName varchar(255),
	RowDescr varchar(255),
	StoreId int
)
AS 
BEGIN

declare @auditEnabled binary(1)
declare @appUser varchar(15)
declare @appContext varchar(25)
declare @corrId varchar(22)
declare @rowDescr varchar(65)
declare @storeId int

declare @ci binary(128) = context_info()
set @auditEnabled = cast(substring(@ci, 1, 1) as binary(1))
set @appUser = rtrim(cast(substring(@ci, 2, 15) as varchar(15)))
set @appContext = rtrim(cast(substring(@ci, 17, 25) as varchar(25)))
set @corrId = cast(substring(@ci, 42, 22) as varchar(22))
set @rowDescr = rtrim(cast(substring(@ci, 64, 65) as varchar(65)))

insert into @t values 
(
	ISNULL(APP_NAME(),'')
	,ISNULL(@appContext,'')
	,ISNULL(@appUser,'')
	,ISNULL(@corrId,'')
	,ISNULL(SYSTEM_USER,'')
	,ISNULL(HOST_NAME(),'')
	,ISNULL(@rowDescr,'')
	,dbo.fn_GetSystemOptionAsINT('store_number')
)
return

END
");
			// Triggers insert with SELECT and no column list, so this column order, without the
			// identity RowId, must match their select lists. StoreId is NOT NULL, so audit inserts
			// need a store_number system option to exist.
			db.Execute(@"CREATE TABLE [dbo].[Audit]
(
[UtcTmsp] [datetime2] NOT NULL,
[AuditType] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AuditAction] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[Key1] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key2] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key3] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key4] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key5] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[ColName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[NewVal] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[OldVal] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppContext] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppUser] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[CorrId] [varchar] (22) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[DbUser] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[HostName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[RowDescr] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[StoreId] [int] NOT NULL,
[RowId] [bigint] NOT NULL IDENTITY(1, 1)
)");
			// RowId is an identity, so the clustered key follows insertion order.
			db.Execute("ALTER TABLE [dbo].[Audit] ADD CONSTRAINT [PK_Audit] PRIMARY KEY CLUSTERED  ([RowId])");
			// Serves lookups of one audited record's history by its type and keys.
			db.Execute("CREATE NONCLUSTERED INDEX [IX_AuditType_Key1_Key2_Key3_Key4_Key5] ON [dbo].[Audit] ([AuditType], [Key1], [Key2], [Key3], [Key4], [Key5])");

		}
	}
}
