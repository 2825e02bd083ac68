/*
 * Creates and maintains ReceiveHeader rows, each tied to a supplier, a store and an Inbound or
 * Outbound doc type. CreateInbound and CreateOutbound take the next id from the DSDINVOICE key
 * sequence and insert a header with zeroed totals and Open status. For totals-only suppliers they
 * fill detail lines through a stored procedure, then read the row back through Get. Delete clears
 * ReceiveDetail and ReturnDetail rows before the header. UpdateLastReceiveCost copies per-unit
 * costs from received lines onto store products. Methods that take tx pass it to every repository
 * call they make, so a whole sequence can share one transaction.
 */
using Dapper;
using Ionic.Zip;
using CydeRex.Data.AppDb.Tables;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using WELVANIX.Data;

namespace CydeRex.Data.AppDb.Repos {
    public class ReceiveHeaderRepo {
        private AppDb _db;
        private SqlConnection _cn;

        public ReceiveHeaderRepo(SqlConnection cn, AppDb db) {
            _db = db;
            _cn = cn;
        }

        public ReceiveHeader CreateInbound(string supplierId, short storeId, SqlTransaction tx = null) {
            // supplierId must name an existing supplier, since its SupplierId and IsTotalsOnly are
            // read directly below.
            var supplier = _db.Supplier.Get(supplierId, tx);

            var entity = new ReceiveHeader();
            // CreateOutbound draws from the same DSDINVOICE sequence, so inbound and outbound
            // headers share one id numbering.
            entity.ReceiveId = _db.KeySequence.GetNext("DSDINVOICE", tx);
            entity.SupplierId = supplier.SupplierId;
            entity.ReceiveStoreId = storeId;
            entity.ReceiveDate = DateTime.Now;
            entity.InvoiceDate = DateTime.Now;
            entity.SupplierUnits = 0;
            entity.ChargeAmount = 0.0M;
            entity.DealAmount = 0.0M;
            entity.SupplierWeight = 0M;
            entity.SupplierCost = 0M;
            entity.SupplierCase = 0;
            entity.InvoiceNumber = "";
            entity.PONumber = "";
            entity.DocType = (int)ReceivingDocType.Inbound;     //inbound
            entity.DocStatus = (int)ReceivingDocStatus.Open;   //Open
            entity.ExportStatus = 0;
            entity.ExportCount = 0;
            var appVer = "";
            // GetEntryAssembly returns null when the process was started from unmanaged code, so
            // the executing assembly is used instead; the version comes from that file's
            // ProductVersion.
            var appAssembly = Assembly.GetEntryAssembly();
            if (appAssembly == null) appAssembly = Assembly.GetExecutingAssembly();
            if (appAssembly != null) {
                var fileVersionInfo = FileVersionInfo.GetVersionInfo(appAssembly.Location);
                appVer = fileVersionInfo.ProductVersion;
            }

            // Only versions longer than 10 characters are trimmed: first any suffix from '-' is
            // dropped, then anything still past 10 characters is cut. "1.2.3-beta.4" becomes
            // "1.2.3", "10.20.300.4000" becomes "10.20.300.", and a short "1.0-rc" stays whole.
            if (appVer.Length > 10) {
                if (appVer.Contains("-")) appVer = appVer.Substring(0, appVer.IndexOf('-'));
                if (appVer.Length > 10) appVer = appVer.Substring(0, 10);
            }
            entity.SwVersion = appVer;
            // A null supplier flag leaves the entity's IsTotalsOnly at whatever value it was
            // constructed with.
            if (supplier.IsTotalsOnly != null)
                entity.IsTotalsOnly = supplier.IsTotalsOnly.Value;
            // The header is inserted first, so it already exists in this transaction when the
            // populate procedure is handed its ReceiveId.
            Insert(entity, tx);


            //Check the supplier totals-only flag and create a record for each item in the store if so
            if ((supplier.IsTotalsOnly != null) && (supplier.IsTotalsOnly == true)) {
                // Auditing is switched off only around the bulk populate and set back to
                // AuditMode.Normal afterwards, both under tx.
                _db.DisableAuditing(tx);
                _cn.Execute("ReceiveDetail_PopulateTotalsOnlyItems", new { ReceiveId = entity.ReceiveId }, tx, null, CommandType.StoredProcedure);
                _db.EnableAuditing(AuditMode.Normal, tx);
            }

            // The read runs under tx, so it sees the row inserted under tx.
            return Get(entity.ReceiveId, storeId, tx);
        }

