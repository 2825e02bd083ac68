/*
 * Numbers the existing pricing_bucket_dim rows. group_sort counts group names in name order, and
 * bucket_sort counts buckets within each group.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="pricing_bucket_dim: set def values for group_sort, bucket_sort")]
    class Migration84 : IMigration {

        public void Up(IDatabase db) 
        {
			// The cursor walks rows sorted by group name, then bucket name. Each change of group
			// name raises @groupSort and restarts @bucketSort. For example, group A with buckets x
			// and y plus group B with bucket z gives A/x 1,1, A/y 1,2 and B/z 2,1.
			string sql = @"
DECLARE @key INT
DECLARE @group VARCHAR(255)
DECLARE @bucket VARCHAR(255)

DECLARE @lastGroup VARCHAR(255)
DECLARE @groupSort INT
DECLARE @bucketSort INT
SET @groupSort = 0
SET @bucketSort = 0
SET @lastGroup = ''
DECLARE p CURSOR FOR SELECT pricing_bucket_key, group_name, bucket_name FROM pricing_bucket_dim ORDER BY group_name, bucket_name
OPEN p
FETCH NEXT FROM p INTO @key, @group, @bucket
WHILE @@FETCH_STATUS = 0 BEGIN
	IF @lastGroup <> @group BEGIN
		SET @groupSort = @groupSort + 1
		SET @lastGroup = @group	
		SET @bucketSort = 0
	END
	SET @bucketSort = @bucketSort + 1
	UPDATE pricing_bucket_dim SET group_sort = @groupSort, bucket_sort = @bucketSort WHERE pricing_bucket_key = @key
	FETCH NEXT FROM p INTO @key, @group, @bucket
END
CLOSE p
DEALLOCATE p
";
            db.Execute(sql);
        } 
    }
}
