/*
 * Makes ReceiveHeader_GetNextReceiveId draw ids from the DSDINVOICE key sequence, then moves that
 * sequence past every existing ReceiveId.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "ReceiveHeader_GetNextReceiveId: store absolute max receive id so numbers are always unique")]
    class Migration276 : IMigration
    {
        public void Up(IDatabase db)
        {
            string sql;
            sql = @"
ALTER  PROCEDURE [dbo].[ReceiveHeader_GetNextReceiveId]
	@newId INT OUTPUT
AS

EXEC s3GetNextKey 'DSDINVOICE', @newId OUTPUT
";
                db.Execute(sql);
            // Sets NextNumber to the highest ReceiveId plus one: 41 gives 42, and an empty table
            // gives 1.
            sql = @"
DECLARE @newId INT
EXEC s3GetNextKey 'DSDINVOICE', @newId OUTPUT

DECLARE @maxNumber INT
SELECT @maxNumber = ISNULL(MAX(ReceiveId),0) + 1 FROM ReceiveHeader
UPDATE s3KeySequence 
SET NextNumber = @maxNumber 
WHERE KeyType = 'DSDINVOICE'";
            db.Execute(sql);
        }
    }
}