        public ReceiveHeader CreateOutbound(string supplierId, short storeId, SqlTransaction tx = null) {
            var supplier = _db.Supplier.Get(supplierId, tx);

            var entity = new ReceiveHeader();
            entity.ReceiveId = _db.KeySequence.GetNext("DSDINVOICE", tx);
            entity.SupplierId = supplier.SupplierId;
            entity.ReceiveStoreId = storeId;
            entity.ReceiveDate = DateTime.Now;
            entity.InvoiceDate = DateTime.Now;
            entity.SupplierUnits = 0;
            entity.ChargeAmount = 0.0M;
            entity.DealAmount = 0.0M;
            entity.SupplierWeight = 0M;
            entity.SupplierCost = 0M;
            entity.SupplierCase = 0;
            entity.InvoiceNumber = "";
            entity.PONumber = "";
            entity.DocType = (int)ReceivingDocType.Outbound;     //outbound(return)
            entity.DocStatus = (int)ReceivingDocStatus.Open;   //Open
            entity.ExportStatus = 0;
            entity.ExportCount = 0;
            if (supplier.IsTotalsOnly != null)
                entity.IsTotalsOnly = supplier.IsTotalsOnly.Value;
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            entity.SwVersion = String.Format("{0}.{1}", version.Major, version.Minor);
            Insert(entity, tx);

            //Check the supplier totals-only flag and create a record for each item in the store if so
            if (entity.IsTotalsOnly) {
                _db.DisableAuditing(tx);
                _cn.Execute("ReturnDetail_PopulateTotalsOnlyItems", new { ReceiveId = entity.ReceiveId }, tx, null, CommandType.StoredProcedure);
                _db.EnableAuditing(AuditMode.Normal, tx);
            }

            // Read back under tx so the returned header also carries the joined type and status
            // descriptions.
            return Get(entity.ReceiveId, entity.ReceiveStoreId, tx);
        }

        public void Delete(int receiveId, int storeId, SqlTransaction tx = null) {
            // Both kinds of line rows go before the header, each limited to the same receive and
            // store and run under the same tx, so a rollback restores all three.
            _db.ReceiveDetail.Delete(receiveId, storeId, tx);
            _db.ReturnDetail.Delete(receiveId, storeId, tx);
            _cn.Execute("delete from ReceiveHeader where ReceiveId=@p1 and ReceiveStoreId=@p2", new { p1 = receiveId, p2 = storeId }, tx);
        }

        public ReceiveHeader Get(int receiveId, int storeId, SqlTransaction tx = null) {
            // The inner joins supply the two description columns and also mean a header whose
            // DocType or DocStatus has no lookup row is not returned.
            const string sql =
@"select 
	rh.*
	,rdt.Description as DocTypeDescription
	,rds.Description as DocStatusDescription
from 
	ReceiveHeader rh
inner join ReceivingDocType rdt on
	rdt.DocType = rh.DocType
inner join ReceivingDocStatus rds on
	rds.DocStatus = rh.DocStatus
where 
	ReceiveId=@p1 
	and ReceiveStoreId=@p2";
            // QuerySingleOrDefault gives null when no row matches and throws when more than one
            // does.
            return _cn.QuerySingleOrDefault<ReceiveHeader>(sql, new { p1 = receiveId, p2 = storeId }, tx);
        }

        /// <summary>
        /// get detail from database
        /// </summary>
        public DataSet GetLineItems(int receiveId, short storeId, ReceivingDocType docType) {
            // set potential sp names
            var spNameOut = "";
            var prms = new SqlParameter[2];
            prms[0] = new SqlParameter("@receiveId", receiveId);
            prms[1] = new SqlParameter("@storeId", storeId);

            // Only Inbound and Outbound select a procedure; its single result table becomes the
            // only table of a new DataSet for the report.
            if (docType == ReceivingDocType.Inbound)
                spNameOut = "ReceiveDetail_SelectByReceiveId";
            else if (docType == ReceivingDocType.Outbound)
                spNameOut = "ReturnDetail_SelectByReceiveId";

            // get results from database
            var sqlResults = SqlHelper.ExecuteDataTable(_cn, CommandType.StoredProcedure, spNameOut, prms);

            // move info into dataset for report
            var results = new DataSet();
            results.Tables.Add(sqlResults);

            return results;
        }

