using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity BatchEntity</summary>
	public class BatchFields
	{
		/// <summary>Creates a new BatchId field instance</summary>
		public static EntityField2 BatchId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.BatchId);}
		}
		/// <summary>Creates a new StoreId field instance</summary>
		public static EntityField2 StoreId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.StoreId);}
		}
		/// <summary>Creates a new BatchType field instance</summary>
		public static EntityField2 BatchType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.BatchType);}
		}
		/// <summary>Creates a new ShortDescription field instance</summary>
		public static EntityField2 ShortDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.ShortDescription);}
		}
		/// <summary>Creates a new CreateDatetime field instance</summary>
		public static EntityField2 CreateDatetime
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.CreateDatetime);}
		}
		/// <summary>Creates a new CreateLoginName field instance</summary>
		public static EntityField2 CreateLoginName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.CreateLoginName);}
		}
		/// <summary>Creates a new ClosedDatetime field instance</summary>
		public static EntityField2 ClosedDatetime
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.ClosedDatetime);}
		}
		/// <summary>Creates a new PolledDatetime field instance</summary>
		public static EntityField2 PolledDatetime
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.PolledDatetime);}
		}
		/// <summary>Creates a new CertifyDatetime field instance</summary>
		public static EntityField2 CertifyDatetime
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.CertifyDatetime);}
		}
		/// <summary>Creates a new CertifyLoginName field instance</summary>
		public static EntityField2 CertifyLoginName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.CertifyLoginName);}
		}
		/// <summary>Creates a new Comments field instance</summary>
		public static EntityField2 Comments
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.Comments);}
		}
		/// <summary>Creates a new HistoryDatetime field instance</summary>
		public static EntityField2 HistoryDatetime
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.HistoryDatetime);}
		}
		/// <summary>Creates a new HistoryLoginName field instance</summary>
		public static EntityField2 HistoryLoginName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BatchFieldIndex.HistoryLoginName);}
		}
	}
}
