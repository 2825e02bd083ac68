/*
 * Replaces fn_GetContextInfo, which turns the session's CONTEXT_INFO bytes into a single audit row
 * with mode, time, user, source and extra info. Which layout it reads depends on fn_AuditEnabled:
 * mode 1 uses delimited fields, modes 2 and 3 use fixed-width fields, and any other mode returns
 * an empty table.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "fn_GetContextInfo fix to work with SSMS queries")]
    class Migration338 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The existing function is dropped first because CREATE FUNCTION fails if an object
            // with that name already exists.
            db.Execute(@"IF OBJECT_ID('fn_GetContextInfo', 'TF') is not null drop function fn_GetContextInfo");

            // In mode 1, byte 1 is the audit mode, and bytes 0x01, 0x02 and 0x03 end the user,
            // source and extra fields. For example, markers at positions 6, 10 and 12 give user
            // bytes 2–5, source bytes 7–9 and extra byte 11. A session with no context info gets
            // mode 1, SYSTEM_USER and APP_NAME(). Modes 2 and 3 read the user from bytes 2–16, the
            // context from bytes 17–41 and the row description from bytes 64–128.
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
set @ci = CONTEXT_INFO()

if @mode = 0x01 begin
	DECLARE @m1 INT
	DECLARE @m2 INT
	DECLARE @m3 INT
	SET @m1 = CHARINDEX(0x01, @ci, 2)
	SET @m2 = CHARINDEX(0x02, @ci, @m1+1)
	SET @m3 = CHARINDEX(0x03, @ci, @m2+1)

	DECLARE @auditMode TINYINT
	DECLARE @userName VARCHAR(50)
	DECLARE @auditSource VARCHAR(50)
	DECLARE @extraInfo VARCHAR(255)
	SET @auditMode = CAST(SUBSTRING(@ci, 1, 1) AS TINYINT)
	IF @auditMode IS NULL BEGIN
		SET @auditMode = 1
	END

	IF @m1 > 0 AND @m2 > 0 AND @m3 > 0 BEGIN
		SET @userName = CAST(SUBSTRING(@ci, 2, @m1-2) AS VARCHAR(50))
		SET @auditSource = CAST(SUBSTRING(@ci, @m1+1, @m2-@m1-1) AS VARCHAR(50))
		SET @extraInfo = CAST(SUBSTRING(@ci, @m2+1, @m3-@m2-1) AS VARCHAR(255))
	END

	IF ISNULL(@userName,'') = '' SET @userName = SYSTEM_USER
	IF ISNULL(@auditSource,'') = ''  SET @auditSource = APP_NAME()
	IF ISNULL(@extraInfo,'') = '' SET @extraInfo = NULL

	INSERT INTO @auditInfo VALUES (@auditMode, @now, @userName, @auditSource, @extraInfo)
end

if @mode = 0x02 or @mode = 0x03 begin
	declare @appUser varchar(15)
	declare @appContext varchar(25)
	declare @corrId varchar(22)
	declare @rowDescr varchar(65)
	declare @storeId int

	set @appUser = rtrim(cast(substring(@ci, 2, 15) as varchar(15)))
	set @appContext = rtrim(cast(substring(@ci, 17, 25) as varchar(25)))
	set @corrId = cast(substring(@ci, 42, 22) as varchar(22))
	set @rowDescr = rtrim(cast(substring(@ci, 64, 65) as varchar(65)))

	IF ISNULL(@appUser,'') = '' SET @appUser = SYSTEM_USER
	IF ISNULL(@appContext,'') = '' SET @appContext = APP_NAME()

	insert into @auditInfo values (cast(@mode as tinyint), @now, @appUser, @appContext, @rowDescr)
end

return
end
");


        }
    }
}