        /// <summary>
        /// retrieves the header, receive detail and return detail tables for the receiving report
        /// </summary>
        public DataSet GetReceivingReportDataset(int receiveId, short storeId) {
            var prms = new SqlParameter[2];
            prms[0] = new SqlParameter("@receiveId", receiveId);
            prms[1] = new SqlParameter("@storeId", storeId);

            // The procedure must return at least three result sets, in the order header, receive
            // detail, return detail; they are renamed by position, so fewer sets make the Tables
            // indexer throw.
            var reportData = WELVANIX.Data.SqlHelper.ExecuteDataset(_cn, CommandType.StoredProcedure, "ReceiveHeader_SelectForReportByReceiveIdStoreId", prms);
            reportData.Tables[0].TableName = "ReceiveHeader";
            reportData.Tables[1].TableName = "ReceiveDetail";
            reportData.Tables[2].TableName = "ReturnDetail";

            return reportData;
        }

        public void Insert(ReceiveHeader e, SqlTransaction tx = null) {
            // The column list, values list and anonymous object match by position through p1 to
            // p32, so a new column means changing all three together.
            _cn.Execute(@"insert into ReceiveHeader 
(
	ReceiveId 
	,ReceiveStoreId 
	,ReceiveDate 
	,PONumber 
	,InvoiceNumber 
	,InvoiceDate 
	,SupplierId 
	,DocType 
	,DocStatus 
	,TotalCase 
	,TotalUnit 
	,TotalCost 
	,TotalWeight 
	,SupplierCase 
	,SupplierCost 
	,SupplierUnits 
	,SupplierWeight 
	,DealType 
	,DealAmount 
	,ChargeType 
	,ChargeAmount 
	,DepartmentId 
	,ReturnTotalUnits 
	,ReturnTotalWeight 
	,SuppReturnTotalUnits 
	,SuppReturnTotalWght 
	,Note 
	,IsTotalsOnly 
	,SwVersion 
	,ExportStatus 
	,ExportCount 
	,ExportTime 
)
values
(
	@p1
	,@p2
	,@p3
	,@p4
	,@p5
	,@p6
	,@p7
	,@p8
	,@p9
	,@p10
	,@p11
	,@p12
	,@p13
	,@p14
	,@p15
	,@p16
	,@p17
	,@p18
	,@p19
	,@p20
	,@p21
	,@p22
	,@p23
	,@p24
	,@p25
	,@p26
	,@p27
	,@p28
	,@p29
	,@p30
	,@p31
	,@p32
)",
            new { p1 = e.ReceiveId, p2 = e.ReceiveStoreId, p3 = e.ReceiveDate, p4 = e.PONumber, p5 = e.InvoiceNumber, p6 = e.InvoiceDate, p7 = e.SupplierId, p8 = e.DocType, p9 = e.DocStatus, p10 = e.TotalCase, p11 = e.TotalUnit, p12 = e.TotalCost, p13 = e.TotalWeight, p14 = e.SupplierCase, p15 = e.SupplierCost, p16 = e.SupplierUnits, p17 = e.SupplierWeight, p18 = e.DealType, p19 = e.DealAmount, p20 = e.ChargeType, p21 = e.ChargeAmount, p22 = e.DepartmentId, p23 = e.ReturnTotalUnits, p24 = e.ReturnTotalWeight, p25 = e.SuppReturnTotalUnits, p26 = e.SuppReturnTotalWght, p27 = e.Note, p28 = e.IsTotalsOnly, p29 = e.SwVersion, p30 = e.ExportStatus, p31 = e.ExportCount, p32 = e.ExportTime }, tx);
        }

