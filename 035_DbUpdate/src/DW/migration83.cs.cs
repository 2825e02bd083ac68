/*
 * Redefines the procedure that copies batch types from raw_ProductBatchType into
 * pricing_bucket_dim so that it also carries group_sort and bucket_sort. It first inserts types
 * whose id has no dimension row yet, then updates every matched row from its raw row.
 */
namespace DbUpdate.DW {
    using MigSharp;

    [MigrationExport(ModuleName = "DW", Tag="DwLoad_Product_006_HandlePricingBucketDimension: new columns group_sort, bucket_sort")]
    class Migration83 : IMigration {

        public void Up(IDatabase db) 
        {
            // The unqualified group_sort and bucket_sort in the insert's select list resolve to
            // raw_ProductBatchType, the only table in that FROM. Flags and priority are stored as
            // 0 when NULL, whereas the sort values are copied as they are. Rows inserted by the
            // first statement are matched again by the update, which rewrites them with the same
            // values.
            string sql = @"ALTER     PROCEDURE [dbo].[DwLoad_Product_006_HandlePricingBucketDimension]
AS

DECLARE @msg VARCHAR(1024)
SET @msg = 'DwLoad_Product_006_HandlePricingBucketDimension start'
INSERT INTO s3_messageLog (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)

INSERT INTO pricing_bucket_dim (
	pricing_bucket_key
	,bucket_name
	,group_name
	,affects_pricing
	,priority
	,is_promoted
	,is_disabled
	,group_sort
	,bucket_sort
)
SELECT
	t.ProductBatchTypeId
	,t.TypeName
	,t.GroupName
	,ISNULL(t.AffectsPricing, 0)
	,ISNULL(t.Priority, 0)
	,ISNULL(t.IsPromoted, 0)
	,ISNULL(t.IsDisabled, 0)
	,group_sort
	,bucket_sort
FROM
	raw_ProductBatchType t
WHERE 
	NOT EXISTS (SELECT * FROM pricing_bucket_dim b 
					WHERE b.pricing_bucket_key = t.ProductBatchTypeId)

UPDATE b SET
	b.bucket_name = t.TypeName,
	b.group_name = t.GroupName,
	b.affects_pricing = ISNULL(t.AffectsPricing, 0),
	b.priority = ISNULL(t.Priority, 0),
	b.is_promoted = ISNULL(t.IsPromoted, 0),
	b.is_disabled = ISNULL(t.IsDisabled, 0),
	b.group_sort = t.group_sort,
	b.bucket_sort = t.bucket_sort
FROM
	pricing_bucket_dim b
INNER JOIN raw_ProductBatchType t ON
	t.ProductBatchTypeId = b.pricing_bucket_key

SET @msg = 'DwLoad_Product_006_HandlePricingBucketDimension stop'
INSERT INTO s3_messageLog (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)";

            db.Execute(sql);
        } 
    }
}
