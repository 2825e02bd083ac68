/*
 * Replaces fn_GetContextInfo, a table-valued function that turns the session's CONTEXT_INFO bytes
 * into a one-row audit record. It drops any existing copy first, so the create that follows can
 * succeed.
 */
using System.Data.SqlClient;
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "fn_GetContextInfo fix to work with SSMS queries")]
	class Migration195 : IMigration
	{
		public void Up(IDatabase db)
		{
			// The 'TF' type check matches only a multi-statement table-valued function. Without
			// this drop, the following CREATE fails when the function already exists.
			db.Execute("IF OBJECT_ID('fn_GetContextInfo', 'TF') is not null drop function fn_GetContextInfo");
			// In mode 1, byte 1 is the audit mode, and the rest is split at the delimiter bytes
			// 0x01, 0x02 and 0x03. The search for 0x01 starts at byte 2 so that it skips the mode
			// byte. With 0x01 at 6, 0x02 at 10 and 0x03 at 12, the user is bytes 2–5, the source
			// is bytes 7–9 and the extra info is byte 11. Modes 2 and 3 read fixed-width fields
			// instead. Any other mode returns an empty table.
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
