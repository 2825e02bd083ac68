/*
 * Adds a scalar function that maps a bit to 'Yes' for 1 and to 'No' otherwise, including NULL,
 * which matches no WHEN branch.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "CREATE FUNCTION fn_FormatBitForAudit")]
	internal class Migration174 : IMigration
	{
		public void Up(IDatabase db)
		{

			string commandText = @"
CREATE FUNCTION [dbo].[fn_FormatBitForAudit](@someBit BIT)
	RETURNS VARCHAR(3) AS
BEGIN

RETURN CASE @someBit WHEN 1 THEN 'Yes' ELSE 'No' END

END
";
			db.Execute(commandText);
		}
	}
}
