/*
 * Stores per-store item records in Register4680, keyed by UPC and StoreID. Get fetches one record,
 * Insert writes all 27 columns, Update rewrites the other 25 columns for an existing key, and
 * Where runs a caller-supplied filter. Insert and Update bind each property to the same parameter
 * number, @p1 to @p27, so one entity can be passed to either.
 */
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class Register4680Repo
    {
        AppDb _db;
        SqlConnection _cn;
        public Register4680Repo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public Register4680 Get(string upc, int storeId, SqlTransaction tx = null)
        {
            var sql = @"select * from Register4680 where Upc=@p1 and StoreId=@p2";
            // SingleOrDefault gives null when the UPC is not set up for that store and throws if
            // the pair occurs twice, so the result tells the caller whether to use Insert or
            // Update.
            var e = _cn.Query<Register4680>(sql, new {p1=upc,p2=storeId}, transaction: tx).SingleOrDefault();
            return e;
        }

        public void Insert(Register4680 e, SqlTransaction tx = null)
        {
            var sql = @"insert into Register4680 (
	UPC
	,POSDescription
	,Advertized
	,KeepItemMovement
	,PriceRequired
	,WeightPriceRequired
	,CouponFamilyCurrent
	,CouponFamilyPrevious
	,Discountable
	,CouponMultiple
	,ExceptLogItemSale
	,QtyAllowed
	,QtyRequired
	,AuthSale
	,RestrictSaleHours
	,TerminalItemRecord
	,AllowPrint
	,User1
	,User2
	,User3
	,User4
	,UserData1
	,UserData2
	,ApplyPoints
	,LinkCode
	,ItemLinkToDeposit
	,StoreID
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
)";
            _cn.Execute(sql, new {p1=e.UPC,p2=e.POSDescription,p3=e.Advertized,p4=e.KeepItemMovement,p5=e.PriceRequired,p6=e.WeightPriceRequired,p7=e.CouponFamilyCurrent,p8=e.CouponFamilyPrevious,p9=e.Discountable,p10=e.CouponMultiple,p11=e.ExceptLogItemSale,p12=e.QtyAllowed,p13=e.QtyRequired,p14=e.AuthSale,p15=e.RestrictSaleHours,p16=e.TerminalItemRecord,p17=e.AllowPrint,p18=e.User1,p19=e.User2,p20=e.User3,p21=e.User4,p22=e.UserData1,p23=e.UserData2,p24=e.ApplyPoints,p25=e.LinkCode,p26=e.ItemLinkToDeposit,p27=e.StoreID}, transaction: tx);
        }

        public void Update(Register4680 e, SqlTransaction tx = null)
        {
            // UPC and StoreID appear only in the where clause, so Update cannot move a record to
            // another key: changing either one on the entity makes the statement target a
            // different row, or none.
            var sql = @"update Register4680 set
	POSDescription = @p2
	,Advertized = @p3
	,KeepItemMovement = @p4
	,PriceRequired = @p5
	,WeightPriceRequired = @p6
	,CouponFamilyCurrent = @p7
	,CouponFamilyPrevious = @p8
	,Discountable = @p9
	,CouponMultiple = @p10
	,ExceptLogItemSale = @p11
	,QtyAllowed = @p12
	,QtyRequired = @p13
	,AuthSale = @p14
	,RestrictSaleHours = @p15
	,TerminalItemRecord = @p16
	,AllowPrint = @p17
	,User1 = @p18
	,User2 = @p19
	,User3 = @p20
	,User4 = @p21
	,UserData1 = @p22
	,UserData2 = @p23
	,ApplyPoints = @p24
	,LinkCode = @p25
	,ItemLinkToDeposit = @p26
where
	UPC = @p1
	and StoreID = @p27 ";
            // The affected-row count from Execute is discarded, so an update for a key with no row
            // changes nothing and raises no error.
            _cn.Execute(sql, new {p1=e.UPC,p2=e.POSDescription,p3=e.Advertized,p4=e.KeepItemMovement,p5=e.PriceRequired,p6=e.WeightPriceRequired,p7=e.CouponFamilyCurrent,p8=e.CouponFamilyPrevious,p9=e.Discountable,p10=e.CouponMultiple,p11=e.ExceptLogItemSale,p12=e.QtyAllowed,p13=e.QtyRequired,p14=e.AuthSale,p15=e.RestrictSaleHours,p16=e.TerminalItemRecord,p17=e.AllowPrint,p18=e.User1,p19=e.User2,p20=e.User3,p21=e.User4,p22=e.UserData1,p23=e.UserData2,p24=e.ApplyPoints,p25=e.LinkCode,p26=e.ItemLinkToDeposit,p27=e.StoreID }, transaction: tx);
        }

        public System.Collections.Generic.List<Register4680> Where(string where, object whereParams = null, SqlTransaction tx = null)
        {
            // The fragment and whereParams go to Dapper as given, and named parameters in the
            // fragment take their values from the properties of whereParams.
            var sql = "select * from Register4680 where" + where;
            var list = _cn.Query<Register4680>(sql, whereParams, transaction: tx).ToList();
            return list;
        }

    }
}
