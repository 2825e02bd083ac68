/*
 * Reads and changes LabelBatchDetail rows, each keyed by LabelBatchId plus Upc, on the caller's
 * connection. Get, Delete, Update and Where use Dapper with an optional transaction. GetDataSet
 * and GetLabelTypes build their SQL with string.Format and run it through SqlHelper with no
 * transaction. SetByName fills an entity one property at a time from name and value pairs, and
 * Update then writes every non-key column back for that key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using WELVANIX.Data;

namespace CydeRex.Data.AppDb.Repos
{
	public class LabelBatchDetailRepo
	{
		AppDb _db;
		SqlConnection _cn;

		public LabelBatchDetailRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		/// <summary>
		/// Deletes at most the single row for this batch and UPC; a key that matches nothing
		/// changes nothing.
		/// </summary>
		public void Delete(int labelBatchId, string upc, SqlTransaction tx = null)
		{
			_cn.Execute(@"delete from 
	LabelBatchDetail 
where 
	LabelBatchId=@p1 
	and Upc=@p2", new { p1 = labelBatchId, p2 = upc }, tx);
		}


		/// <summary>
		/// SingleOrDefault returns null for a missing key and throws if more than one row shares
		/// the batch and UPC.
		/// </summary>
		public LabelBatchDetail Get(int labelBatchId, string upc, SqlTransaction tx = null)
		{
			return _cn.Query<LabelBatchDetail>(@"select 
	* 
from 
	LabelBatchDetail 
where 
	LabelBatchId=@p1 
	and Upc=@p2", new { p1 = labelBatchId, p2 = upc }, tx).SingleOrDefault();
		}

		/// <summary>
		/// Returns the batch's detail rows in LabelBatchDetailSeq order. The left join keeps rows
		/// with no sequence entry. Their Seq is null, which SQL Server sorts ahead of all numbered
		/// rows in ascending order.
		/// </summary>
		public DataSet GetDataSet(int labelBatchId)
		{
			var sql = string.Format(@"SELECT
	lbd.*
FROM
	LabelBatchDetail lbd
LEFT OUTER JOIN LabelBatchDetailSeq s on
	s.LabelBatchId = lbd.LabelBatchId
	and s.Upc = lbd.Upc
WHERE
	lbd.LabelBatchId = {0}
ORDER BY
	s.Seq
", labelBatchId);

			return SqlHelper.ExecuteDataset(_cn, CommandType.Text, sql);
		}

		/// <summary>
		/// Counts the batch's rows per LabelSize, with that size's LabelDescription. For example,
		/// three rows of one size and two of another give two result rows with NumRows 3 and 2. A
		/// size with no LabelType match still appears, with a null description.
		/// </summary>
		public DataTable GetLabelTypes(int labelBatchId)
		{
			var sql = string.Format(@"select 
	lbd.LabelSize
	,lt.LabelDescription
	,count(*) as NumRows
from
	LabelBatchDetail lbd
left outer join LabelType lt on
	lt.LabelType = lbd.LabelSize
where
	LabelBatchId = {0}
group by
	lbd.LabelSize
	,lt.LabelDescription
", labelBatchId);

			return SqlHelper.ExecuteDataTable(_cn, CommandType.Text, sql);
		}

		/// <summary>
		/// Finds a public instance property by its exact name. Names that match no property, and
		/// read-only properties, are skipped without error. A value whose type does not fit the
		/// property makes SetValue throw.
		/// </summary>
		public void SetByName(LabelBatchDetail e, string name, object value)
		{
			var prop = e.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
			if (null != prop && prop.CanWrite)
			{
				// fix DBNull
				object val = value;
				// Values read from a DataRow hold DBNull.Value for SQL NULL, and SetValue would
				// reject it for most property types, so it becomes null.
				if (value == DBNull.Value) val = null;
				prop.SetValue(e, val, null);
			}
		}

		/// <summary>
		/// Overwrites all 62 non-key columns, p3 to p64, with the entity's current values,
		/// including nulls. Only p1 and p2 pick the row, so the key itself never changes. If no row
		/// matches, nothing is inserted.
		/// </summary>
		public void Update(LabelBatchDetail e, SqlTransaction tx = null)
		{
			_cn.Execute(@"update LabelBatchDetail set
	BrandName = @p3
	,BrandItemDescription = @p4
	,ProductSize = @p5
	,ProductUOM = @p6
	,NormalPrice = @p7
	,NormalDealQty = @p8
	,NormalPerUnitPrice = @p9
	,SupplierId = @p10
	,SupplierSKU = @p11
	,PackageSize = @p12
	,SMI = @p13
	,IsDsd = @p14
	,IsDiscontinued = @p15
	,SoldAs = @p16
	,DisplayBrand = @p17
	,DisplayDescription = @p18
	,DisplayComment1 = @p19
	,DisplayComment2 = @p20
	,DisplayComment3 = @p21
	,ItemAttribute1 = @p22
	,ItemAttribute2 = @p23
	,ItemAttribute3 = @p24
	,ItemAttribute4 = @p25
	,ItemAttribute5 = @p26
	,ItemAttribute6 = @p27
	,ItemAttribute7 = @p28
	,ItemAttribute8 = @p29
	,ItemAttribute9 = @p30
	,ItemAttribute10 = @p31
	,GroupSizeRange = @p32
	,GroupBrandName = @p33
	,GroupItemDescription = @p34
	,GroupPrintQty = @p35
	,NormalFormattedPrice = @p36
	,PromotedFormattedPrice = @p37
	,LabelSize = @p38
	,PromotedStartDate = @p39
	,PromotedEndDate = @p40
	,PromotedSaveAmountText = @p41
	,PromotedComment = @p42
	,FormattedUpc = @p43
	,ProductStatus = @p44
	,ProductStatusDescription = @p45
	,IsWic = @p46
	,AisleName = @p47
	,AisleSort = @p48
	,PositionName = @p49
	,PositionSort = @p50
	,GroupComment = @p51
	,ProductSizeAndUOM = @p52
	,SalesVelocityIndicator = @p53
	,SupplierName = @p54
	,PositionSeq = @p55
	,BatchId = @p56
	,IsDepositLink = @p57
	,SectionId = @p58
	,DepartmentId = @p59
	,BatchDealQty = @p60
	,BatchSpecialPrice = @p61
	,BatchDealPrice = @p62
	,ReducedSalePrice = @p63
	,CouponReductionAmount = @p64
where
	LabelBatchId = @p1
	and Upc = @p2
", new
			{
				p1 = e.LabelBatchId,
				p2 = e.Upc,
				p3 = e.BrandName,
				p4 = e.BrandItemDescription,
				p5 = e.ProductSize,
				p6 = e.ProductUOM,
				p7 = e.NormalPrice,
				p8 = e.NormalDealQty,
				p9 = e.NormalPerUnitPrice,
				p10 = e.SupplierId,
				p11 = e.SupplierSKU,
				p12 = e.PackageSize,
				p13 = e.SMI,
				p14 = e.IsDsd,
				p15 = e.IsDiscontinued,
				p16 = e.SoldAs,
				p17 = e.DisplayBrand,
				p18 = e.DisplayDescription,
				p19 = e.DisplayComment1,
				p20 = e.DisplayComment2,
				p21 = e.DisplayComment3,
				p22 = e.ItemAttribute1,
				p23 = e.ItemAttribute2,
				p24 = e.ItemAttribute3,
				p25 = e.ItemAttribute4,
				p26 = e.ItemAttribute5,
				p27 = e.ItemAttribute6,
				p28 = e.ItemAttribute7,
				p29 = e.ItemAttribute8,
				p30 = e.ItemAttribute9,
				p31 = e.ItemAttribute10,
				p32 = e.GroupSizeRange,
				p33 = e.GroupBrandName,
				p34 = e.GroupItemDescription,
				p35 = e.GroupPrintQty,
				p36 = e.NormalFormattedPrice,
				p37 = e.PromotedFormattedPrice,
				p38 = e.LabelSize,
				p39 = e.PromotedStartDate,
				p40 = e.PromotedEndDate,
				p41 = e.PromotedSaveAmountText,
				p42 = e.PromotedComment,
				p43 = e.FormattedUpc,
				p44 = e.ProductStatus,
				p45 = e.ProductStatusDescription,
				p46 = e.IsWic,
				p47 = e.AisleName,
				p48 = e.AisleSort,
				p49 = e.PositionName,
				p50 = e.PositionSort,
				p51 = e.GroupComment,
				p52 = e.ProductSizeAndUOM,
				p53 = e.SalesVelocityIndicator,
				p54 = e.SupplierName,
				p55 = e.PositionSeq,
				p56 = e.BatchId,
				p57 = e.IsDepositLink,
				p58 = e.SectionId,
				p59 = e.DepartmentId,
				p60 = e.BatchDealQty,
				p61 = e.BatchSpecialPrice,
				p62 = e.BatchDealPrice,
				p63 = e.ReducedSalePrice,
				p64 = e.CouponReductionAmount,
			}, tx);
		}

		public List<LabelBatchDetail> Where(string where, object whereParams = null, SqlTransaction tx = null)
		{
			return _cn.Query<LabelBatchDetail>($"select * from LabelBatchDetail where {where}", whereParams, tx).ToList();
		}

	}
}
