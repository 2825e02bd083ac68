/*
 * Adds row-version tracking for inserts into ProductAudit and redefines the HQ product-change
 * export procedure. Up runs three raw SQL steps through db.Execute. The first creates the
 * RvProductAudit table, the second adds the insert trigger that fills it, and the third alters
 * HqExport_GetProductChanges. The trigger also relies on dbo.fn_RowVerDisabled and RvMaster_Next
 * already existing in the database.
 */
using MigSharp;


namespace DbUpdate.HQ
{
    // MigSharp picks up this class through the export attribute, and ModuleName places it among
    // the HQ migrations.
    [MigrationExport(ModuleName = "HQ", Tag = "HQ to CS ProductAudit export")]
#pragma warning disable CS0612
    internal class Migration212 : IMigration
#pragma warning restore CS0612
    {
        /// <summary>
        /// The order matters: the trigger created in step two inserts into RvProductAudit, so the
        /// table must exist first.
        /// </summary>
        public void Up(IDatabase db)
        {
            Step01_RvProductAudit(db);
            Step02_ProductAuditTriggers(db);
            Step03_HqExport_GetProductChanges(db);
        }


        private void Step01_RvProductAudit(IDatabase db)
        {
            // Holds one row per ProductAudit row_id, with RowVer being the number from
            // RvMaster_Next and ChgTmsp the time the row was stamped.
            db.Execute("CREATE TABLE RvProductAudit (\r\n\trow_id int NOT NULL,\r\n\tRowVer bigint NOT NULL,\r\n\tChgTmsp datetimeoffset(7) NOT NULL\r\n)");
            // The clustered primary key on row_id allows only one version row per audit row, so a
            // repeated row_id insert fails.
            db.Execute("ALTER TABLE RvProductAudit ADD  CONSTRAINT PK_RvProductAudit PRIMARY KEY CLUSTERED \r\n(\r\n\trow_id ASC\r\n)");
            // Indexing RowVer and including row_id lets a reader fetch the audit rows above a
            // known version without going to the clustered table.
            db.Execute("create index IX_RowVer_Incl_row_id on RvProductAudit (RowVer) include (row_id)");
        }


        private void Step02_ProductAuditTriggers(IDatabase db)
        {
            // The trigger fires once per insert statement. It exits if versioning is disabled for
            // ProductAudit or the statement inserted nothing; otherwise it takes one number from
            // RvMaster_Next and stamps every inserted row with it. For example, a statement
            // inserting three rows yields three RvProductAudit rows that share the same @rv and
            // timestamp.
            db.Execute("create trigger rviProductAudit on ProductAudit after insert as \r\n" +
                "\r\n" +
                "if dbo.fn_RowVerDisabled('ProductAudit') = 1 return\r\n" +
                "if not exists (select 1 from inserted) return\r\n" +
                "\r\n" +
                "set nocount on\r\n" +
                "\r\n" +
                "\tdeclare @rv bigint\r\n" +
                "\t\texec @rv = RvMaster_Next 'ProductAudit'\r\n" +
                "\r\n" +
                "        insert into RvProductAudit select \r\n" +
                "            i.row_id\r\n" +
                "            ,@rv\r\n" +
                "            ,SYSDATETIMEOFFSET()\r\n" +
                "        from\r\n" +
                "            inserted i\r\n" +
                "\r\n" +
                "set nocount off\r\n");
        }

        /// <summary>
        /// The procedure returns its result sets in a fixed order: products with brand name, store
        /// rows, 'N' prices, register rows, supplier rows with markup description, multistore
        /// supplier rows, signs, tags, and notes. The supplier join is outer, so rows without a
        /// markup still come back. Tags whose group starts with '~' are left out, and notes are
        /// returned only while their EndDate is after today.
        /// </summary>
        private void Step03_HqExport_GetProductChanges(IDatabase db)
        {
            // After the selects, the procedure clears HOSTPROC label requests for the session's
            // keys, creating the two temp tables just before that update and dropping them after
            // it. It then deletes the session's keys, so calling it again with the same key
            // returns empty sets.
            db.Execute("ALTER     PROCEDURE [dbo].[HqExport_GetProductChanges]\r\n" +
                "\t@sessionKey VARCHAR(50)\r\n" +
                "AS\r\n" +
                "\r\n" +
                "DECLARE @storeNumber SMALLINT\r\n" +
                "SELECT @storeNumber = CAST(option_value AS SMALLINT) FROM s3_system_option WHERE option_name = 'store_number'\r\n" +
                "\r\n" +
                "-- send brand.brandname to enable translating IDENTITY colum Brand.BrandId\r\n" +
                "SELECT p.*, b.brandname FROM product p INNER JOIN brand b ON b.brandid = p.brandid INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = p.upc WHERE k.SessionKey = @sessionKey\r\n" +
                "SELECT ps.* FROM productstore ps INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ps.upc AND k.storeid = ps.storeid WHERE k.SessionKey = @sessionKey\r\n" +
                "SELECT ppn.* FROM productprice ppn INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ppn.upc AND k.storeid = ppn.storeid AND ppn.pricetype='N' WHERE k.SessionKey = @sessionKey\r\n" +
                "SELECT reg.* FROM register4680 reg INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = reg.upc AND k.storeid = reg.storeid WHERE k.SessionKey = @sessionKey\r\n" +
                "\r\n" +
                "-- send MarkupDescription to enable translating IDENTITY supplierproduct.markupid -> productmarkup.productdescription\r\n" +
                "SELECT sp.*, mu.MarkupDescription FROM supplierproduct sp LEFT OUTER JOIN productmarkup mu ON mu.markupid = sp.markupid INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = sp.upc WHERE k.SessionKey = @sessionKey\r\n" +
                "SELECT mss.* FROM multistoresupplier mss INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = mss.upc AND k.storeid = mss.storeid WHERE k.SessionKey = @sessionKey\r\n" +
                "\r\n" +
                "SELECT psign.* FROM productsign psign INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = psign.upc WHERE k.SessionKey = @sessionKey\r\n" +
                "\r\n" +
                "-- send TagGroup,TagName to enable translating IDENTITY column Tag.TagId\r\n" +
                "SELECT ptag.*, t.TagGroup, t.TagName FROM producttag ptag INNER JOIN tag t ON t.tagid = ptag.tagid AND t.taggroup NOT LIKE '~%' INNER JOIN hqexport_product_keys k WITH (NOLOCK) ON k.upc = ptag.upc WHERE k.SessionKey = @sessionKey\r\n" +
                "\r\n" +
                "-- send active notes\r\n" +
                "SELECT n.* FROM Notes n INNER JOIN hqexport_product_keys AS k WITH (NOLOCK) ON k.upc = n.RecordId \r\n" +
                "\tWHERE \r\n" +
                "\t\tk.SessionKey = @sessionKey\r\n" +
                "\t\tAND n.EndDate > CONVERT(VARCHAR,GETDATE(),101)\r\n" +
                "\r\n" +
                "SET NOCOUNT ON\r\n" +
                "\r\n" +
                "-- reset Hostproc label requests\r\n" +
                "create table #DisableProductStoreChangeTracking (id int)\r\n" +
                "create table #DisableProductStoreAudit (id int)\r\n" +
                "update ps set \r\n" +
                "\tLabelRequestDate = null\r\n" +
                "\t,LabelRequestUser  = null \r\n" +
                "from\r\n" +
                "\thqexport_product_keys k \r\n" +
                "inner join ProductStore ps on\r\n" +
                "\tps.UPC = k.Upc\r\n" +
                "\tand ps.StoreId = k.StoreId\r\n" +
                "\tand ps.LabelRequestUser = 'HOSTPROC'\r\n" +
                "where\r\n" +
                "\tk.SessionKey = @sessionKey\r\n" +
                "drop table #DisableProductStoreChangeTracking\r\n" +
                "drop table #DisableProductStoreAudit\r\n" +
                "\r\n" +
                "DELETE FROM hqexport_product_keys WHERE SessionKey = @sessionKey\r\n" +
                "SET NOCOUNT OFF");
        }
    }
}
