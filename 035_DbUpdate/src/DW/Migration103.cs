/*
 * Replaces the body of the stored procedure DwLoad_Product_008_HandleProductDimension, which
 * synchronises the product dimension in stages. It rebuilds product_dim_temp from raw_Product and
 * its lookup tables, adds unseen UPCs to product_dim_staging, and copies staging rows missing from
 * product_dim. It then pushes attribute changes from temp to staging and from staging to
 * product_dim. Finally it stamps or clears delete_date_key depending on whether each UPC still
 * exists in raw_Product. Progress goes out through informational RAISERROR messages at severity 10
 * WITH NOWAIT, and start and stop rows are written to s3_messageLog.
 */
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using MigSharp;

namespace DbUpdate.DW
{
    /// <summary>
    /// Change detection compares each copied column with &lt;&gt;. The department and subdepartment
    /// columns are compared instead through EXISTS (SELECT ... EXCEPT SELECT ...). EXCEPT treats
    /// two NULLs as equal and a NULL against a value as different. So a department that appears or
    /// disappears through the left joins into subdepartment_dim and department_dim counts as a
    /// change, while two missing departments do not. The other columns are wrapped in ISNULL when
    /// the temp table is built, so the plain &lt;&gt; comparisons see placeholders rather than
    /// NULLs from unmatched joins.
    /// </summary>
    [MigrationExport(ModuleName = "DW", Tag = "Stop using CHECKSUM fn for change detection")]
    class Migration103 : IMigration
    {
        /// <summary>
        /// Up only redefines the procedure; nothing is loaded until the procedure is called. Inside
        /// it, the step order matters. Staging gets new UPCs before product_dim does, because the
        /// staging insert does not supply product_key and product_dim copies it from staging.
        /// Staging is updated from temp before product_dim is updated from staging, so a change
        /// reaches product_dim in the same run with the same change_date_key. New rows start with
        /// change_date_key and delete_date_key of 19000101, the value the later steps treat as not
        /// set.
        /// </summary>
        public void Up(IDatabase db)
        {
            // The temp rebuild maps NULLs from unmatched left joins to placeholders such as
            // MISSING_BRAND, -1, 'n/a' and 0. The category chain starts at the type 50 class
            // matching sectionid and rounds its id down. For 123456, the type 40 class is 123456 -
            // 56 = 123400 and the type 30 class is 123400 - 400 = 123000. Types 20 and 10 are
            // found by range: the class whose categoryclassid-to-endcategoryclass span contains
            // the level below. If one level has no match, every level above it is NULL and becomes
            // 'n/a'.
            var sql = @"ALTER PROCEDURE [dbo].[DwLoad_Product_008_HandleProductDimension]
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @msg VARCHAR(1024)
SET @msg = 'DwLoad_Product_008_HandleProductDimension start'
INSERT INTO s3_messageLog (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)

-- rebuild product_dim_temp
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] truncate and fill product_dim_temp ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE product_dim_temp
INSERT INTO product_dim_temp (
    upc
    ,brand_name
    ,item_description
    ,product_size
    ,unit_of_measure
    ,department_key
    ,department_name
    ,subdepartment_key
    ,subdepartment_name
    ,product_type_code
    ,product_type_desc
	,fc_dept
	,fc_subdept
	,fc_category
	,fc_subcategory
	,fc_class
	,product_status_code 
	,product_status_desc 
	,attribute_1 
	,attribute_2 
	,attribute_3 
	,attribute_4 
	,attribute_5 
	,attribute_6 
	,attribute_7 
	,attribute_8 
	,attribute_9 
	,attribute_10 
)
SELECT
    p.upc
    ,isnull(b.brandname,'MISSING_BRAND')
    ,isnull(p.branditemdescription, 'MISSING_DESCRIPTION')
    ,isnull(p.productsize, -1)
    ,isnull(p.productuom,'XX')
    ,d.department_key
    ,d.department_name
	,sd.subdepartment_key
	,sd.subdepartment_name
    ,isnull(pt.producttype,'X')
    ,isnull(pt.producttypedescription, 'UNDEFINED')
	,ISNULL(cc1.categoryclassdesc, 'n/a')
	,ISNULL(cc2.categoryclassdesc, 'n/a')
	,ISNULL(cc3.categoryclassdesc, 'n/a')
	,ISNULL(cc4.categoryclassdesc, 'n/a')
	,ISNULL(cc5.categoryclassdesc, 'n/a')
	,ISNULL(pstat.productstatus, 'n/a')
	,ISNULL(pstat.productstatusdescription, 'n/a')
	,ISNULL(psign.ItemAttribute1, 0)
	,ISNULL(psign.ItemAttribute2, 0)
	,ISNULL(psign.ItemAttribute3, 0)
	,ISNULL(psign.ItemAttribute4, 0)
	,ISNULL(psign.ItemAttribute5, 0)
	,ISNULL(psign.ItemAttribute6, 0)
	,ISNULL(psign.ItemAttribute7, 0)
	,ISNULL(psign.ItemAttribute8, 0)
	,ISNULL(psign.ItemAttribute9, 0)
	,ISNULL(psign.ItemAttribute10, 0)
FROM 
	raw_Product p
LEFT OUTER JOIN raw_ProductStatus pstat ON
	pstat.productstatus = p.productstatus
LEFT OUTER JOIN raw_ProductSign psign ON
	psign.upc = p.upc
LEFT OUTER JOIN raw_Brand b on
    b.brandid = p.brandid
LEFT OUTER JOIN subdepartment_dim sd on
    sd.subdepartment_key = p.departmentid
LEFT OUTER JOIN department_dim d on
    d.department_key = sd.department_key
LEFT OUTER JOIN raw_ProductType pt ON
    pt.producttype = p.producttype
LEFT OUTER JOIN raw_CategoryClass cc5 on
	cc5.categoryclasstype=50
	AND cc5.categoryclassid = p.sectionid
LEFT OUTER JOIN raw_CategoryClass cc4 on
	cc4.categoryclasstype=40
	AND cc4.categoryclassid = (cc5.categoryclassid - (cc5.categoryclassid % 100))
LEFT OUTER JOIN raw_CategoryClass cc3 on
	cc3.categoryclasstype=30
	AND cc3.categoryclassid = (cc4.categoryclassid - (cc4.categoryclassid % 1000))
LEFT OUTER JOIN raw_CategoryClass cc2 on
	cc2.categoryclasstype=20
	AND cc3.categoryclassid BETWEEN cc2.categoryclassid AND cc2.endcategoryclass
LEFT OUTER JOIN raw_CategoryClass cc1 on
	cc1.categoryclasstype=10
	AND cc2.categoryclassid BETWEEN cc1.categoryclassid AND cc1.endcategoryclass

-- add new rows to product_staging
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] fill product_staging ',10,1, @timeStr) WITH NOWAIT
INSERT INTO product_dim_staging (
    upc
    ,brand_name
    ,item_description
    ,product_size
    ,unit_of_measure
    ,department_key 
    ,department_name
    ,subdepartment_key
    ,subdepartment_name
    ,product_type_code
    ,product_type_desc
    ,create_date_key
    ,change_date_key
    ,delete_date_key
	,fc_dept
	,fc_subdept
	,fc_category
	,fc_subcategory
	,fc_class
	,product_status_code 
	,product_status_desc 
	,attribute_1 
	,attribute_2 
	,attribute_3 
	,attribute_4 
	,attribute_5 
	,attribute_6 
	,attribute_7 
	,attribute_8 
	,attribute_9 
	,attribute_10 
)
SELECT
    T.upc
    ,T.brand_name
    ,T.item_description
    ,T.product_size
    ,T.unit_of_measure
    ,T.department_key
    ,T.department_name
    ,T.subdepartment_key
    ,T.subdepartment_name
    ,T.product_type_code
    ,T.product_type_desc
    ,dbo.fn_DateToDateKey(GETDATE())
    ,19000101
    ,19000101
	,t.fc_dept
	,t.fc_subdept
	,t.fc_category
	,t.fc_subcategory
	,t.fc_class
	,t.product_status_code 
	,t.product_status_desc 
	,t.attribute_1 
	,t.attribute_2 
	,t.attribute_3 
	,t.attribute_4 
	,t.attribute_5 
	,t.attribute_6 
	,t.attribute_7 
	,t.attribute_8 
	,t.attribute_9 
	,t.attribute_10 
FROM product_dim_temp T 
LEFT OUTER JOIN product_dim_staging S ON 
    S.upc = T.upc
WHERE 
    S.product_key IS NULL

-- add new rows to product_dim
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] add new rows to product_dim ',10,1, @timeStr) WITH NOWAIT
INSERT INTO product_dim (
    product_key
    ,upc 
    ,brand_name 
    ,item_description 
    ,product_size 
    ,unit_of_measure 
    ,department_key 
    ,department_name
    ,subdepartment_key
    ,subdepartment_name
    ,product_type_code
    ,product_type_desc
    ,create_date_key
    ,change_date_key
    ,delete_date_key
	,fc_dept
	,fc_subdept
	,fc_category
	,fc_subcategory
	,fc_class
	,product_status_code 
	,product_status_desc 
	,attribute_1 
	,attribute_2 
	,attribute_3 
	,attribute_4 
	,attribute_5 
	,attribute_6 
	,attribute_7 
	,attribute_8 
	,attribute_9 
	,attribute_10 
)
SELECT     
    S.product_key
    ,S.upc
    ,S.brand_name
    ,S.item_description
    ,S.product_size
    ,S.unit_of_measure
    ,S.department_key 
    ,S.department_name
    ,S.subdepartment_key
    ,S.subdepartment_name
    ,S.product_type_code
    ,S.product_type_desc
    ,S.create_date_key
    ,S.change_date_key
    ,S.delete_date_key
	,S.fc_dept
	,S.fc_subdept
	,S.fc_category
	,S.fc_subcategory
	,S.fc_class
	,S.product_status_code 
	,S.product_status_desc 
	,S.attribute_1 
	,S.attribute_2 
	,S.attribute_3 
	,S.attribute_4 
	,S.attribute_5 
	,S.attribute_6 
	,S.attribute_7 
	,S.attribute_8 
	,S.attribute_9 
	,S.attribute_10 