        public void Update(ReceiveHeader e, SqlTransaction tx = null) {
            // p1 and p2 appear only in the WHERE clause, so ReceiveId and ReceiveStoreId pick the
            // row and cannot change here; every other column is overwritten from e.
            var sql =
@"update ReceiveHeader set
	ReceiveDate = @p3
	,PONumber = @p4
	,InvoiceNumber = @p5
	,InvoiceDate = @p6
	,SupplierId = @p7
	,DocType = @p8
	,DocStatus = @p9
	,TotalCase = @p10
	,TotalUnit = @p11
	,TotalCost = @p12
	,TotalWeight = @p13
	,SupplierCase = @p14
	,SupplierCost = @p15
	,SupplierUnits = @p16
	,SupplierWeight = @p17
	,DealType = @p18
	,DealAmount = @p19
	,ChargeType = @p20
	,ChargeAmount = @p21
	,DepartmentId = @p22
	,ReturnTotalUnits = @p23
	,ReturnTotalWeight = @p24
	,SuppReturnTotalUnits = @p25
	,SuppReturnTotalWght = @p26
	,Note = @p27
	,IsTotalsOnly = @p28
	,SwVersion = @p29
	,ExportStatus = @p30
	,ExportCount = @p31
	,ExportTime = @p32
where
	ReceiveId = @p1
	and ReceiveStoreId = @p2
"            ;
            _cn.Execute(sql, new {
                p1 = e.ReceiveId
                , p2 = e.ReceiveStoreId
                , p3 = e.ReceiveDate
                , p4 = e.PONumber
                , p5 = e.InvoiceNumber
                , p6 = e.InvoiceDate
                , p7 = e.SupplierId
                , p8 = e.DocType
                , p9 = e.DocStatus
                , p10 = e.TotalCase
                , p11 = e.TotalUnit
                , p12 = e.TotalCost
                , p13 = e.TotalWeight
                , p14 = e.SupplierCase
                , p15 = e.SupplierCost
                , p16 = e.SupplierUnits
                , p17 = e.SupplierWeight
                , p18 = e.DealType
                , p19 = e.DealAmount
                , p20 = e.ChargeType
                , p21 = e.ChargeAmount
                , p22 = e.DepartmentId
                , p23 = e.ReturnTotalUnits
                , p24 = e.ReturnTotalWeight
                , p25 = e.SuppReturnTotalUnits
                , p26 = e.SuppReturnTotalWght
                , p27 = e.Note
                , p28 = e.IsTotalsOnly
                , p29 = e.SwVersion
                , p30 = e.ExportStatus
                , p31 = e.ExportCount
                , p32 = e.ExportTime
            },
                tx);
        }

        public void UpdateLastReceiveCost(int receiveId, short storeId, SqlTransaction tx = null) {
            var header = Get(receiveId, storeId, tx);

            // A missing header or a totals-only receive returns without touching any product cost.
            if (header == null)
                return;
            if (header.IsTotalsOnly)
                return;
            var lineItems = _db.ReceiveDetail.All(receiveId, storeId, tx);

            // Container lines and UPCs with no ProductStore row in this store are skipped; every
            // other product is updated at once, one by one, under tx.
            foreach (var detail in lineItems) {
                if (detail.IsContainer)
                    continue;
                var product = _db.ProductStore.Get(detail.UPC, storeId, tx);

                if (product == null) {
                    continue;
                }
                // Per-unit cost net of allowance: ReceivedCost 24.00, AllowanceAmount 2.40 and
                // Pack 12 give 2.00 - 0.20 = 1.80.
                product.InventoryCost = detail.ReceivedCost / detail.Pack - detail.AllowanceAmount / detail.Pack;
                _db.ProductStore.Update(product, tx);
            }
        }

        public void UpdateTotals(int receiveId, short receiveStoreId, SqlTransaction tx = null) {
        }

        public DataTable GetDuplicateInvoiceNumbers(string supplierId, string invoiceNumber,
            int receiveIdToExclude, ref string suggestedInvoiceNumber) {
            var prms = new SqlParameter[4];
            prms[0] = new SqlParameter("@supplierId", supplierId);
            prms[1] = new SqlParameter("@invoiceNumber", invoiceNumber);
            prms[2] = new SqlParameter("@receiveIdToExclude", receiveIdToExclude);
            // Output parameter of up to 50 characters, read after the call returns; when it comes
            // back DBNull, suggestedInvoiceNumber keeps the value the caller passed in.
            prms[3] = new SqlParameter("@suggestedInvoiceNumber", SqlDbType.VarChar, 50);
            prms[3].Direction = ParameterDirection.Output;
            var results = SqlHelper.ExecuteDataTable(_cn, CommandType.StoredProcedure, "ReceiveHeader_SearchDuplicateInvoiceNumberBySupplierIdInvoiceNumber", prms);
            if (prms[3].Value != DBNull.Value)
                suggestedInvoiceNumber = prms[3].Value.ToString();
            return results;
        }
    }
}
