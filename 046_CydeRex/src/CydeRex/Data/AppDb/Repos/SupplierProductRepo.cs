/*
 * Maps SupplierProduct rows, keyed by Upc and SupplierId, to and from SupplierProduct objects with
 * Dapper, with lookups by UPC, by supplier SKU and by a store's primary supplier. PickPosValidItem
 * chooses among candidate rows by asking the ProductStore repo, reached through the shared AppDb,
 * whether each UPC is POS valid for a store. Each method passes its optional SqlTransaction
 * through, so calls can join the caller's transaction.
 */
using CydeRex.Data.AppDb;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
    public class SupplierProductRepo
    {
        /// <summary>
        /// Gives access to the sibling repos; PickPosValidItem uses it to reach ProductStore.
        /// </summary>
        AppDb _db;
        SqlConnection _cn;
        public SupplierProductRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public void Delete(SupplierProduct e, SqlTransaction tx = null)
        {
            _cn.Execute(@"delete from
	SupplierProduct
where
	Upc=@p1
	and SupplierId=@p2", new {
    p1=e.Upc,
    p2=e.SupplierId,
}
	,tx);
        }
        /// <summary>
        /// Returns every row with this SKU for the supplier, or an empty list; GetBySku runs the
        /// same query but expects at most one row.
        /// </summary>
        public List<SupplierProduct> FindBySku(string sku, string supplierId, SqlTransaction tx = null)
        {
            return _cn.Query<SupplierProduct>("select * from SupplierProduct where SupplierSku = @p1 and SupplierId=@p2", new {
    p1=sku,
    p2=supplierId,
}
	, tx).ToList();
        }
        public SupplierProduct Get(string upc, string supplierId, SqlTransaction tx = null)
        {
            return _cn.QuerySingleOrDefault<SupplierProduct>("select * from SupplierProduct where Upc = @p1 and SupplierId=@p2", new {
    p1=upc,
    p2=supplierId,
}	, tx);
        }
        public SupplierProduct GetBySku(string sku, string supplierId, SqlTransaction tx = null)
        {
            // QuerySingleOrDefault gives null for no match and throws if the SKU is on more than
            // one UPC for this supplier; FindBySku handles that case.
            return _cn.QuerySingleOrDefault<SupplierProduct>("select * from SupplierProduct where SupplierSku = @p1 and SupplierId=@p2", new {
    p1=sku,
    p2=supplierId,
}	, tx);
        }

        public SupplierProduct GetPrimary(string upc, short storeId, SqlTransaction tx=null)
        {
            // Joins MultiStoreSupplier to SupplierProduct on SupplierId and UPC and keeps the row
            // marked as the store's primary supplier; with no order by, if several match, which
            // comes first is up to the server.
            return _cn.Query<SupplierProduct>(@"select 
	sp.*
from 
	MultiStoreSupplier mss
inner join SupplierProduct sp on
	sp.SupplierId = mss.SupplierId
	and sp.Upc = mss.UPC
where
	mss.Upc = @p1
	and mss.StoreId = @p2
	and IsPrimarySupplier = 1"   ,new {
  p1=upc,
  p2=storeId,
}
 , tx).FirstOrDefault();
        }
        public void Insert(SupplierProduct e, SqlTransaction tx = null)
        {
            _cn.Execute(@"insert into SupplierProduct (
	SupplierId
	,Upc
	,ProductCost
	,PackageSize
	,ContainerCost
	,ContainerUpc
	,CaseUpc
	,SupplierSku
	,Msrp
	,PackMsrp
	,PackMsrpQty
	,MarkupId
	,CaseWeight
	,SMI
	,ShipType
	,IsAuthorizedForReceiving
	,IsAuthorizedForOrdering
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
)", new{ 
   p1=e.SupplierId,
   p2=e.Upc,
   p3=e.ProductCost,
   p4=e.PackageSize,
   p5=e.ContainerCost,
   p6=e.ContainerUpc,
   p7=e.CaseUpc,
   p8=e.SupplierSku,
   p9=e.Msrp,
   p10=e.PackMsrp,
   p11=e.PackMsrpQty,
   p12=e.MarkupId,
   p13=e.CaseWeight,
   p14=e.SMI,
   p15=e.ShipType,
   p16=e.IsAuthorizedForReceiving,
   p17=e.IsAuthorizedForOrdering,
 }
 , tx);
        }

        /// <summary>
        /// Strategy: pick first item that is POSValid.. if there is none
        /// pick first from list
        /// </summary>
        /// <param name="sps"></param>
        /// <param name="storeNmbr"></param>
        /// <param name="tx"></param>
        /// <returns></returns>
        public SupplierProduct PickPosValidItem(List<SupplierProduct>sps,int storeNmbr, SqlTransaction tx = null)
        {
            // A single candidate is returned without a ProductStore lookup; an empty list makes
            // sps[0] throw ArgumentOutOfRangeException.
            if (sps.Count == 1)
                return sps[0];
           var res=sps[0]; // default to first in list
            if (sps.Count > 1)
            {
                SupplierProduct validFound = null;
                foreach(var in_sp in sps)
                {
                    // Each candidate costs one ProductStore query, and the loop stops at the first
                    // POS valid one. Example: for A, B, C where A has no ProductStore row, B is
                    // not POSValid and C is, three queries run and C is returned; had none been
                    // valid, A would be.
                    var prodstore = _db.ProductStore.Get(in_sp.Upc, storeNmbr, tx);
                    if (prodstore!=null && prodstore.POSValid)
                    {
                        validFound = in_sp;
                        break;
                    }
                }
                if (validFound != null)
                    res = validFound;
            }
            return res;
        }

        public void Update(SupplierProduct e, SqlTransaction tx = null)
        {
            // SupplierId and Upc only locate the row, so they cannot be changed here; every other
            // column is overwritten from e.
            _cn.Execute(@"update SupplierProduct set 
	ProductCost=@p3
	,PackageSize=@p4
	,ContainerCost=@p5
	,ContainerUpc=@p6
	,CaseUpc=@p7
	,SupplierSku=@p8
	,Msrp=@p9
	,PackMsrp=@p10
	,PackMsrpQty=@p11
	,MarkupId=@p12
	,CaseWeight=@p13
	,SMI=@p14
	,ShipType=@p15
	,IsAuthorizedForReceiving=@p16
	,IsAuthorizedForOrdering=@p17
where
	SupplierId = @p1
	and Upc = @p2", new {
p1=e.SupplierId,
p2=e.Upc,
p3=e.ProductCost,
p4=e.PackageSize,
p5=e.ContainerCost,
p6=e.ContainerUpc,
p7=e.CaseUpc,
p8=e.SupplierSku,
p9=e.Msrp,
p10=e.PackMsrp,
p11=e.PackMsrpQty,
p12=e.MarkupId,
p13=e.CaseWeight,
p14=e.SMI,
p15=e.ShipType,
p16=e.IsAuthorizedForReceiving,
p17=e.IsAuthorizedForOrdering,
	}
	,tx);
        }

        public List<SupplierProduct> Where(string where, object whereParams=null, SqlTransaction tx = null)
        {
            // The where text is appended unchanged after the where keyword, and whereParams
            // supplies values for its @names.
            var qry=_cn.Query<SupplierProduct>("select * from SupplierProduct where " + where, whereParams, tx).ToList();
            return qry;
        }
    }
}