FROM product_dim_staging S 
LEFT OUTER JOIN product_dim dw ON 
    dw.upc = S.upc
WHERE 
    dw.product_key IS NULL

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update product_staging ',10,1, @timeStr) WITH NOWAIT
UPDATE s SET
    s.brand_name = t.brand_name
    ,s.item_description = t.item_description
    ,s.product_size = t.product_size
    ,s.unit_of_measure = t.unit_of_measure
    ,s.department_key = t.department_key
    ,s.department_name = t.department_name
    ,s.subdepartment_key = t.subdepartment_key
    ,s.subdepartment_name = t.subdepartment_name
    ,s.product_type_code = t.product_type_code
    ,s.product_type_desc = t.product_type_desc
	,s.fc_dept = t.fc_dept
	,s.fc_subdept = t.fc_subdept
	,s.fc_category = t.fc_category
	,s.fc_subcategory = t.fc_subcategory
	,s.fc_class = t.fc_class
	,s.change_date_key = dbo.fn_DateToDateKey(GETDATE())
	,product_status_code = t.product_status_code
	,product_status_desc = t.product_status_desc
	,attribute_1 = t.attribute_1
	,attribute_2 = t.attribute_2
	,attribute_3 = t.attribute_3 
	,attribute_4 = t.attribute_4
	,attribute_5 = t.attribute_5 
	,attribute_6 = t.attribute_6
	,attribute_7 = t.attribute_7
	,attribute_8 = t.attribute_8
	,attribute_9 = t.attribute_9
	,attribute_10 = t.attribute_10
