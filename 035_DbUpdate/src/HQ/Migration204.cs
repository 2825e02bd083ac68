/*
 * Installs a procedure that packs its seven arguments, in order, into the session's CONTEXT_INFO.
 * The tinyint and string parts are cast to varbinary and concatenated with the binary parts, and
 * the result is held in a binary(128).
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport( ModuleName = "HQ", Tag = "Hostproc_SetContextInfo" )]
	internal class Migration204 : IMigration
	{
		public void Up( IDatabase db )
		{
			db.Execute( @"CREATE PROCEDURE [Hostproc_SetContextInfo]
	@p1 tinyint
	,@p2 varchar(255)
	,@p3 binary
	,@p4 varchar(255)
	,@p5 binary
	,@p6 varchar(255)
	,@p7 binary
AS

DECLARE @ci binary(128)
SET @ci = CAST(@p1 AS VARBINARY) + CAST(@p2 AS VARBINARY) + @p3 + CAST(@p4 AS VARBINARY) + @p5 + CAST(@p6 AS VARBINARY) + @p7 
SET CONTEXT_INFO @ci
" );
		}
	}
}
