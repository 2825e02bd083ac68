using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "s3GetNextKey: Update only the keyType being searched")]
	internal class Migration168 : IMigration
	{
		public void Up(IDatabase db)
		{

            // This reads and updates only the row for @keyType. For an unseen key type it seeds
            // NextNumber with 2 and returns 1. For example, a stored 7 returns 7 and leaves 8.
            string commandText = @"
ALTER PROCEDURE [dbo].[s3GetNextKey] 
    @keyType char(20),
    @nextNumber int OUTPUT
AS

DECLARE @num INT

BEGIN TRANSACTION

SELECT 
    @num = NextNumber 
FROM 
    s3KeySequence WITH (UPDLOCK, HOLDLOCK)
WHERE 
    KeyType=@keyType


IF @num IS NULL BEGIN
   INSERT INTO s3KeySequence(KeyType, NextNumber) VALUES (@keyType, 2)
   SELECT @nextNumber = 1
END ELSE BEGIN
   UPDATE s3KeySequence SET NextNumber = @num+1 WHERE KeyType = @keyType
   SELECT @nextNumber = @num
END

COMMIT TRANSACTION";
            // The read and the update run in one transaction under an update lock, so concurrent
            // callers for the same key type are served one after another.
            db.Execute(commandText);
        }
    }
}
