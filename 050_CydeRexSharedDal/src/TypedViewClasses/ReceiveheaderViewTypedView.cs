using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;    
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'ReceiveheaderView'.<br/><br/></summary>
	[Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class ReceiveheaderViewTypedView : TypedViewBase, IEnumerable, ITypedView2
	{
		#region Class Member Declarations
		private DataColumn _columnReceiveId;
		private DataColumn _columnReceiveStoreId;
		private DataColumn _columnDocStatus;
		private DataColumn _columnDocStatusDescription;
		private DataColumn _columnDocType;
		private DataColumn _columnDocTypeDescription;
		private DataColumn _columnReceiveItemCount;
		private DataColumn _columnReturnItemCount;
		private DataColumn _columnReceiveDate;
		private DataColumn _columnInvoiceDate;
		private DataColumn _columnDepartmentId;
		private DataColumn _columnDepartmentName;
		private DataColumn _columnSupplierId;
		private DataColumn _columnSupplierName;
		private DataColumn _columnSupplierShortName;
		private DataColumn _columnInvoiceNumber;
		private DataColumn _columnPoNumber;
		private DataColumn _columnSupplierCost;
		private DataColumn _columnTotalCost;
		private DataColumn _columnExtendedCost;
		private DataColumn _columnSupplierCase;
		private DataColumn _columnSupplierUnits;
		private DataColumn _columnSupplierWeight;
		private DataColumn _columnTotalCase;
		private DataColumn _columnTotalUnit;
		private DataColumn _columnTotalWeight;
		private DataColumn _columnReturnTotalUnits;
		private DataColumn _columnReturnTotalWeight;
		private DataColumn _columnSuppReturnTotalUnits;
		private DataColumn _columnSuppReturnTotalWght;
		private DataColumn _columnNote;
		private DataColumn _columnExportStatus;
		private DataColumn _columnExportTime;
		private DataColumn _columnExportCount;
		private DataColumn _columnIsInBalance;
		private DataColumn _columnIsWithinTolerance;
		private DataColumn _columnVariance;
		private DataColumn _columnDealdescription;
		private DataColumn _columnChargedescription;
		private DataColumn _columnIsApExport;
		private DataColumn _columnDealAmount;
		private DataColumn _columnChargeAmount;
		private DataColumn _columnIsExported;
		private DataColumn _columnIsReconciled;
		private DataColumn _columnSwVersion;
		private DataColumn _columnIsTotalsOnly;
		private IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		private const int AmountOfFields = 46;
		#endregion

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ReceiveheaderViewTypedView()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Default constructor.</summary>
		public ReceiveheaderViewTypedView() : base("ReceiveheaderView")
		{
			InitClass();
		}

#if !CF
		/// <summary>Constructor to deserialize an instance of this using binary serialization.</summary>
		protected ReceiveheaderViewTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}
#endif
		#endregion

		/// <summary>Returns the IEntityFields2 object for this instance, which represent the meta data for this typed view</summary>
		/// <returns>IEntityFields2 implementation</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			return _fields;
		}

		#region Custom Typed View Code
		/// <summary>Returns an enumerator which enumerates all datarows present in this view.</summary>
		public IEnumerator GetEnumerator()
		{
			return this.Rows.GetEnumerator();
		}

		/// <summary>Strong-Typed method for typesafe row access. Returns all DataRow objects of this collection in a typed array.</summary>
		public ReceiveheaderViewRow[] Select()
		{
			return (ReceiveheaderViewRow[])((DataTable)this).Select();
		}

		/// <summary>Strong-Typed method for typesafe row access. Returns all DataRow objects of this collection which comply with the filter expression in a typed array.</summary>
		public ReceiveheaderViewRow[] Select(string filterExpression)
		{
			return (ReceiveheaderViewRow[])((DataTable)this).Select(filterExpression);
		}

		/// <summary>Strong-Typed method for typesafe row access. Returns all DataRow objects of this collection which comply with the filter expression in a typed array, sorted by the sort string passed.</summary>
		public ReceiveheaderViewRow[] Select(string filterExpression, string sort)
		{
			return (ReceiveheaderViewRow[])((DataTable)this).Select(filterExpression, sort);
		}
				
		/// <summary>Strong-Typed method for typesafe row access. Returns all DataRow objects of this collection which comply with the filter expression in a typed array, sorted by the sort string passed. Only rows are returned having a state included in the state enum value.</summary>
		public ReceiveheaderViewRow[] Select(string filterExpression, string sort, DataViewRowState recordStates)
		{
			return (ReceiveheaderViewRow[])((DataTable)this).Select(filterExpression, sort, recordStates);
		}

		/// <summary>Creates a new typed row during the build of the datatable during a Fill session by a dataadapter.</summary>
		/// <returns>the new typed datarow</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder)
		{
			return new ReceiveheaderViewRow(rowBuilder);
		}

		/// <summary>Initialize hashtables which store custom property values for elements of this typed view.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReceiveId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReceiveStoreId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DocStatus", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DocStatusDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DocType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DocTypeDescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReceiveItemCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReturnItemCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReceiveDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DepartmentName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierShortName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("InvoiceNumber", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PoNumber", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TotalCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExtendedCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierCase", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierUnits", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SupplierWeight", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TotalCase", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TotalUnit", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TotalWeight", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReturnTotalUnits", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReturnTotalWeight", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SuppReturnTotalUnits", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SuppReturnTotalWght", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Note", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExportStatus", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExportTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExportCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsInBalance", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsWithinTolerance", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Variance", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Dealdescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Chargedescription", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsApExport", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DealAmount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ChargeAmount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsExported", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsReconciled", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SwVersion", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsTotalsOnly", fieldHashtable);
		}

		/// <summary>Initializes the typed view</summary>
		protected override void InitClass()
		{
			TableName = "ReceiveheaderView";
			_columnReceiveId = new DataColumn("ReceiveId", typeof(System.Int32), null, MappingType.Element);
			_columnReceiveId.ReadOnly = true;
			_columnReceiveId.Caption = "ReceiveId";
			base.Columns.Add(_columnReceiveId);

			_columnReceiveStoreId = new DataColumn("ReceiveStoreId", typeof(System.Int16), null, MappingType.Element);
			_columnReceiveStoreId.ReadOnly = true;
			_columnReceiveStoreId.Caption = "ReceiveStoreId";
			base.Columns.Add(_columnReceiveStoreId);

			_columnDocStatus = new DataColumn("DocStatus", typeof(System.Int32), null, MappingType.Element);
			_columnDocStatus.ReadOnly = true;
			_columnDocStatus.Caption = "DocStatus";
			base.Columns.Add(_columnDocStatus);

			_columnDocStatusDescription = new DataColumn("DocStatusDescription", typeof(System.String), null, MappingType.Element);
			_columnDocStatusDescription.ReadOnly = true;
			_columnDocStatusDescription.Caption = "DocStatusDescription";
			base.Columns.Add(_columnDocStatusDescription);

			_columnDocType = new DataColumn("DocType", typeof(System.Int32), null, MappingType.Element);
			_columnDocType.ReadOnly = true;
			_columnDocType.Caption = "DocType";
			base.Columns.Add(_columnDocType);

			_columnDocTypeDescription = new DataColumn("DocTypeDescription", typeof(System.String), null, MappingType.Element);
			_columnDocTypeDescription.ReadOnly = true;
			_columnDocTypeDescription.Caption = "DocTypeDescription";
			base.Columns.Add(_columnDocTypeDescription);

			_columnReceiveItemCount = new DataColumn("ReceiveItemCount", typeof(System.Int32), null, MappingType.Element);
			_columnReceiveItemCount.ReadOnly = true;
			_columnReceiveItemCount.Caption = "ReceiveItemCount";
			base.Columns.Add(_columnReceiveItemCount);

			_columnReturnItemCount = new DataColumn("ReturnItemCount", typeof(System.Int32), null, MappingType.Element);
			_columnReturnItemCount.ReadOnly = true;
			_columnReturnItemCount.Caption = "ReturnItemCount";
			base.Columns.Add(_columnReturnItemCount);

			_columnReceiveDate = new DataColumn("ReceiveDate", typeof(System.DateTime), null, MappingType.Element);
			_columnReceiveDate.ReadOnly = true;
			_columnReceiveDate.Caption = "ReceiveDate";
			base.Columns.Add(_columnReceiveDate);

			_columnInvoiceDate = new DataColumn("InvoiceDate", typeof(System.DateTime), null, MappingType.Element);
			_columnInvoiceDate.ReadOnly = true;
			_columnInvoiceDate.Caption = "InvoiceDate";
			base.Columns.Add(_columnInvoiceDate);

			_columnDepartmentId = new DataColumn("DepartmentId", typeof(System.Int16), null, MappingType.Element);
			_columnDepartmentId.ReadOnly = true;
			_columnDepartmentId.Caption = "DepartmentId";
			base.Columns.Add(_columnDepartmentId);

			_columnDepartmentName = new DataColumn("DepartmentName", typeof(System.String), null, MappingType.Element);
			_columnDepartmentName.ReadOnly = true;
			_columnDepartmentName.Caption = "DepartmentName";
			base.Columns.Add(_columnDepartmentName);

			_columnSupplierId = new DataColumn("SupplierId", typeof(System.String), null, MappingType.Element);
			_columnSupplierId.ReadOnly = true;
			_columnSupplierId.Caption = "SupplierId";
			base.Columns.Add(_columnSupplierId);

			_columnSupplierName = new DataColumn("SupplierName", typeof(System.String), null, MappingType.Element);
			_columnSupplierName.ReadOnly = true;
			_columnSupplierName.Caption = "SupplierName";
			base.Columns.Add(_columnSupplierName);

			_columnSupplierShortName = new DataColumn("SupplierShortName", typeof(System.String), null, MappingType.Element);
			_columnSupplierShortName.ReadOnly = true;
			_columnSupplierShortName.Caption = "SupplierShortName";
			base.Columns.Add(_columnSupplierShortName);

			_columnInvoiceNumber = new DataColumn("InvoiceNumber", typeof(System.String), null, MappingType.Element);
			_columnInvoiceNumber.ReadOnly = true;
			_columnInvoiceNumber.Caption = "InvoiceNumber";
			base.Columns.Add(_columnInvoiceNumber);

			_columnPoNumber = new DataColumn("PoNumber", typeof(System.String), null, MappingType.Element);
			_columnPoNumber.ReadOnly = true;
			_columnPoNumber.Caption = "PoNumber";
			base.Columns.Add(_columnPoNumber);

			_columnSupplierCost = new DataColumn("SupplierCost", typeof(System.Decimal), null, MappingType.Element);
			_columnSupplierCost.ReadOnly = true;
			_columnSupplierCost.Caption = "SupplierCost";
			base.Columns.Add(_columnSupplierCost);

			_columnTotalCost = new DataColumn("TotalCost", typeof(System.Decimal), null, MappingType.Element);
			_columnTotalCost.ReadOnly = true;
			_columnTotalCost.Caption = "TotalCost";
			base.Columns.Add(_columnTotalCost);

			_columnExtendedCost = new DataColumn("ExtendedCost", typeof(System.Decimal), null, MappingType.Element);
			_columnExtendedCost.ReadOnly = true;
			_columnExtendedCost.Caption = "ExtendedCost";
			base.Columns.Add(_columnExtendedCost);

			_columnSupplierCase = new DataColumn("SupplierCase", typeof(System.Int16), null, MappingType.Element);
			_columnSupplierCase.ReadOnly = true;
			_columnSupplierCase.Caption = "SupplierCase";
			base.Columns.Add(_columnSupplierCase);

			_columnSupplierUnits = new DataColumn("SupplierUnits", typeof(System.Int16), null, MappingType.Element);
			_columnSupplierUnits.ReadOnly = true;
			_columnSupplierUnits.Caption = "SupplierUnits";
			base.Columns.Add(_columnSupplierUnits);

			_columnSupplierWeight = new DataColumn("SupplierWeight", typeof(System.Decimal), null, MappingType.Element);
			_columnSupplierWeight.ReadOnly = true;
			_columnSupplierWeight.Caption = "SupplierWeight";
			base.Columns.Add(_columnSupplierWeight);

			_columnTotalCase = new DataColumn("TotalCase", typeof(System.Int16), null, MappingType.Element);
			_columnTotalCase.ReadOnly = true;
			_columnTotalCase.Caption = "TotalCase";
			base.Columns.Add(_columnTotalCase);

			_columnTotalUnit = new DataColumn("TotalUnit", typeof(System.Int16), null, MappingType.Element);
			_columnTotalUnit.ReadOnly = true;
			_columnTotalUnit.Caption = "TotalUnit";
			base.Columns.Add(_columnTotalUnit);

			_columnTotalWeight = new DataColumn("TotalWeight", typeof(System.Decimal), null, MappingType.Element);
			_columnTotalWeight.ReadOnly = true;
			_columnTotalWeight.Caption = "TotalWeight";
			base.Columns.Add(_columnTotalWeight);

			_columnReturnTotalUnits = new DataColumn("ReturnTotalUnits", typeof(System.Int16), null, MappingType.Element);
			_columnReturnTotalUnits.ReadOnly = true;
			_columnReturnTotalUnits.Caption = "ReturnTotalUnits";
			base.Columns.Add(_columnReturnTotalUnits);

			_columnReturnTotalWeight = new DataColumn("ReturnTotalWeight", typeof(System.Decimal), null, MappingType.Element);
			_columnReturnTotalWeight.ReadOnly = true;
			_columnReturnTotalWeight.Caption = "ReturnTotalWeight";
			base.Columns.Add(_columnReturnTotalWeight);

			_columnSuppReturnTotalUnits = new DataColumn("SuppReturnTotalUnits", typeof(System.Int16), null, MappingType.Element);
			_columnSuppReturnTotalUnits.ReadOnly = true;
			_columnSuppReturnTotalUnits.Caption = "SuppReturnTotalUnits";
			base.Columns.Add(_columnSuppReturnTotalUnits);

			_columnSuppReturnTotalWght = new DataColumn("SuppReturnTotalWght", typeof(System.Decimal), null, MappingType.Element);
			_columnSuppReturnTotalWght.ReadOnly = true;
			_columnSuppReturnTotalWght.Caption = "SuppReturnTotalWght";
			base.Columns.Add(_columnSuppReturnTotalWght);

			_columnNote = new DataColumn("Note", typeof(System.String), null, MappingType.Element);
			_columnNote.ReadOnly = true;
			_columnNote.Caption = "Note";
			base.Columns.Add(_columnNote);

			_columnExportStatus = new DataColumn("ExportStatus", typeof(System.Int32), null, MappingType.Element);
			_columnExportStatus.ReadOnly = true;
			_columnExportStatus.Caption = "ExportStatus";
			base.Columns.Add(_columnExportStatus);

			_columnExportTime = new DataColumn("ExportTime", typeof(System.DateTime), null, MappingType.Element);
			_columnExportTime.ReadOnly = true;
			_columnExportTime.Caption = "ExportTime";
			base.Columns.Add(_columnExportTime);
			
			_columnExportCount = new DataColumn("ExportCount", typeof(System.Int32), null, MappingType.Element);
			_columnExportCount.ReadOnly = true;
			_columnExportCount.Caption = "ExportCount";
			base.Columns.Add(_columnExportCount);

			_columnIsInBalance = new DataColumn("IsInBalance", typeof(System.Boolean), null, MappingType.Element);
			_columnIsInBalance.ReadOnly = true;
			_columnIsInBalance.Caption = "IsInBalance";
			base.Columns.Add(_columnIsInBalance);

			_columnIsWithinTolerance = new DataColumn("IsWithinTolerance", typeof(System.Boolean), null, MappingType.Element);
			_columnIsWithinTolerance.ReadOnly = true;
			_columnIsWithinTolerance.Caption = "IsWithinTolerance";
			base.Columns.Add(_columnIsWithinTolerance);

			_columnVariance = new DataColumn("Variance", typeof(System.Decimal), null, MappingType.Element);
			_columnVariance.ReadOnly = true;
			_columnVariance.Caption = "Variance";
			base.Columns.Add(_columnVariance);

			_columnDealdescription = new DataColumn("Dealdescription", typeof(System.String), null, MappingType.Element);
			_columnDealdescription.ReadOnly = true;
			_columnDealdescription.Caption = "Dealdescription";
			base.Columns.Add(_columnDealdescription);

			_columnChargedescription = new DataColumn("Chargedescription", typeof(System.String), null, MappingType.Element);
			_columnChargedescription.ReadOnly = true;
			_columnChargedescription.Caption = "Chargedescription";
			base.Columns.Add(_columnChargedescription);

			_columnIsApExport = new DataColumn("IsApExport", typeof(System.Boolean), null, MappingType.Element);
			_columnIsApExport.ReadOnly = true;
			_columnIsApExport.Caption = "IsApExport";
			base.Columns.Add(_columnIsApExport);

			_columnDealAmount = new DataColumn("DealAmount", typeof(System.Decimal), null, MappingType.Element);
			_columnDealAmount.ReadOnly = true;
			_columnDealAmount.Caption = "DealAmount";
			base.Columns.Add(_columnDealAmount);

			_columnChargeAmount = new DataColumn("ChargeAmount", typeof(System.Decimal), null, MappingType.Element);
			_columnChargeAmount.ReadOnly = true;
			_columnChargeAmount.Caption = "ChargeAmount";
			base.Columns.Add(_columnChargeAmount);

			_columnIsExported = new DataColumn("IsExported", typeof(System.Boolean), null, MappingType.Element);
			_columnIsExported.ReadOnly = true;
			_columnIsExported.Caption = "IsExported";
			base.Columns.Add(_columnIsExported);

			_columnIsReconciled = new DataColumn("IsReconciled", typeof(System.Boolean), null, MappingType.Element);
			_columnIsReconciled.ReadOnly = true;
			_columnIsReconciled.Caption = "IsReconciled";
			base.Columns.Add(_columnIsReconciled);

			_columnSwVersion = new DataColumn("SwVersion", typeof(System.String), null, MappingType.Element);
			_columnSwVersion.ReadOnly = true;
			_columnSwVersion.Caption = "SwVersion";
			base.Columns.Add(_columnSwVersion);

			_columnIsTotalsOnly = new DataColumn("IsTotalsOnly", typeof(System.Boolean), null, MappingType.Element);
			_columnIsTotalsOnly.ReadOnly = true;
			_columnIsTotalsOnly.Caption = "IsTotalsOnly";
			base.Columns.Add(_columnIsTotalsOnly);

			// fields
			_fields = Dal.FactoryClasses.EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ReceiveheaderViewTypedView);
			this.OnInitialized();
		}
		
		/// <summary>Inits member variables which will initialize table columns and other members, in case the constructor with serialization info is called.</summary>
		private void InitMembers()
		{
			_columnReceiveId = base.Columns["ReceiveId"];
			_columnReceiveStoreId = base.Columns["ReceiveStoreId"];
			_columnDocStatus = base.Columns["DocStatus"];
			_columnDocStatusDescription = base.Columns["DocStatusDescription"];
			_columnDocType = base.Columns["DocType"];
			_columnDocTypeDescription = base.Columns["DocTypeDescription"];
			_columnReceiveItemCount = base.Columns["ReceiveItemCount"];
			_columnReturnItemCount = base.Columns["ReturnItemCount"];
			_columnReceiveDate = base.Columns["ReceiveDate"];
			_columnInvoiceDate = base.Columns["InvoiceDate"];
			_columnDepartmentId = base.Columns["DepartmentId"];
			_columnDepartmentName = base.Columns["DepartmentName"];
			_columnSupplierId = base.Columns["SupplierId"];
			_columnSupplierName = base.Columns["SupplierName"];
			_columnSupplierShortName = base.Columns["SupplierShortName"];
			_columnInvoiceNumber = base.Columns["InvoiceNumber"];
			_columnPoNumber = base.Columns["PoNumber"];
			_columnSupplierCost = base.Columns["SupplierCost"];
			_columnTotalCost = base.Columns["TotalCost"];
			_columnExtendedCost = base.Columns["ExtendedCost"];
			_columnSupplierCase = base.Columns["SupplierCase"];
			_columnSupplierUnits = base.Columns["SupplierUnits"];
			_columnSupplierWeight = base.Columns["SupplierWeight"];
			_columnTotalCase = base.Columns["TotalCase"];
			_columnTotalUnit = base.Columns["TotalUnit"];
			_columnTotalWeight = base.Columns["TotalWeight"];
			_columnReturnTotalUnits = base.Columns["ReturnTotalUnits"];
			_columnReturnTotalWeight = base.Columns["ReturnTotalWeight"];
			_columnSuppReturnTotalUnits = base.Columns["SuppReturnTotalUnits"];
			_columnSuppReturnTotalWght = base.Columns["SuppReturnTotalWght"];
			_columnNote = base.Columns["Note"];
			_columnExportStatus = base.Columns["ExportStatus"];
			_columnExportTime = base.Columns["ExportTime"];
			_columnExportCount = base.Columns["ExportCount"];
			_columnIsInBalance = base.Columns["IsInBalance"];
			_columnIsWithinTolerance = base.Columns["IsWithinTolerance"];
			_columnVariance = base.Columns["Variance"];
			_columnDealdescription = base.Columns["Dealdescription"];
			_columnChargedescription = base.Columns["Chargedescription"];
			_columnIsApExport = base.Columns["IsApExport"];
			_columnDealAmount = base.Columns["DealAmount"];
			_columnChargeAmount = base.Columns["ChargeAmount"];
			_columnIsExported = base.Columns["IsExported"];
			_columnIsReconciled = base.Columns["IsReconciled"];
			_columnSwVersion = base.Columns["SwVersion"];
			_columnIsTotalsOnly = base.Columns["IsTotalsOnly"];
			_fields = Dal.FactoryClasses.EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ReceiveheaderViewTypedView);
		}
		#endregion
		
		/// <summary>Gets the type of the row associated with this typed view.</summary>
		protected override Type GetRowType() { return typeof(ReceiveheaderViewRow); }

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone()
		{
			ReceiveheaderViewTypedView cloneToReturn = (ReceiveheaderViewTypedView)base.Clone();
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			return new ReceiveheaderViewTypedView();
		}

		#region Class Property Declarations
		/// <summary>Gets the amount of rows in this typed view.</summary>
		[Browsable(false)]
		public int Count
		{
			get { return this.Rows.Count;}
		}

		/// <summary>Returns the Hashtable with the custom properties for this TypedView type.</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns the Hashtable with the custom properties for this TypedView instance.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			get { return ReceiveheaderViewTypedView.CustomProperties;}
		}

		/// <summary>Returns the Hashtable with the field custom properties for this TypedView type.</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the Hashtable with the field custom properties for this TypedView instance.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			get { return ReceiveheaderViewTypedView.FieldsCustomProperties;}
		}

		/// <summary>Returns the row at the specified index.</summary>
		public ReceiveheaderViewRow this[int index]
		{
			get { return (ReceiveheaderViewRow)this.Rows[index];}
		}
		
		/// <summary>Returns the column object belonging to the table field ReceiveId </summary>
		internal DataColumn ReceiveIdColumn { get { return _columnReceiveId; } }
		/// <summary>Returns the column object belonging to the table field ReceiveStoreId </summary>
		internal DataColumn ReceiveStoreIdColumn { get { return _columnReceiveStoreId; } }
		/// <summary>Returns the column object belonging to the table field DocStatus </summary>
		internal DataColumn DocStatusColumn { get { return _columnDocStatus; } }
		/// <summary>Returns the column object belonging to the table field DocStatusDescription </summary>
		internal DataColumn DocStatusDescriptionColumn { get { return _columnDocStatusDescription; } }
		/// <summary>Returns the column object belonging to the table field DocType </summary>
		internal DataColumn DocTypeColumn { get { return _columnDocType; } }
		/// <summary>Returns the column object belonging to the table field DocTypeDescription </summary>
		internal DataColumn DocTypeDescriptionColumn { get { return _columnDocTypeDescription; } }
		/// <summary>Returns the column object belonging to the table field ReceiveItemCount </summary>
		internal DataColumn ReceiveItemCountColumn { get { return _columnReceiveItemCount; } }
		/// <summary>Returns the column object belonging to the table field ReturnItemCount </summary>
		internal DataColumn ReturnItemCountColumn { get { return _columnReturnItemCount; } }
		/// <summary>Returns the column object belonging to the table field ReceiveDate </summary>
		internal DataColumn ReceiveDateColumn { get { return _columnReceiveDate; } }
		/// <summary>Returns the column object belonging to the table field InvoiceDate </summary>
		internal DataColumn InvoiceDateColumn { get { return _columnInvoiceDate; } }
		/// <summary>Returns the column object belonging to the table field DepartmentId </summary>
		internal DataColumn DepartmentIdColumn { get { return _columnDepartmentId; } }
		/// <summary>Returns the column object belonging to the table field DepartmentName </summary>
		internal DataColumn DepartmentNameColumn { get { return _columnDepartmentName; } }
		/// <summary>Returns the column object belonging to the table field SupplierId </summary>
		internal DataColumn SupplierIdColumn { get { return _columnSupplierId; } }
		/// <summary>Returns the column object belonging to the table field SupplierName </summary>
		internal DataColumn SupplierNameColumn { get { return _columnSupplierName; } }
		/// <summary>Returns the column object belonging to the table field SupplierShortName </summary>
		internal DataColumn SupplierShortNameColumn { get { return _columnSupplierShortName; } }
		/// <summary>Returns the column object belonging to the table field InvoiceNumber </summary>
		internal DataColumn InvoiceNumberColumn { get { return _columnInvoiceNumber; } }
		/// <summary>Returns the column object belonging to the table field PoNumber </summary>
		internal DataColumn PoNumberColumn { get { return _columnPoNumber; } }
		/// <summary>Returns the column object belonging to the table field SupplierCost </summary>
		internal DataColumn SupplierCostColumn { get { return _columnSupplierCost; } }
		/// <summary>Returns the column object belonging to the table field TotalCost </summary>
		internal DataColumn TotalCostColumn { get { return _columnTotalCost; } }
		/// <summary>Returns the column object belonging to the table field ExtendedCost </summary>
		internal DataColumn ExtendedCostColumn { get { return _columnExtendedCost; } }
		/// <summary>Returns the column object belonging to the table field SupplierCase </summary>
		internal DataColumn SupplierCaseColumn { get { return _columnSupplierCase; } }
		/// <summary>Returns the column object belonging to the table field SupplierUnits </summary>
		internal DataColumn SupplierUnitsColumn { get { return _columnSupplierUnits; } }
		/// <summary>Returns the column object belonging to the table field SupplierWeight </summary>
		internal DataColumn SupplierWeightColumn { get { return _columnSupplierWeight; } }
		/// <summary>Returns the column object belonging to the table field TotalCase </summary>
		internal DataColumn TotalCaseColumn { get { return _columnTotalCase; } }
		/// <summary>Returns the column object belonging to the table field TotalUnit </summary>
		internal DataColumn TotalUnitColumn { get { return _columnTotalUnit; } }
		/// <summary>Returns the column object belonging to the table field TotalWeight </summary>
		internal DataColumn TotalWeightColumn { get { return _columnTotalWeight; } }
		/// <summary>Returns the column object belonging to the table field ReturnTotalUnits </summary>
		internal DataColumn ReturnTotalUnitsColumn { get { return _columnReturnTotalUnits; } }
		/// <summary>Returns the column object belonging to the table field ReturnTotalWeight </summary>
		internal DataColumn ReturnTotalWeightColumn { get { return _columnReturnTotalWeight; } }
		/// <summary>Returns the column object belonging to the table field SuppReturnTotalUnits </summary>
		internal DataColumn SuppReturnTotalUnitsColumn { get { return _columnSuppReturnTotalUnits; } }
		/// <summary>Returns the column object belonging to the table field SuppReturnTotalWght </summary>
		internal DataColumn SuppReturnTotalWghtColumn { get { return _columnSuppReturnTotalWght; } }
		/// <summary>Returns the column object belonging to the table field Note </summary>
		internal DataColumn NoteColumn { get { return _columnNote; } }
		/// <summary>Returns the column object belonging to the table field ExportStatus </summary>
		internal DataColumn ExportStatusColumn { get { return _columnExportStatus; } }
		/// <summary>Returns the column object belonging to the table field ExportTime </summary>
		internal DataColumn ExportTimeColumn { get { return _columnExportTime; } }
		/// <summary>Returns the column object belonging to the table field ExportCount </summary>
		internal DataColumn ExportCountColumn { get { return _columnExportCount; } }
		/// <summary>Returns the column object belonging to the table field IsInBalance </summary>
		internal DataColumn IsInBalanceColumn { get { return _columnIsInBalance; } }
		/// <summary>Returns the column object belonging to the table field IsWithinTolerance </summary>
		internal DataColumn IsWithinToleranceColumn { get { return _columnIsWithinTolerance; } }
		/// <summary>Returns the column object belonging to the table field Variance </summary>
		internal DataColumn VarianceColumn { get { return _columnVariance; } }
		/// <summary>Returns the column object belonging to the table field Dealdescription </summary>
		internal DataColumn DealdescriptionColumn { get { return _columnDealdescription; } }
		/// <summary>Returns the column object belonging to the table field Chargedescription </summary>
		internal DataColumn ChargedescriptionColumn { get { return _columnChargedescription; } }
		/// <summary>Returns the column object belonging to the table field IsApExport </summary>
		internal DataColumn IsApExportColumn { get { return _columnIsApExport; } }
		/// <summary>Returns the column object belonging to the table field DealAmount </summary>
		internal DataColumn DealAmountColumn { get { return _columnDealAmount; } }
		/// <summary>Returns the column object belonging to the table field ChargeAmount </summary>
		internal DataColumn ChargeAmountColumn { get { return _columnChargeAmount; } }
		/// <summary>Returns the column object belonging to the table field IsExported </summary>
		internal DataColumn IsExportedColumn { get { return _columnIsExported; } }
		/// <summary>Returns the column object belonging to the table field IsReconciled </summary>
		internal DataColumn IsReconciledColumn { get { return _columnIsReconciled; } }
		/// <summary>Returns the column object belonging to the table field SwVersion </summary>
		internal DataColumn SwVersionColumn { get { return _columnSwVersion; } }
		/// <summary>Returns the column object belonging to the table field IsTotalsOnly </summary>
		internal DataColumn IsTotalsOnlyColumn { get { return _columnIsTotalsOnly; } }
		#endregion
	}
}
