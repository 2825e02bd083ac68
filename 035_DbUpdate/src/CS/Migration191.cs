/*
 * Redefines ReceiveHeader_GetNextReceiveId so that its output id comes from s3GetNextKey under the
 * 'DSDINVOICE' key.
 */
using MigSharp;

namespace DbUpdate.CS {
    [MigrationExport(ModuleName = "CS", Tag = "ReceiveHeader_GetNextReceiveId: store absolute max receive id so numbers are always unique")]
    class Migration191 : IMigration {

        public void Up(IDatabase db) {

            var sql = @"
ALTER  PROCEDURE [dbo].[ReceiveHeader_GetNextReceiveId]
	@newId INT OUTPUT
AS

EXEC s3GetNextKey 'DSDINVOICE', @newId OUTPUT
";

            db.Execute(sql);
        }
    }
}
