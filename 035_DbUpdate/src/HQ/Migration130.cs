/*
 * Creates fn_FormatBitForAudit, which returns 'Yes' for a bit of 1 and 'No' for 0 or NULL, because
 * NULL never matches WHEN 1.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "CREATE FUNCTION fn_FormatBitForAudit")]
    internal class Migration130 : IMigration
    {
        public void Up(IDatabase db)
        {
            var script = @"
CREATE FUNCTION [dbo].[fn_FormatBitForAudit](@someBit BIT)
	RETURNS VARCHAR(3) AS
BEGIN

RETURN CASE @someBit WHEN 1 THEN 'Yes' ELSE 'No' END

END
";
            db.Execute(script);
        }
    }
}
