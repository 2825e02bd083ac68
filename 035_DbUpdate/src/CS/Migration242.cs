/*
 * Replaces the three SQL audit helpers that read the session's CONTEXT_INFO. fn_AuditEnabled reads
 * the mode from the first byte. fn_GetAuditMode keeps the older 0-or-1 answer for callers such as
 * the ProductTag triggers. fn_GetContextInfo uses fn_AuditEnabled to pick which byte layout to
 * parse into a single audit row. fn_AuditEnabled is created first because fn_GetContextInfo calls
 * it.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Cost batch auditing")]
    class Migration242 : IMigration
    {

        public void Up(IDatabase db)
        {
            db.Execute(@"IF OBJECT_ID('fn_AuditEnabled', 'FN') is not null drop function fn_AuditEnabled" );
            // With no context info set, CONTEXT_INFO() yields NULL, the comparison is not true,
            // and the default 0x02 stays.
            db.Execute(@"CREATE FUNCTION [dbo].[fn_AuditEnabled]()
RETURNS binary(1) 

AS
BEGIN

DECLARE @ci BINARY(128)
SET @ci = CONTEXT_INFO()

-- 0x00 Off
-- 0x01 Legacy On
-- 0x02 Normal
-- 0x03 Detailed
--
-- Default to 0x02/Normal if context_info hasn't been set
-- this catches ad-hoc queries via SSMS
DECLARE @auditMode binary(1) = 0x02
IF @ci <> 0x00 BEGIN
	SET @auditMode = ISNULL(CAST(SUBSTRING(@ci, 1, 1) AS binary(1)), 0x02)
END

RETURN @auditMode

END
" );

            /* fn_GetAuditMode retained for legacy component support */
            db.Execute(@"IF OBJECT_ID('fn_GetAuditMode', 'FN') is not null drop function fn_GetAuditMode" );
            // Modes 2 and 3 collapse to 1 here, so a check for 0 still means auditing is off,
            // while unset context info gives 1.
            db.Execute(@"CREATE FUNCTION [dbo].[fn_GetAuditMode]()
RETURNS TINYINT 

AS
BEGIN

DECLARE @ci BINARY(128)
-- this works on SQL2005/SQL2008
-- SET @ci = CONTEXT_INFO()
-- this works on SQL2000
SELECT @ci = context_info FROM master.dbo.sysprocesses WHERE spid = @@SPID

DECLARE @auditMode TINYINT
SET @auditMode = 1
IF @ci <> 0x00 BEGIN
	SET @auditMode = CAST(SUBSTRING(@ci, 1, 1) AS TINYINT)

	IF @auditMode IS NULL BEGIN
		SET @auditMode = 1
	END

	IF @auditMode = 2 or @auditMode = 3 BEGIN
		SET @auditMode = 1
	END

END

RETURN @auditMode

END
" );

            // Drop, re-create the existing audit helper function fn_GetContextInfo
            db.Execute(@"IF OBJECT_ID('fn_GetContextInfo', 'TF') is not null drop function fn_GetContextInfo" );
            // In mode 0x01 the name runs from byte 2 to the next 0x01, the source runs to the
            // first 0x02 and the extra text runs to the first 0x03. For a mode byte followed by
            // 'bob', 0x01, 'POS', 0x02, 'x', 0x03, the markers sit at 5, 9 and 11, giving bob, POS
            // and x; SYSTEM_USER and APP_NAME() fill any blanks. Modes 0x02 and 0x03 read fixed
            // slots: user at bytes 2-16, context at 17-41 and row description at 64-128, all
            // right-trimmed. Any other mode returns an empty table.
            db.Execute(@"CREATE  FUNCTION [dbo].[fn_GetContextInfo](@now DATETIME)
RETURNS @auditInfo TABLE
(
  AuditMode TINYINT,
  AuditTime DATETIME,
  UserName VARCHAR(50),
  AuditSource VARCHAR(50),
  ExtraInfo VARCHAR(255)
)
AS
BEGIN

DECLARE @ci BINARY(128)
DECLARE @mode binary(1)

set @mode = dbo.fn_AuditEnabled()

if @mode = 0x01 begin

	-- this works on SQL2005/SQL2008
	-- SET @ci = CONTEXT_INFO()

	-- this works on SQL2000
	SELECT @ci = context_info FROM master.dbo.sysprocesses WHERE spid = @@SPID

	DECLARE @m1 INT
	DECLARE @m2 INT
	DECLARE @m3 INT
	SET @m1 = CHARINDEX(0x01, @ci, 2)
	SET @m2 = CHARINDEX(0x02, @ci)
	SET @m3 = CHARINDEX(0x03, @ci)

	DECLARE @auditMode TINYINT
	DECLARE @userName VARCHAR(50)
	DECLARE @auditSource VARCHAR(50)
	DECLARE @extraInfo VARCHAR(255)
	SET @auditMode = CAST(SUBSTRING(@ci, 1, 1) AS TINYINT)
	IF @auditMode IS NULL BEGIN
		SET @auditMode = 1
	END

	IF @m1 > 0 AND @m2 > 0 AND @m3 > 0 BEGIN
		SET @userName = CAST(SUBSTRING(@ci, 2, @m1-2) AS VARCHAR)
		SET @auditSource = CAST(SUBSTRING(@ci, @m1+1, @m2-@m1-1) AS VARCHAR)
		SET @extraInfo = CAST(SUBSTRING(@ci, @m2+1, @m3-@m2-1) AS VARCHAR)
	END

	IF ISNULL(@userName,'') = '' SET @userName = SYSTEM_USER
	IF ISNULL(@auditSource,'') = ''  SET @auditSource = APP_NAME()
	IF ISNULL(@extraInfo,'') = '' SET @extraInfo = NULL

	INSERT INTO @auditInfo VALUES (@auditMode, @now, @userName, @auditSource, @extraInfo)
end

if @mode = 0x02 or @mode = 0x03 begin
	set @ci = CONTEXT_INFO()
	declare @appUser varchar(15)
	declare @appContext varchar(25)
	declare @corrId varchar(22)
	declare @rowDescr varchar(65)
	declare @storeId int

	set @appUser = rtrim(cast(substring(@ci, 2, 15) as varchar(15)))
	set @appContext = rtrim(cast(substring(@ci, 17, 25) as varchar(25)))
	set @corrId = cast(substring(@ci, 42, 22) as varchar(22))
	set @rowDescr = rtrim(cast(substring(@ci, 64, 65) as varchar(65)))

	insert into @auditInfo values (cast(@mode as tinyint), @now, @appUser, @appContext, @rowDescr)
end

return
end" );
        }
    }
}
