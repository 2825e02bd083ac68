using MigSharp;

namespace DbUpdate.SS{
    [MigrationExport(ModuleName="SS", Tag="s3GetNextKey: Update only the keyType being searched")]
    class Migration248 : IMigration{
        /// <summary>
        /// The read and the update are separate statements with no transaction or lock, so two
        /// concurrent calls can return the same number.
        /// </summary>
        public void Up(IDatabase db){
            string sql = @"
ALTER PROCEDURE [dbo].[s3GetNextKey] 
    @keyType char(20),
    @nextNumber int OUTPUT
AS

DECLARE @num INT

SELECT 
    @num = NextNumber 
FROM 
    s3KeySequence 
WHERE 
    KeyType=@keyType


IF @num IS NULL BEGIN
   INSERT INTO s3KeySequence(KeyType, NextNumber) VALUES (@keyType, 2)
   SELECT @nextNumber = 1
END ELSE BEGIN
   UPDATE s3KeySequence SET NextNumber = @num+1 WHERE KeyType = @keyType
   SELECT @nextNumber = @num
END";
            db.Execute(sql);
        }
    }
}
