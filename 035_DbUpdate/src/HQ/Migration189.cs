/*
 * Installs the objects the audit triggers read and write: a function that gives the audit level
 * from the session's context info, a helper that reads an integer system option, a table function
 * that splits context info into caller details, and the Audit table. Each function is dropped if
 * present before it is created. The option helper is created before fn_AuditInfo, which calls it.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    // Audit table and functions
    [MigrationExport(ModuleName = "HQ", Tag = "Audit table and functions")]
    class Migration189 : IMigration
    {
        public void Up(IDatabase db)
        {
            {
                string sql =
@"IF OBJECT_ID('fn_AuditEnabled', 'FN') is not null drop function fn_AuditEnabled";
                // CREATE FUNCTION must start its own batch, so the drop runs as its own Execute
                // call.
                db.Execute(sql);

                // Returns the first byte of CONTEXT_INFO() as the audit level. When context info
                // is unset, CONTEXT_INFO() is NULL, the comparison is not true, and the default
                // 0x01 is returned. A NULL first byte also falls back to 0x01.
                sql =
@"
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
";
                db.Execute(sql);
            }

            {
                string sql =
@"IF OBJECT_ID('fn_GetSystemOptionAsINT', 'FN') is not null drop function fn_GetSystemOptionAsINT";
                db.Execute(sql);

                // Can't use inline...returns @v : http://msdn.microsoft.com/en-us/library/ms191320(v=sql.100).aspx
                // “In addition, INLINE functions do not support user-defined default values for parameters."
                sql =
@"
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
";
                // Returns NULL when no row has the given option_name, because the SELECT
                // assignment then leaves @val unset. A non-numeric option_value makes CONVERT
                // raise an error.
                db.Execute(sql);
            }

            {
                string sql =
@"IF OBJECT_ID('fn_AuditInfo', 'TF') is not null drop function fn_AuditInfo";
                db.Execute(sql);

                // Cuts the 128-byte context info into fixed fields: byte 1 is the level, bytes
                // 2–16 the application user, 17–41 the application context, 42–63 the correlation
                // id and 64–128 the row description (64 + 65 − 1 = 128). Trailing spaces are
                // trimmed from every text field except the correlation id. Missing values become
                // '', and StoreId comes from the store_number option.
                sql =
@"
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
";
                db.Execute(sql);
            }

            {
                // Each audit row records one column of one changed row. Key1–Key5 identify that
                // row, ColName, NewVal and OldVal hold the change as text, and the remaining
                // columns copy the output of fn_AuditInfo.
                string sql = @"CREATE TABLE [dbo].[Audit]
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
)";

                db.Execute(sql);

                sql = "ALTER TABLE [dbo].[Audit] ADD CONSTRAINT [PK_Audit] PRIMARY KEY CLUSTERED  ([RowId])";
                db.Execute(sql);

                // Supports looking up the history of one entity by audit type and its keys. The
                // identity RowId is the clustered key, so new rows get increasing key values.
                sql = "CREATE NONCLUSTERED INDEX [IX_AuditType_Key1_Key2_Key3_Key4_Key5] ON [dbo].[Audit] ([AuditType], [Key1], [Key2], [Key3], [Key4], [Key5])";
                db.Execute(sql);
            }
        }
    }
}
