/*
 * Alters s3GetNextKey so each call reads and advances only the counter row for the requested key
 * type.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "s3GetNextKey: Update only the keyType being searched")]
    internal class Migration125 : IMigration
    {
        public void Up(IDatabase db)
        {
            // UPDLOCK and HOLDLOCK keep the row, or the range for an absent key type, locked until
            // commit, so concurrent callers wait rather than read the same NextNumber. A new key
            // type returns 1 and stores 2.
            var script = @"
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
            db.Execute(script);
        }
    }
}
