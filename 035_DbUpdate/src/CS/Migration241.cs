/*
 * Installs audit support objects. These are a function that reads an audit on/off byte from the
 * session's CONTEXT_INFO, a helper that reads an integer system option, a table-valued function
 * that unpacks the rest of CONTEXT_INFO together with session details into one row, and the Audit
 * table with its keys. Each function is dropped before it is created, so those steps can run
 * again. The table and its indexes are created without any check, so they fail if Audit already
 * exists.
 */
using System;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Audit table and functions")]
    class Migration241 : IMigration
    {
        public void Up(IDatabase db)
        {
            #region fn_AuditEnabled function
            db.Execute(@"IF OBJECT_ID('fn_AuditEnabled', 'FN') is not null drop function fn_AuditEnabled");
            // Returns 0x01 unless CONTEXT_INFO holds something other than 0x00, in which case its
            // first byte is returned. A NULL CONTEXT_INFO makes the comparison unknown, so
            // auditing also defaults to on in that case.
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
            #endregion

            #region fn_GetSystemOptionAsINT function
            db.Execute(@"IF OBJECT_ID('fn_GetSystemOptionAsINT', 'FN') is not null drop function fn_GetSystemOptionAsINT");
            // Yields NULL when no row has the given name, and fails when option_value cannot be
            // converted to INT.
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
            #endregion

            #region fn_AuditInfo function
            db.Execute(@"IF OBJECT_ID('fn_AuditInfo', 'TF') is not null drop function fn_AuditInfo");
            // Expects CONTEXT_INFO laid out as byte 1 for the audit flag, bytes 2–16 for the app
            // user, 17–41 for the app context, 42–63 for the correlation id and 64–128 for the row
            // description. Text parts are right-trimmed, and NULL parts become empty strings.
            // StoreId is read from the store_number system option.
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
            #endregion

            #region Audit table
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

            db.Execute(@"ALTER TABLE [dbo].[Audit] ADD CONSTRAINT [PK_Audit] PRIMARY KEY CLUSTERED  ([RowId])");

            // RowId, an identity column, is the clustered key, so rows are ordered by insertion.
            // This index covers searches by AuditType followed by the leading key columns.
            db.Execute(@"CREATE NONCLUSTERED INDEX [IX_AuditType_Key1_Key2_Key3_Key4_Key5] ON [dbo].[Audit] ([AuditType], [Key1], [Key2], [Key3], [Key4], [Key5])");
            #endregion
        }
    }
}
