/*
 * Creates fn_GetAuditMode, which returns the first byte of the session's context info as the audit
 * mode, or 1 by default.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "CREATE FUNCTION fn_GetAuditMode")]
    internal class Migration131 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Context info is read from master.dbo.sysprocesses for the current spid. The mode
            // stays 1 when that value is NULL, compares equal to 0x00, or its first byte casts to
            // NULL.
            var script = @" 
CREATE FUNCTION [dbo].[fn_GetAuditMode]()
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
END

RETURN @auditMode

END
";
            db.Execute(script);
        }
    }
}
