using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ReceiveHeaderEntity</summary>
	public class ReceiveHeaderFields
	{
		/// <summary>Creates a new ReceiveHeaderEntity.ReceiveId field instance</summary>
		public static EntityField2 ReceiveId
		{
			// Every read returns a new field object from the factory, so changes made to a
			// returned field stay with that query.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ReceiveId);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ReceiveStoreId field instance</summary>
		public static EntityField2 ReceiveStoreId
		{
			// Header and detail both expose ReceiveId and ReceiveStoreId, which lets a relation or
			// filter match a header to its lines.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ReceiveStoreId);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ReceiveDate field instance</summary>
		public static EntityField2 ReceiveDate
		{
			// ReceiveDate and InvoiceDate are separate columns, so date filters must choose the
			// right one.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ReceiveDate);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.Ponumber field instance</summary>
		public static EntityField2 Ponumber
		{
			// The property is named Ponumber exactly; code referring to it must use that spelling.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.Ponumber);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.InvoiceNumber field instance</summary>
		public static EntityField2 InvoiceNumber
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.InvoiceNumber);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.InvoiceDate);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.SupplierId field instance</summary>
		public static EntityField2 SupplierId
		{
			// Read as stored; joins to supplier records are set up elsewhere, not in this class.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.SupplierId);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.DocType field instance</summary>
		public static EntityField2 DocType
		{
			// Holds the value also listed in ReceivingDocTypeFields.DocType, which gives that type
			// a Description.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.DocType);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.DocStatus field instance</summary>
		public static EntityField2 DocStatus
		{
			// Holds the value also listed in ReceivingDocStatusFields.DocStatus, which gives that
			// status a Description.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.DocStatus);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.TotalCase field instance</summary>
		public static EntityField2 TotalCase
		{
			// Totals are stored values, and nothing here recomputes them from detail lines.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.TotalCase);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.TotalUnit field instance</summary>
		public static EntityField2 TotalUnit
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.TotalUnit);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.TotalCost field instance</summary>
		public static EntityField2 TotalCost
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.TotalCost);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.TotalWeight field instance</summary>
		public static EntityField2 TotalWeight
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.TotalWeight);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.SupplierCase field instance</summary>
		public static EntityField2 SupplierCase
		{
			// Supplier totals sit beside the store's own totals, so the two sets can be compared
			// in one query.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.SupplierCase);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.SupplierCost field instance</summary>
		public static EntityField2 SupplierCost
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.SupplierCost);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.SupplierUnits field instance</summary>
		public static EntityField2 SupplierUnits
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.SupplierUnits);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.SupplierWeight field instance</summary>
		public static EntityField2 SupplierWeight
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.SupplierWeight);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.DealType field instance</summary>
		public static EntityField2 DealType
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.DealType);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.DealAmount field instance</summary>
		public static EntityField2 DealAmount
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.DealAmount);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ChargeType field instance</summary>
		public static EntityField2 ChargeType
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ChargeType);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ChargeAmount field instance</summary>
		public static EntityField2 ChargeAmount
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ChargeAmount);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.DepartmentId field instance</summary>
		public static EntityField2 DepartmentId
		{
			// The header keeps its own DepartmentId separate from the one on each detail line.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.DepartmentId);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ReturnTotalUnits field instance</summary>
		public static EntityField2 ReturnTotalUnits
		{
			// Return totals are kept apart from the received totals above.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ReturnTotalUnits);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ReturnTotalWeight field instance</summary>
		public static EntityField2 ReturnTotalWeight
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ReturnTotalWeight);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.SuppReturnTotalUnits field instance</summary>
		public static EntityField2 SuppReturnTotalUnits
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.SuppReturnTotalUnits);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.SuppReturnTotalWght field instance</summary>
		public static EntityField2 SuppReturnTotalWght
		{
			// The property is named SuppReturnTotalWght, not spelled out in full; keep this name
			// when referring to it.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.SuppReturnTotalWght);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.Note field instance</summary>
		public static EntityField2 Note
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.Note);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.IsTotalsOnly field instance</summary>
		public static EntityField2 IsTotalsOnly
		{
			// A flag column read as it stands; this class does not change how detail lines are
			// queried because of it.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.IsTotalsOnly);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.SwVersion field instance</summary>
		public static EntityField2 SwVersion
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.SwVersion);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ExportStatus field instance</summary>
		public static EntityField2 ExportStatus
		{
			// ExportStatus, ExportCount and ExportTime are three distinct columns, each with its
			// own index entry.
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ExportStatus);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ExportCount field instance</summary>
		public static EntityField2 ExportCount
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ExportCount);}
		}

		/// <summary>Creates a new ReceiveHeaderEntity.ExportTime field instance</summary>
		public static EntityField2 ExportTime
		{
			get { return EntityFieldFactory.Create(ReceiveHeaderFieldIndex.ExportTime);}
		}
	}
}
