/*
 * Adds a scalar function that reads the audit mode from the first byte of the current connection's
 * context info, looked up in master.dbo.sysprocesses by @@SPID.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "CREATE FUNCTION fn_GetAuditMode")]
	internal class Migration175 : IMigration
	{
		public void Up(IDatabase db)
		{

			// The result defaults to 1, and that value is kept when the check fails or the cast
			// yields NULL.
			string commandText = @" 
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
			db.Execute(commandText);
		}
	}
}
