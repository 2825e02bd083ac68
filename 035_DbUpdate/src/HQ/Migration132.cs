/*
 * Creates the SQL Server table function fn_GetContextInfo, which unpacks the session's
 * CONTEXT_INFO into one audit row. Byte 1 is the audit mode, and the user name, source and extra
 * text follow, ended by 0x01, 0x02 and 0x03. The caller supplies the audit time. Blank fields fall
 * back to SYSTEM_USER, APP_NAME() and NULL.
 */
using MigSharp;

namespace DbUpdate.HQ {
    [MigrationExport(ModuleName = "HQ", Tag = "CREATE FUNCTION fn_GetContextInfo")]
    class Migration132 : IMigration {
        public void Up(IDatabase db) {
            // Example with mode 1 then 'bob',0x01,'pos',0x02,'x',0x03: m1=5, since the search
            // starts at 2 and skips the mode byte 1; userName=SUBSTRING(2,3)='bob', m2=9 gives
            // source 'pos', m3=11 gives extra 'x'; a null or zero-filled value makes the mode 1.
            string cmd = @" 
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
SET @m2 = CHARINDEX(0x02, @ci)
SET @m3 = CHARINDEX(0x03, @ci)

DECLARE @auditMode TINYINT
DECLARE @userName VARCHAR(50)
DECLARE @auditSource VARCHAR(50)
DECLARE @extraInfo VARCHAR(255)
SET @auditMode = CAST(SUBSTRING(@ci, 1, 1) AS TINYINT)
IF @auditMode IS NULL OR @ci = CAST(0 AS BINARY(128)) BEGIN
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
            db.Execute(cmd);
        }
    }
}