from 
	product_dim_staging s
inner join product_dim_temp t ON
    t.upc = s.upc
where
    s.brand_name <> t.brand_name
    or s.item_description <> t.item_description
    or s.product_size <> t.product_size
    or s.unit_of_measure <> t.unit_of_measure
    or exists (select s.department_key, s.department_name, s.subdepartment_key, s.subdepartment_name
               except select t.department_key, t.department_name, t.subdepartment_key, t.subdepartment_name)
    or s.product_type_code <> t.product_type_code
    or s.product_type_desc <> t.product_type_desc
	or s.fc_dept <> t.fc_dept
	or s.fc_subdept <> t.fc_subdept
	or s.fc_category <> t.fc_category
	or s.fc_subcategory <> t.fc_subcategory
	or s.fc_class <> t.fc_class
	or s.product_status_code <> t.product_status_code
	or s.product_status_desc <> t.product_status_desc
	or s.attribute_1 <> t.attribute_1
	or s.attribute_2 <> t.attribute_2
	or s.attribute_3 <> t.attribute_3 
	or s.attribute_4 <> t.attribute_4
	or s.attribute_5 <> t.attribute_5 
	or s.attribute_6 <> t.attribute_6
	or s.attribute_7 <> t.attribute_7
	or s.attribute_8 <> t.attribute_8
	or s.attribute_9 <> t.attribute_9
	or s.attribute_10 <> t.attribute_10

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update product_dim ',10,1, @timeStr) WITH NOWAIT
update p set
    p.brand_name = s.brand_name
    ,p.item_description = s.item_description
    ,p.product_size = s.product_size
    ,p.unit_of_measure = s.unit_of_measure
    ,p.department_key = s.department_key
    ,p.department_name = s.department_name
    ,p.subdepartment_key = s.subdepartment_key
    ,p.subdepartment_name = s.subdepartment_name
    ,p.product_type_code = s.product_type_code
    ,p.product_type_desc = s.product_type_desc
	,p.fc_dept = s.fc_dept
	,p.fc_subdept = s.fc_subdept
	,p.fc_category = s.fc_category
	,p.fc_subcategory = s.fc_subcategory
	,p.fc_class = s.fc_class
    ,p.change_date_key = s.change_date_key
	,p.product_status_code  = s.product_status_code
	,p.product_status_desc = s.product_status_desc
	,p.attribute_1 = s.attribute_1
	,p.attribute_2 = s.attribute_2 
	,p.attribute_3 = s.attribute_3
	,p.attribute_4 = s.attribute_4
	,p.attribute_5 = s.attribute_5
	,p.attribute_6 = s.attribute_6
	,p.attribute_7 = s.attribute_7
	,p.attribute_8 = s.attribute_8
	,p.attribute_9 = s.attribute_9
	,p.attribute_10 = s.attribute_10
