using MigSharp;

namespace DbUpdate.SS{
    [MigrationExport(ModuleName="SS", Tag="s3GetNextKey: Update only the keyType being searched")]
    class Migration248 : IMigration{
        /// <summary>
        /// The read and the update run in one transaction holding an update lock, so
        /// concurrent calls each return a distinct number.
        /// </summary>
        public void Up(IDatabase db){
            string sql = @"
ALTER PROCEDURE [dbo].[s3GetNextKey] 
    @keyType char(20),
    @nextNumber int OUTPUT
AS

SET XACT_ABORT ON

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
            db.Execute(sql);
        }
    }
}
