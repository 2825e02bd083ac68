/*
 * Stores and finds SupplierSchedule rows, each a supplier delivery to a store with its order due,
 * bill, facility and depart times, through Dapper on the given connection. Rows are identified by
 * StoreId, SupplierId, OrderDueDate and DeliveryDate. The lookups by these keys adjust the dates
 * before comparing, while Insert and Update pass them as given. Next picks the soonest delivery
 * whose order is still open.
 */
using CydeRex.Data.AppDb;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
    public class SupplierScheduleRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public SupplierScheduleRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public SupplierSchedule Get(string supplierId, DateTime date, SqlTransaction tx = null)
        {
            // The cast keeps only the day of DeliveryDate, and date.Date drops the time of the
            // argument, so a delivery stored at 14:30 matches any time given on that day; of
            // several matches, the first the server returns is used.
            return _cn.Query<SupplierSchedule>(@"select 
	* 
from 
	SupplierSchedule 
where 
	SupplierId = @p1 
	and cast(DeliveryDate as date) = @p2" ,new {
   p1=supplierId,
   p2=date.Date,
} , tx).FirstOrDefault();
        }
        /// <summary>
        /// A UTC due date is converted to local time but the delivery date is cut to midnight, so a
        /// stored delivery time other than midnight never matches. Delete uses the same
        /// conversions, keeping the two lookups in step.
        /// </summary>
        public SupplierSchedule Get(short storeId, string supplierId, DateTime orderDueDate, DateTime deliveryDate, SqlTransaction tx = null)
        {
            return _cn.Query<SupplierSchedule>(@"select
	*
from
	SupplierSchedule
where
	StoreId = @p1
	and SupplierId = @p2
	and OrderDueDate = @p3
	and DeliveryDate = @p4"    ,new {
     p1=storeId,
     p2=supplierId,
     p3=orderDueDate.Kind == DateTimeKind.Utc ? orderDueDate.ToLocalTime() : orderDueDate,
     p4=deliveryDate.Date,
}
 , tx).FirstOrDefault();
        }
        public void Delete(short storeId, string supplierId, DateTime orderDueDate, DateTime deliveryDate, SqlTransaction tx = null)
        {
            // Removes every row matching all four values, and nothing if none match.
            _cn.Execute(@"delete from SupplierSchedule where
	StoreId = @p1
	and SupplierId = @p2
	and OrderDueDate = @p3
	and DeliveryDate = @p4"   ,new  {
    p1=storeId,
    p2=supplierId,
    p3=orderDueDate.Kind == DateTimeKind.Utc ? orderDueDate.ToLocalTime() : orderDueDate,
    p4=deliveryDate.Date,
}
, tx);
        }
        public void Insert(SupplierSchedule e, SqlTransaction tx = null)
        {
            // Dates go in as given, with no UTC or midnight adjustment; SQL Server's smalldatetime
            // keeps only minutes, so seconds are rounded away.
            _cn.Query<SupplierSchedule>(@"insert into SupplierSchedule (
    SupplierId,
    StoreId,
    DeliveryDate,
    DeliverySuffix,
    OrderDueDate,
    OrderBillDate,
    OrderFacilityDate,
    OrderDepartDate
) values (
    @p1,  -- SupplierId varchar(15) NOT NULL
    @p2,  -- StoreId smallint NOT NULL
    @p3,  -- DeliveryDate smalldatetime NOT NULL
    @p4,  -- DeliverySuffix varchar(20) NULL
    @p5,  -- OrderDueDate smalldatetime NULL
    @p6,  -- OrderBillDate smalldatetime NULL
    @p7,  -- OrderFacilityDate smalldatetime NULL
    @p8   -- OrderDepartDate smalldatetime NULL
)" ,new {
  p1=e.SupplierId,
  p2=e.StoreId,
  p3=e.DeliveryDate,
  p4=e.DeliverySuffix,
  p5=e.OrderDueDate,
  p6=e.OrderBillDate,
  p7=e.OrderFacilityDate,
  p8=e.OrderDepartDate
}
	, tx).FirstOrDefault();
        }
        public SupplierSchedule Next(string supplierId, SqlTransaction tx = null)
        {
            // Compares OrderDueDate with the local clock and sorts by DeliveryDate, giving the
            // earliest delivery in any store whose order is not yet due; null when there is none.
            return _cn.Query<SupplierSchedule>(@"select top 1
	* 
from 
	SupplierSchedule 
where 
	SupplierId=@p1
	and OrderDueDate >= @p2
order by
	DeliveryDate"   ,new {
p1=supplierId,
p2=DateTime.Now,
}
 , tx).FirstOrDefault();
        }
        public void Update(SupplierSchedule e, SqlTransaction tx = null)
        {
            // The four key columns, DeliveryDate and OrderDueDate among them, only find the row;
            // moving a delivery to another date takes a Delete and an Insert.
            _cn.Query<SupplierSchedule>(@"update SupplierSchedule set
    DeliverySuffix=@p4,
    OrderBillDate=@p6,
    OrderFacilityDate=@p7,
    OrderDepartDate=@p8
where
    SupplierId=@p1
    and StoreId=@p2
    and DeliveryDate=@p3
    and OrderDueDate=@p5" , new {
p1=e.SupplierId,
p2=e.StoreId,
p3=e.DeliveryDate,
p4=e.DeliverySuffix,
p5=e.OrderDueDate,
p6=e.OrderBillDate,
p7=e.OrderFacilityDate,
p8=e.OrderDepartDate
}
	, tx).FirstOrDefault();
        }
        public List<SupplierSchedule> Where(string where, object whereParams=null, SqlTransaction tx = null)
        {
            // The where text is appended as given after the where keyword, with @names bound from
            // whereParams.
            var qry=_cn.Query<SupplierSchedule>("select * from SupplierSchedule where " + where, whereParams, tx).ToList();
            return qry;
        }
    }
}
