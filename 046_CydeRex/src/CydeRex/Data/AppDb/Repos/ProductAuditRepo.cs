/*
 * Reads and writes ProductAudit rows. Insert lets the database fill row_id, while
 * InsertWithIdentity writes the caller's row_id. Both methods number their parameters so that @p2
 * to @p12 bind the same columns.
 */
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class ProductAuditRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public ProductAuditRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public ProductAudit Get(int row_id, SqlTransaction tx = null)
        {
            var sql = @"select * from ProductAudit where row_id=@p1";
            // SingleOrDefault returns null for an unknown row_id and throws if more than one row
            // has it.
            var e = _cn.Query<ProductAudit>(sql, new {p1=row_id}, transaction: tx).SingleOrDefault();
            return e;
        }

        public void Insert(ProductAudit e, SqlTransaction tx = null)
        {
            var sql = @"insert into ProductAudit (
    audit_time
    ,audit_type
    ,user_name
    ,Source
    ,Category
    ,Upc
    ,FieldName
    ,NewValue
    ,OldValue
    ,ExtraInfo
    ,StoreId
) values (
    @p2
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
)";
            _cn.Execute(sql, new {p2=e.audit_time,p3=e.audit_type,p4=e.user_name,p5=e.Source,p6=e.Category,p7=e.Upc,p8=e.FieldName,p9=e.NewValue,p10=e.OldValue,p11=e.ExtraInfo,p12=e.StoreId}, transaction: tx);
        }

        /// <summary>
        /// If row_id is an identity column, SQL Server accepts an explicit value only while
        /// IDENTITY_INSERT is on for ProductAudit in this session, and this method does not turn it
        /// on, so the caller must.
        /// </summary>
        public void InsertWithIdentity(ProductAudit e, SqlTransaction tx = null)
        {
            var sql = @"insert into ProductAudit (
    row_id
    ,audit_time
    ,audit_type
    ,user_name
    ,Source
    ,Category
    ,Upc
    ,FieldName
    ,NewValue
    ,OldValue
    ,ExtraInfo
    ,StoreId
) values (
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
)";
            _cn.Execute(sql, new {p1=e.row_id,p2=e.audit_time,p3=e.audit_type,p4=e.user_name,p5=e.Source,p6=e.Category,p7=e.Upc,p8=e.FieldName,p9=e.NewValue,p10=e.OldValue,p11=e.ExtraInfo,p12=e.StoreId}, transaction: tx);
        }

    }
}
