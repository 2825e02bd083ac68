/*
 * Replaces ReceiveHeader_GetNextReceiveId so it returns the next receive id from s3GetNextKey
 * under the 'DSDINVOICE' key through its output parameter.
 */
using MigSharp;

namespace DbUpdate.HQ {
    [MigrationExport(ModuleName = "HQ", Tag = "ReceiveHeader_GetNextReceiveId: store absolute max receive id so numbers are always unique")]
    internal class Migration150 : IMigration {
        public void Up(IDatabase db) {
            const string sql = @"
ALTER  PROCEDURE [dbo].[ReceiveHeader_GetNextReceiveId]
	@newId INT OUTPUT
AS

EXEC s3GetNextKey 'DSDINVOICE', @newId OUTPUT
";
            db.Execute(sql);
        }
    }
}