from 
	product_dim p
inner join product_dim_staging s on
    s.product_key = p.product_key
where 
    s.brand_name <> p.brand_name
    or s.item_description <> p.item_description
    or s.product_size <> p.product_size
    or s.unit_of_measure <> p.unit_of_measure
    or exists (select s.department_key, s.department_name, s.subdepartment_key, s.subdepartment_name
               except select p.department_key, p.department_name, p.subdepartment_key, p.subdepartment_name)
    or s.product_type_code <> p.product_type_code
    or s.product_type_desc <> p.product_type_desc
	or s.fc_dept <> p.fc_dept
	or s.fc_subdept <> p.fc_subdept
	or s.fc_category <> p.fc_category
	or s.fc_subcategory <> p.fc_subcategory
	or s.fc_class <> p.fc_class
	or s.product_status_code <> p.product_status_code
	or s.product_status_desc <> p.product_status_desc
	or s.attribute_1 <> p.attribute_1
	or s.attribute_2 <> p.attribute_2
	or s.attribute_3 <> p.attribute_3 
	or s.attribute_4 <> p.attribute_4
	or s.attribute_5 <> p.attribute_5 
	or s.attribute_6 <> p.attribute_6
	or s.attribute_7 <> p.attribute_7
	or s.attribute_8 <> p.attribute_8
	or s.attribute_9 <> p.attribute_9
	or s.attribute_10 <> p.attribute_10
 
-- flag any items as deleted if they *do not* exist in app db -- but do exist in the data warehouse.
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] fill #del_item ',10,1, @timeStr) WITH NOWAIT
SELECT UPC into #del_item from product_dim p WHERE NOT EXISTS (
	SELECT upc FROM raw_Product prod WHERE prod.upc = p.upc
)
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] flag deletes in product_dim ',10,1, @timeStr) WITH NOWAIT
DECLARE @dateKey INT
SELECT @dateKey = dbo.fn_DateToDateKey(GETDATE())
UPDATE p SET 
	delete_date_key = @dateKey
FROM 
	product_dim p
INNER JOIN #del_item di ON
	di.upc = p.upc
WHERE
	p.delete_date_key = 19000101

-- clear delete_date_key if any items 'came back from the dead'
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] resurrect dead items that exist again',10,1, @timeStr) WITH NOWAIT
UPDATE product_dim SET 
	delete_date_key = 19000101 
WHERE 
	product_key IN (
		SELECT DISTINCT product_key from product_dim p WHERE 
			p.delete_date_key <> 19000101 
			AND EXISTS (
				SELECT upc FROM raw_Product prod WHERE prod.upc = p.upc
			)
	)


SET @msg = 'DwLoad_Product_008_HandleProductDimension stop'
INSERT INTO s3_messageLog (log_time, source, is_error, message) 
	VALUES (GETDATE(), 'DwLoad', 1, @msg)";
            // In the deletion steps, UPCs that are in product_dim but absent from raw_Product get
            // delete_date_key set from dbo.fn_DateToDateKey(GETDATE()). This happens only while
            // the key is still 19000101, so a row keeps the date of its first disappearance across
            // later runs. A row with a delete date whose UPC is back in raw_Product is reset to
            // 19000101. The text goes as one batch, so everything after AS, including the final
            // log insert, forms the procedure body.
            db.Execute(sql);
        }
    }
}
