/*
 * Redefines the procedure that returns many result sets for one session key. They cover product,
 * store, price, register, supplier, sign, tag, note and audit rows for the UPCs listed under that
 * key in hqexport_product_keys. The procedure then deletes those key rows, so a second call with
 * the same key returns empty sets.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Alter sproc [HqExport_GetProductChanges] to only send last 24hrs of product audit and limit to active Notes")]
    class Migration141 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Notes pass when EndDate is later than midnight today, because CONVERT style 101
            // yields an mm/dd/yyyy string with no time. So a note ending today at 00:00 is
            // dropped, and one ending today at 09:00 is kept. Audit rows pass when they are
            // stamped within 24 hours of now and their StoreId is the key's store, NULL, or the
            // local store_number option. For example, with store_number 5 and key store 7, rows
            // for store 7, store 5 or a NULL store all pass.
            string sql = @"
ALTER     PROCEDURE [dbo].[HqExport_GetProductChanges]
	@sessionKey VARCHAR(50)
AS

DECLARE @storeNumber SMALLINT
SELECT @storeNumber = CAST(option_value AS SMALLINT) FROM s3_system_option WHERE option_name = 'store_number'

-- send brand.brandname to enable translating IDENTITY colum Brand.BrandId
SELECT p.*, b.brandname FROM product p INNER JOIN brand b ON b.brandid = p.brandid INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = p.upc WHERE k.SessionKey = @sessionKey
SELECT ps.* FROM productstore ps INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ps.upc AND k.storeid = ps.storeid WHERE k.SessionKey = @sessionKey
SELECT ppn.* FROM productprice ppn INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ppn.upc AND k.storeid = ppn.storeid AND ppn.pricetype='N' WHERE k.SessionKey = @sessionKey
SELECT reg.* FROM register4680 reg INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = reg.upc AND k.storeid = reg.storeid WHERE k.SessionKey = @sessionKey

-- send MarkupDescription to enable translating IDENTITY supplierproduct.markupid -> productmarkup.productdescription
SELECT sp.*, mu.MarkupDescription FROM supplierproduct sp LEFT OUTER JOIN productmarkup mu ON mu.markupid = sp.markupid INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = sp.upc WHERE k.SessionKey = @sessionKey
SELECT mss.* FROM multistoresupplier mss INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = mss.upc AND k.storeid = mss.storeid WHERE k.SessionKey = @sessionKey

SELECT psign.* FROM productsign psign INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = psign.upc WHERE k.SessionKey = @sessionKey

-- send TagGroup,TagName to enable translating IDENTITY column Tag.TagId
SELECT ptag.*, t.TagGroup, t.TagName FROM producttag ptag INNER JOIN tag t ON t.tagid = ptag.tagid AND t.taggroup NOT LIKE '~%' INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ptag.upc WHERE k.SessionKey = @sessionKey

-- send active notes
SELECT n.* FROM Notes n INNER JOIN hqexport_product_keys AS k WITH (NOLOCK) ON k.upc = n.RecordId 
	WHERE 
		k.SessionKey = @sessionKey
		AND n.EndDate > CONVERT(VARCHAR,GETDATE(),101)

-- send last 24hrs of audit
SELECT pa.* FROM ProductAudit pa INNER JOIN hqexport_product_keys AS k WITH (NOLOCK) ON k.upc = pa.Upc
	WHERE 
		k.SessionKey = @sessionKey
		AND (pa.StoreId = k.StoreId OR ISNULL(pa.StoreId,@storeNumber) = @storeNumber)
		AND pa.audit_time >= DATEADD(HH, -24, GETDATE())

SET NOCOUNT ON
DELETE FROM hqexport_product_keys WHERE SessionKey = @sessionKey
SET NOCOUNT OFF";
            db.Execute(sql);
        }
    }
}
