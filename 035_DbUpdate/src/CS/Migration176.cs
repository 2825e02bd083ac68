/*
 * Adds a table-valued function that returns one row of audit details parsed from the connection's
 * context info, with the caller's @now as the audit time. An empty user name falls back to
 * SYSTEM_USER, and an empty source falls back to APP_NAME().
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "CREATE FUNCTION fn_GetContextInfo")]
	internal class Migration176 : IMigration
	{
		public void Up(IDatabase db)
		{

			// Byte 1 is the mode, and the bytes after it hold user, source and extra text ended by
			// 0x01, 0x02 and 0x03. Searching from position 2 keeps the mode byte from being read
			// as a marker. For example, mode, 'bob', 0x01, 'POS', 0x02, 0x03 gives m1=5, m2=9 and
			// m3=10, which yields user 'bob', source 'POS', and an empty extra that becomes NULL.
			string commandText = @" 
CREATE  FUNCTION [dbo].[fn_GetContextInfo](@now DATETIME)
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

-- this works on SQL2005/SQL2008
-- SET @ci = CONTEXT_INFO()

-- this works on SQL2000
SELECT @ci = context_info FROM master.dbo.sysprocesses WHERE spid = @@SPID

DECLARE @m1 INT
DECLARE @m2 INT
DECLARE @m3 INT
SET @m1 = CHARINDEX(0x01, @ci, 2)
SET @m2 = CHARINDEX(0x02, @ci, 2)
SET @m3 = CHARINDEX(0x03, @ci, 2)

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
RETURN

END
";
			db.Execute(commandText);
		}
	}
}
