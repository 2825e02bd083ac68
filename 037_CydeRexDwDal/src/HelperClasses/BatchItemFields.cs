using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity BatchItemEntity</summary>
	public class BatchItemFields
	{
		/// <summary>Creates a new BatchId field instance</summary>
		public static EntityField2 BatchId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.BatchId);}
		}
		/// <summary>Creates a new StoreId field instance</summary>
		public static EntityField2 StoreId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.StoreId);}
		}
		/// <summary>Creates a new RowId field instance</summary>
		public static EntityField2 RowId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.RowId);}
		}
		/// <summary>Creates a new Upc field instance</summary>
		public static EntityField2 Upc
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.Upc);}
		}
		/// <summary>Creates a new DepartmentId field instance</summary>
		public static EntityField2 DepartmentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.DepartmentId);}
		}
		/// <summary>Creates a new Qty field instance</summary>
		public static EntityField2 Qty
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.Qty);}
		}
		/// <summary>Creates a new RegularUnitPrice field instance</summary>
		public static EntityField2 RegularUnitPrice
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.RegularUnitPrice);}
		}
		/// <summary>Creates a new RegularUnitCost field instance</summary>
		public static EntityField2 RegularUnitCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.RegularUnitCost);}
		}
		/// <summary>Creates a new PromotedUnitPrice field instance</summary>
		public static EntityField2 PromotedUnitPrice
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.PromotedUnitPrice);}
		}
		/// <summary>Creates a new PromotedUnitCost field instance</summary>
		public static EntityField2 PromotedUnitCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.PromotedUnitCost);}
		}
		/// <summary>Creates a new ReasonCode field instance</summary>
		public static EntityField2 ReasonCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.ReasonCode);}
		}
		/// <summary>Creates a new Comments field instance</summary>
		public static EntityField2 Comments
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchItemFieldIndex.Comments);}
		}
	}
}
