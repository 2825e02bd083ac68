/*
 * Numbers ProductBatchType rows with a cursor ordered by GroupName then TypeName: group_sort
 * counts groups from 1, and bucket_sort restarts at 1 inside each group.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport (ModuleName="HQ", Tag="ProductBatchType: set def values for group_sort, bucket_sort")]
	internal class Migration110 : IMigration
	{
		public void Up (IDatabase db)
		{
			// For example, groups A, A, B give group_sort 1, 1, 2 and bucket_sort 1, 2, 1. Rows
			// with a NULL GroupName sort first and fail the <> test, so they keep group_sort 0
			// while bucket_sort counts up.
			var sql = @"
DECLARE @key INT
DECLARE @group VARCHAR(255)
DECLARE @bucket VARCHAR(255)

DECLARE @lastGroup VARCHAR(255)
DECLARE @groupSort INT
DECLARE @bucketSort INT
SET @groupSort = 0
SET @bucketSort = 0
SET @lastGroup = ''
DECLARE p CURSOR FOR SELECT ProductBatchTypeId, GroupName, TypeName FROM ProductBatchType ORDER BY GroupName, TypeName
OPEN p
FETCH NEXT FROM p INTO @key, @group, @bucket
WHILE @@FETCH_STATUS = 0 BEGIN
	IF @lastGroup <> @group BEGIN
		SET @groupSort = @groupSort + 1
		SET @lastGroup = @group	
		SET @bucketSort = 0
	END
	SET @bucketSort = @bucketSort + 1
	UPDATE ProductBatchType SET group_sort = @groupSort, bucket_sort = @bucketSort WHERE ProductBatchTypeId = @key
	FETCH NEXT FROM p INTO @key, @group, @bucket
END
CLOSE p
DEALLOCATE p
";
			db.Execute (sql);
		}
	}
}
