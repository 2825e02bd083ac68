namespace CydeRex.Shared.Dal.TypedViewClasses
{
	/// <summary>Strong Typed DataRow of view 'ReceiveheaderView'.<br/><br/>
	/// </summary>
	public class ReceiveheaderViewRow : System.Data.DataRow
	{
		/// <summary>
		/// Cached once in the constructor so every accessor reaches its column objects without
		/// recasting Table; the row is only valid inside a ReceiveheaderViewTypedView.
		/// </summary>
		private ReceiveheaderViewTypedView _parent;

		/// <summary>CTor</summary>
		protected internal ReceiveheaderViewRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast throws InvalidCastException if the row builder belongs to any other table
			// type, so these rows can only be created through the typed view.
			_parent = ((ReceiveheaderViewTypedView)(this.Table));
		}

		/// <summary>Gets or sets the value of field 'receiveId'.</summary>
		public System.Int32 ReceiveId
		{
			get
			{
				// The null check must come before the cast, because unboxing DBNull to Int32 would
				// throw InvalidCastException.
				if(this.IsReceiveIdNull())
				{
					// A NULL receiveId reads as the default from TypeDefaultValue, which cannot be
					// told apart from a stored value by reading alone; callers that care must call
					// IsReceiveIdNull first.
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					// The stored column type must be exactly Int32, since unboxing a boxed value
					// of another numeric type throws even when it would fit.
					return (System.Int32)this[_parent.ReceiveIdColumn];
				}
			}
			set
			{
				// Assigning through the indexer marks the row modified and raises DataTable
				// column-change events; to store NULL use SetReceiveIdNull, not a sentinel value.
				this[_parent.ReceiveIdColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'receiveId' is NULL (not set).</summary>
		public bool IsReceiveIdNull() { return this.IsNull(_parent.ReceiveIdColumn); }
		
		/// <summary>Sets the value of the field 'receiveId' to NULL (not set).</summary>
		public void SetReceiveIdNull() { this[_parent.ReceiveIdColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ReceiveStoreID'.</summary>
		public System.Int16 ReceiveStoreId
		{
			get
			{
				// Same order as the other getters: test for NULL before unboxing so a missing
				// store does not throw.
				if(this.IsReceiveStoreIdNull())
				{
					// A NULL store reads as the Int16 default from TypeDefaultValue; test with
					// IsReceiveStoreIdNull when a real store id and a missing one must be kept
					// apart.
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					// The column holds Int16, so the boxed value must be a short; a boxed Int32
					// here would throw on unboxing.
					return (System.Int16)this[_parent.ReceiveStoreIdColumn];
				}
			}
			set
			{
				this[_parent.ReceiveStoreIdColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ReceiveStoreID' is NULL (not set).</summary>
		public bool IsReceiveStoreIdNull() { return this.IsNull(_parent.ReceiveStoreIdColumn); }
		
		/// <summary>Sets the value of the field 'ReceiveStoreID' to NULL (not set).</summary>
		public void SetReceiveStoreIdNull() { this[_parent.ReceiveStoreIdColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'DocStatus'.</summary>
		public System.Int32 DocStatus
		{
			get
			{
				if(this.IsDocStatusNull())
				{
					// A NULL DocStatus reads as the Int32 default, which may clash with a real
					// status code of the same value; IsDocStatusNull tells them apart.
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.DocStatusColumn];
				}
			}
			set
			{
				this[_parent.DocStatusColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'DocStatus' is NULL (not set).</summary>
		public bool IsDocStatusNull() { return this.IsNull(_parent.DocStatusColumn); }
		
		/// <summary>Sets the value of the field 'DocStatus' to NULL (not set).</summary>
		public void SetDocStatusNull() { this[_parent.DocStatusColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'DocStatusDescription'.</summary>
		public System.String DocStatusDescription
		{
			get
			{
				if(this.IsDocStatusDescriptionNull())
				{
					// For string columns the fallback comes from TypeDefaultValue, so a NULL
					// description may read as null or as a fixed default depending on that helper;
					// code that needs the distinction should call IsDocStatusDescriptionNull.
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DocStatusDescriptionColumn];
				}
			}
			set
			{
				this[_parent.DocStatusDescriptionColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'DocStatusDescription' is NULL (not set).</summary>
		public bool IsDocStatusDescriptionNull() { return this.IsNull(_parent.DocStatusDescriptionColumn); }
		
		/// <summary>Sets the value of the field 'DocStatusDescription' to NULL (not set).</summary>
		public void SetDocStatusDescriptionNull() { this[_parent.DocStatusDescriptionColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'DocType'.</summary>
		public System.Int32 DocType
		{
			get
			{
				if(this.IsDocTypeNull())
				{
					// A NULL DocType reads as the Int32 default; check IsDocTypeNull before
					// treating that value as a real document type.
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.DocTypeColumn];
				}
			}
			set
			{
				this[_parent.DocTypeColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'DocType' is NULL (not set).</summary>
		public bool IsDocTypeNull() { return this.IsNull(_parent.DocTypeColumn); }
		
		/// <summary>Sets the value of the field 'DocType' to NULL (not set).</summary>
		public void SetDocTypeNull() { this[_parent.DocTypeColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'DocTypeDescription'.</summary>
		public System.String DocTypeDescription
		{
			get
			{
				if(this.IsDocTypeDescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DocTypeDescriptionColumn];
				}
			}
			set
			{
				this[_parent.DocTypeDescriptionColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'DocTypeDescription' is NULL (not set).</summary>
		public bool IsDocTypeDescriptionNull() { return this.IsNull(_parent.DocTypeDescriptionColumn); }
		
		/// <summary>Sets the value of the field 'DocTypeDescription' to NULL (not set).</summary>
		public void SetDocTypeDescriptionNull() { this[_parent.DocTypeDescriptionColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ReceiveItemCount'.</summary>
		public System.Int32 ReceiveItemCount
		{
			get
			{
				if(this.IsReceiveItemCountNull())
				{
					// A NULL item count reads as the default, so summing over rows counts missing
					// values as that default rather than skipping them.
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.ReceiveItemCountColumn];
				}
			}
			set
			{
				this[_parent.ReceiveItemCountColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ReceiveItemCount' is NULL (not set).</summary>
		public bool IsReceiveItemCountNull() { return this.IsNull(_parent.ReceiveItemCountColumn); }
		
		/// <summary>Sets the value of the field 'ReceiveItemCount' to NULL (not set).</summary>
		public void SetReceiveItemCountNull() { this[_parent.ReceiveItemCountColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ReturnItemCount'.</summary>
		public System.Int32 ReturnItemCount
		{
			get
			{
				if(this.IsReturnItemCountNull())
				{
					// Same rule as ReceiveItemCount: a NULL return count is folded into the Int32
					// default.
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.ReturnItemCountColumn];
				}
			}
			set
			{
				this[_parent.ReturnItemCountColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ReturnItemCount' is NULL (not set).</summary>
		public bool IsReturnItemCountNull() { return this.IsNull(_parent.ReturnItemCountColumn); }
		
		/// <summary>Sets the value of the field 'ReturnItemCount' to NULL (not set).</summary>
		public void SetReturnItemCountNull() { this[_parent.ReturnItemCountColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ReceiveDate'.</summary>
		public System.DateTime ReceiveDate
		{
			get
			{
				if(this.IsReceiveDateNull())
				{
					// A NULL ReceiveDate reads as the DateTime default rather than throwing, so
					// date comparisons and range filters can silently include such rows unless
					// IsReceiveDateNull is checked.
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.ReceiveDateColumn];
				}
			}
			set
			{
				this[_parent.ReceiveDateColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ReceiveDate' is NULL (not set).</summary>
		public bool IsReceiveDateNull() { return this.IsNull(_parent.ReceiveDateColumn); }
		
		/// <summary>Sets the value of the field 'ReceiveDate' to NULL (not set).</summary>
		public void SetReceiveDateNull() { this[_parent.ReceiveDateColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'InvoiceDate'.</summary>
		public System.DateTime InvoiceDate
		{
			get
			{
				if(this.IsInvoiceDateNull())
				{
					// A missing InvoiceDate reads as the DateTime default; test IsInvoiceDateNull
					// before using it in ageing or due-date calculations.
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.InvoiceDateColumn];
				}
			}
			set
			{
				this[_parent.InvoiceDateColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'InvoiceDate' is NULL (not set).</summary>
		public bool IsInvoiceDateNull() { return this.IsNull(_parent.InvoiceDateColumn); }
		
		/// <summary>Sets the value of the field 'InvoiceDate' to NULL (not set).</summary>
		public void SetInvoiceDateNull() { this[_parent.InvoiceDateColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'departmentID'.</summary>
		public System.Int16 DepartmentId
		{
			get
			{
				if(this.IsDepartmentIdNull())
				{
					// A NULL department reads as the Int16 default, which may clash with a real
					// department id of the same value.
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.DepartmentIdColumn];
				}
			}
			set
			{
				this[_parent.DepartmentIdColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'departmentID' is NULL (not set).</summary>
		public bool IsDepartmentIdNull() { return this.IsNull(_parent.DepartmentIdColumn); }
		
		/// <summary>Sets the value of the field 'departmentID' to NULL (not set).</summary>
		public void SetDepartmentIdNull() { this[_parent.DepartmentIdColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'departmentName'.</summary>
		public System.String DepartmentName
		{
			get
			{
				if(this.IsDepartmentNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DepartmentNameColumn];
				}
			}
			set
			{
				this[_parent.DepartmentNameColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'departmentName' is NULL (not set).</summary>
		public bool IsDepartmentNameNull() { return this.IsNull(_parent.DepartmentNameColumn); }
		
		/// <summary>Sets the value of the field 'departmentName' to NULL (not set).</summary>
		public void SetDepartmentNameNull() { this[_parent.DepartmentNameColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SupplierID'.</summary>
		public System.String SupplierId
		{
			get
			{
				if(this.IsSupplierIdNull())
				{
					// SupplierId is a string key; a NULL reads as the TypeDefaultValue string, so
					// use IsSupplierIdNull rather than comparing against a literal.
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SupplierIdColumn];
				}
			}
			set
			{
				this[_parent.SupplierIdColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SupplierID' is NULL (not set).</summary>
		public bool IsSupplierIdNull() { return this.IsNull(_parent.SupplierIdColumn); }
		
		/// <summary>Sets the value of the field 'SupplierID' to NULL (not set).</summary>
		public void SetSupplierIdNull() { this[_parent.SupplierIdColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SupplierName'.</summary>
		public System.String SupplierName
		{
			get
			{
				if(this.IsSupplierNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SupplierNameColumn];
				}
			}
			set
			{
				this[_parent.SupplierNameColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SupplierName' is NULL (not set).</summary>
		public bool IsSupplierNameNull() { return this.IsNull(_parent.SupplierNameColumn); }
		
		/// <summary>Sets the value of the field 'SupplierName' to NULL (not set).</summary>
		public void SetSupplierNameNull() { this[_parent.SupplierNameColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SupplierShortName'.</summary>
		public System.String SupplierShortName
		{
			get
			{
				if(this.IsSupplierShortNameNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SupplierShortNameColumn];
				}
			}
			set
			{
				this[_parent.SupplierShortNameColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SupplierShortName' is NULL (not set).</summary>
		public bool IsSupplierShortNameNull() { return this.IsNull(_parent.SupplierShortNameColumn); }
		
		/// <summary>Sets the value of the field 'SupplierShortName' to NULL (not set).</summary>
		public void SetSupplierShortNameNull() { this[_parent.SupplierShortNameColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'InvoiceNumber'.</summary>
		public System.String InvoiceNumber
		{
			get
			{
				if(this.IsInvoiceNumberNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.InvoiceNumberColumn];
				}
			}
			set
			{
				this[_parent.InvoiceNumberColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'InvoiceNumber' is NULL (not set).</summary>
		public bool IsInvoiceNumberNull() { return this.IsNull(_parent.InvoiceNumberColumn); }
		
		/// <summary>Sets the value of the field 'InvoiceNumber' to NULL (not set).</summary>
		public void SetInvoiceNumberNull() { this[_parent.InvoiceNumberColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'PONumber'.</summary>
		public System.String PoNumber
		{
			get
			{
				if(this.IsPoNumberNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.PoNumberColumn];
				}
			}
			set
			{
				this[_parent.PoNumberColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'PONumber' is NULL (not set).</summary>
		public bool IsPoNumberNull() { return this.IsNull(_parent.PoNumberColumn); }
		
		/// <summary>Sets the value of the field 'PONumber' to NULL (not set).</summary>
		public void SetPoNumberNull() { this[_parent.PoNumberColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SupplierCost'.</summary>
		public System.Decimal SupplierCost
		{
			get
			{
				if(this.IsSupplierCostNull())
				{
					// A NULL cost reads as the Decimal default, so totals made from these getters
					// treat missing costs as that value.
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.SupplierCostColumn];
				}
			}
			set
			{
				this[_parent.SupplierCostColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SupplierCost' is NULL (not set).</summary>
		public bool IsSupplierCostNull() { return this.IsNull(_parent.SupplierCostColumn); }
		
		/// <summary>Sets the value of the field 'SupplierCost' to NULL (not set).</summary>
		public void SetSupplierCostNull() { this[_parent.SupplierCostColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'TotalCost'.</summary>
		public System.Decimal TotalCost
		{
			get
			{
				if(this.IsTotalCostNull())
				{
					// Same as SupplierCost: NULL TotalCost is folded into the Decimal default.
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.TotalCostColumn];
				}
			}
			set
			{
				this[_parent.TotalCostColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'TotalCost' is NULL (not set).</summary>
		public bool IsTotalCostNull() { return this.IsNull(_parent.TotalCostColumn); }
		
		/// <summary>Sets the value of the field 'TotalCost' to NULL (not set).</summary>
		public void SetTotalCostNull() { this[_parent.TotalCostColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ExtendedCost'.</summary>
		public System.Decimal ExtendedCost
		{
			get
			{
				if(this.IsExtendedCostNull())
				{
					// NULL ExtendedCost is folded into the Decimal default; check
					// IsExtendedCostNull when a missing value must not count as that amount.
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.ExtendedCostColumn];
				}
			}
			set
			{
				this[_parent.ExtendedCostColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ExtendedCost' is NULL (not set).</summary>
		public bool IsExtendedCostNull() { return this.IsNull(_parent.ExtendedCostColumn); }
		
		/// <summary>Sets the value of the field 'ExtendedCost' to NULL (not set).</summary>
		public void SetExtendedCostNull() { this[_parent.ExtendedCostColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SupplierCase'.</summary>
		public System.Int16 SupplierCase
		{
			get
			{
				if(this.IsSupplierCaseNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					// Case and unit columns are Int16, so stored values outside -32768..32767
					// cannot be held and setters only accept short values.
					return (System.Int16)this[_parent.SupplierCaseColumn];
				}
			}
			set
			{
				this[_parent.SupplierCaseColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SupplierCase' is NULL (not set).</summary>
		public bool IsSupplierCaseNull() { return this.IsNull(_parent.SupplierCaseColumn); }
		
		/// <summary>Sets the value of the field 'SupplierCase' to NULL (not set).</summary>
		public void SetSupplierCaseNull() { this[_parent.SupplierCaseColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SupplierUnits'.</summary>
		public System.Int16 SupplierUnits
		{
			get
			{
				if(this.IsSupplierUnitsNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.SupplierUnitsColumn];
				}
			}
			set
			{
				this[_parent.SupplierUnitsColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SupplierUnits' is NULL (not set).</summary>
		public bool IsSupplierUnitsNull() { return this.IsNull(_parent.SupplierUnitsColumn); }
		
		/// <summary>Sets the value of the field 'SupplierUnits' to NULL (not set).</summary>
		public void SetSupplierUnitsNull() { this[_parent.SupplierUnitsColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SupplierWeight'.</summary>
		public System.Decimal SupplierWeight
		{
			get
			{
				if(this.IsSupplierWeightNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					// Weights are Decimal; a NULL weight reads as the default, not as an error.
					return (System.Decimal)this[_parent.SupplierWeightColumn];
				}
			}
			set
			{
				this[_parent.SupplierWeightColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SupplierWeight' is NULL (not set).</summary>
		public bool IsSupplierWeightNull() { return this.IsNull(_parent.SupplierWeightColumn); }
		
		/// <summary>Sets the value of the field 'SupplierWeight' to NULL (not set).</summary>
		public void SetSupplierWeightNull() { this[_parent.SupplierWeightColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'TotalCase'.</summary>
		public System.Int16 TotalCase
		{
			get
			{
				if(this.IsTotalCaseNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.TotalCaseColumn];
				}
			}
			set
			{
				this[_parent.TotalCaseColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'TotalCase' is NULL (not set).</summary>
		public bool IsTotalCaseNull() { return this.IsNull(_parent.TotalCaseColumn); }
		
		/// <summary>Sets the value of the field 'TotalCase' to NULL (not set).</summary>
		public void SetTotalCaseNull() { this[_parent.TotalCaseColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'TotalUnit'.</summary>
		public System.Int16 TotalUnit
		{
			get
			{
				if(this.IsTotalUnitNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.TotalUnitColumn];
				}
			}
			set
			{
				this[_parent.TotalUnitColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'TotalUnit' is NULL (not set).</summary>
		public bool IsTotalUnitNull() { return this.IsNull(_parent.TotalUnitColumn); }
		
		/// <summary>Sets the value of the field 'TotalUnit' to NULL (not set).</summary>
		public void SetTotalUnitNull() { this[_parent.TotalUnitColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'TotalWeight'.</summary>
		public System.Decimal TotalWeight
		{
			get
			{
				if(this.IsTotalWeightNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.TotalWeightColumn];
				}
			}
			set
			{
				this[_parent.TotalWeightColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'TotalWeight' is NULL (not set).</summary>
		public bool IsTotalWeightNull() { return this.IsNull(_parent.TotalWeightColumn); }
		
		/// <summary>Sets the value of the field 'TotalWeight' to NULL (not set).</summary>
		public void SetTotalWeightNull() { this[_parent.TotalWeightColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ReturnTotalUnits'.</summary>
		public System.Int16 ReturnTotalUnits
		{
			get
			{
				if(this.IsReturnTotalUnitsNull())
				{
					// Return quantities are Int16 like the receive quantities, so they share the
					// same range limit.
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.ReturnTotalUnitsColumn];
				}
			}
			set
			{
				this[_parent.ReturnTotalUnitsColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ReturnTotalUnits' is NULL (not set).</summary>
		public bool IsReturnTotalUnitsNull() { return this.IsNull(_parent.ReturnTotalUnitsColumn); }
		
		/// <summary>Sets the value of the field 'ReturnTotalUnits' to NULL (not set).</summary>
		public void SetReturnTotalUnitsNull() { this[_parent.ReturnTotalUnitsColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ReturnTotalWeight'.</summary>
		public System.Decimal ReturnTotalWeight
		{
			get
			{
				if(this.IsReturnTotalWeightNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.ReturnTotalWeightColumn];
				}
			}
			set
			{
				this[_parent.ReturnTotalWeightColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ReturnTotalWeight' is NULL (not set).</summary>
		public bool IsReturnTotalWeightNull() { return this.IsNull(_parent.ReturnTotalWeightColumn); }
		
		/// <summary>Sets the value of the field 'ReturnTotalWeight' to NULL (not set).</summary>
		public void SetReturnTotalWeightNull() { this[_parent.ReturnTotalWeightColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SuppReturnTotalUnits'.</summary>
		public System.Int16 SuppReturnTotalUnits
		{
			get
			{
				if(this.IsSuppReturnTotalUnitsNull())
				{
					return (System.Int16)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int16));
				}
				else
				{
					return (System.Int16)this[_parent.SuppReturnTotalUnitsColumn];
				}
			}
			set
			{
				this[_parent.SuppReturnTotalUnitsColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SuppReturnTotalUnits' is NULL (not set).</summary>
		public bool IsSuppReturnTotalUnitsNull() { return this.IsNull(_parent.SuppReturnTotalUnitsColumn); }
		
		/// <summary>Sets the value of the field 'SuppReturnTotalUnits' to NULL (not set).</summary>
		public void SetSuppReturnTotalUnitsNull() { this[_parent.SuppReturnTotalUnitsColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'SuppReturnTotalWght'.</summary>
		public System.Decimal SuppReturnTotalWght
		{
			get
			{
				if(this.IsSuppReturnTotalWghtNull())
				{
					// A NULL SuppReturnTotalWght reads as the Decimal default.
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.SuppReturnTotalWghtColumn];
				}
			}
			set
			{
				this[_parent.SuppReturnTotalWghtColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'SuppReturnTotalWght' is NULL (not set).</summary>
		public bool IsSuppReturnTotalWghtNull() { return this.IsNull(_parent.SuppReturnTotalWghtColumn); }
		
		/// <summary>Sets the value of the field 'SuppReturnTotalWght' to NULL (not set).</summary>
		public void SetSuppReturnTotalWghtNull() { this[_parent.SuppReturnTotalWghtColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'Note'.</summary>
		public System.String Note
		{
			get
			{
				if(this.IsNoteNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.NoteColumn];
				}
			}
			set
			{
				this[_parent.NoteColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'Note' is NULL (not set).</summary>
		public bool IsNoteNull() { return this.IsNull(_parent.NoteColumn); }
		
		/// <summary>Sets the value of the field 'Note' to NULL (not set).</summary>
		public void SetNoteNull() { this[_parent.NoteColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ExportStatus'.</summary>
		public System.Int32 ExportStatus
		{
			get
			{
				if(this.IsExportStatusNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.ExportStatusColumn];
				}
			}
			set
			{
				this[_parent.ExportStatusColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ExportStatus' is NULL (not set).</summary>
		public bool IsExportStatusNull() { return this.IsNull(_parent.ExportStatusColumn); }
		
		/// <summary>Sets the value of the field 'ExportStatus' to NULL (not set).</summary>
		public void SetExportStatusNull() { this[_parent.ExportStatusColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ExportTime'.</summary>
		public System.DateTime ExportTime
		{
			get
			{
				if(this.IsExportTimeNull())
				{
					// A NULL ExportTime reads as the DateTime default; use IsExportTimeNull to
					// tell an unexported document from one with a real time.
					return (System.DateTime)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.ExportTimeColumn];
				}
			}
			set
			{
				this[_parent.ExportTimeColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ExportTime' is NULL (not set).</summary>
		public bool IsExportTimeNull() { return this.IsNull(_parent.ExportTimeColumn); }
		
		/// <summary>Sets the value of the field 'ExportTime' to NULL (not set).</summary>
		public void SetExportTimeNull() { this[_parent.ExportTimeColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ExportCount'.</summary>
		public System.Int32 ExportCount
		{
			get
			{
				if(this.IsExportCountNull())
				{
					return (System.Int32)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (System.Int32)this[_parent.ExportCountColumn];
				}
			}
			set
			{
				this[_parent.ExportCountColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ExportCount' is NULL (not set).</summary>
		public bool IsExportCountNull() { return this.IsNull(_parent.ExportCountColumn); }
		
		/// <summary>Sets the value of the field 'ExportCount' to NULL (not set).</summary>
		public void SetExportCountNull() { this[_parent.ExportCountColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'IsInBalance'.</summary>
		public System.Boolean IsInBalance
		{
			get
			{
				if(this.IsIsInBalanceNull())
				{
					// A NULL IsInBalance reads as the Boolean default from TypeDefaultValue, so
					// NULL and the stored default look the same unless IsIsInBalanceNull is
					// checked.
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.IsInBalanceColumn];
				}
			}
			set
			{
				this[_parent.IsInBalanceColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'IsInBalance' is NULL (not set).</summary>
		public bool IsIsInBalanceNull() { return this.IsNull(_parent.IsInBalanceColumn); }
		
		/// <summary>Sets the value of the field 'IsInBalance' to NULL (not set).</summary>
		public void SetIsInBalanceNull() { this[_parent.IsInBalanceColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'IsWithinTolerance'.</summary>
		public System.Boolean IsWithinTolerance
		{
			get
			{
				if(this.IsIsWithinToleranceNull())
				{
					// A NULL tolerance flag reads as the Boolean default; check
					// IsIsWithinToleranceNull when unknown must stay distinct.
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.IsWithinToleranceColumn];
				}
			}
			set
			{
				this[_parent.IsWithinToleranceColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'IsWithinTolerance' is NULL (not set).</summary>
		public bool IsIsWithinToleranceNull() { return this.IsNull(_parent.IsWithinToleranceColumn); }
		
		/// <summary>Sets the value of the field 'IsWithinTolerance' to NULL (not set).</summary>
		public void SetIsWithinToleranceNull() { this[_parent.IsWithinToleranceColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'Variance'.</summary>
		public System.Decimal Variance
		{
			get
			{
				if(this.IsVarianceNull())
				{
					// A NULL Variance reads as the Decimal default, which can look like a real
					// value of that amount; check IsVarianceNull first.
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.VarianceColumn];
				}
			}
			set
			{
				this[_parent.VarianceColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'Variance' is NULL (not set).</summary>
		public bool IsVarianceNull() { return this.IsNull(_parent.VarianceColumn); }
		
		/// <summary>Sets the value of the field 'Variance' to NULL (not set).</summary>
		public void SetVarianceNull() { this[_parent.VarianceColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'dealdescription'.</summary>
		public System.String Dealdescription
		{
			get
			{
				if(this.IsDealdescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.DealdescriptionColumn];
				}
			}
			set
			{
				this[_parent.DealdescriptionColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'dealdescription' is NULL (not set).</summary>
		public bool IsDealdescriptionNull() { return this.IsNull(_parent.DealdescriptionColumn); }
		
		/// <summary>Sets the value of the field 'dealdescription' to NULL (not set).</summary>
		public void SetDealdescriptionNull() { this[_parent.DealdescriptionColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'chargedescription'.</summary>
		public System.String Chargedescription
		{
			get
			{
				if(this.IsChargedescriptionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.ChargedescriptionColumn];
				}
			}
			set
			{
				this[_parent.ChargedescriptionColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'chargedescription' is NULL (not set).</summary>
		public bool IsChargedescriptionNull() { return this.IsNull(_parent.ChargedescriptionColumn); }
		
		/// <summary>Sets the value of the field 'chargedescription' to NULL (not set).</summary>
		public void SetChargedescriptionNull() { this[_parent.ChargedescriptionColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'IsAPExport'.</summary>
		public System.Boolean IsApExport
		{
			get
			{
				if(this.IsIsApExportNull())
				{
					// A NULL IsApExport reads as the Boolean default.
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.IsApExportColumn];
				}
			}
			set
			{
				this[_parent.IsApExportColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'IsAPExport' is NULL (not set).</summary>
		public bool IsIsApExportNull() { return this.IsNull(_parent.IsApExportColumn); }
		
		/// <summary>Sets the value of the field 'IsAPExport' to NULL (not set).</summary>
		public void SetIsApExportNull() { this[_parent.IsApExportColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'dealAmount'.</summary>
		public System.Decimal DealAmount
		{
			get
			{
				if(this.IsDealAmountNull())
				{
					// A NULL deal amount reads as the Decimal default.
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.DealAmountColumn];
				}
			}
			set
			{
				this[_parent.DealAmountColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'dealAmount' is NULL (not set).</summary>
		public bool IsDealAmountNull() { return this.IsNull(_parent.DealAmountColumn); }
		
		/// <summary>Sets the value of the field 'dealAmount' to NULL (not set).</summary>
		public void SetDealAmountNull() { this[_parent.DealAmountColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'ChargeAmount'.</summary>
		public System.Decimal ChargeAmount
		{
			get
			{
				if(this.IsChargeAmountNull())
				{
					return (System.Decimal)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Decimal));
				}
				else
				{
					return (System.Decimal)this[_parent.ChargeAmountColumn];
				}
			}
			set
			{
				this[_parent.ChargeAmountColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'ChargeAmount' is NULL (not set).</summary>
		public bool IsChargeAmountNull() { return this.IsNull(_parent.ChargeAmountColumn); }
		
		/// <summary>Sets the value of the field 'ChargeAmount' to NULL (not set).</summary>
		public void SetChargeAmountNull() { this[_parent.ChargeAmountColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'IsExported'.</summary>
		public System.Boolean IsExported
		{
			get
			{
				if(this.IsIsExportedNull())
				{
					// A NULL IsExported reads as the Boolean default; use IsIsExportedNull when
					// the difference matters.
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.IsExportedColumn];
				}
			}
			set
			{
				this[_parent.IsExportedColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'IsExported' is NULL (not set).</summary>
		public bool IsIsExportedNull() { return this.IsNull(_parent.IsExportedColumn); }
		
		/// <summary>Sets the value of the field 'IsExported' to NULL (not set).</summary>
		public void SetIsExportedNull() { this[_parent.IsExportedColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'Isreconciled'.</summary>
		public System.Boolean IsReconciled
		{
			get
			{
				if(this.IsIsReconciledNull())
				{
					// A NULL IsReconciled reads as the Boolean default, the same as a stored
					// default value.
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.IsReconciledColumn];
				}
			}
			set
			{
				this[_parent.IsReconciledColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'Isreconciled' is NULL (not set).</summary>
		public bool IsIsReconciledNull() { return this.IsNull(_parent.IsReconciledColumn); }
		
		/// <summary>Sets the value of the field 'Isreconciled' to NULL (not set).</summary>
		public void SetIsReconciledNull() { this[_parent.IsReconciledColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'swVersion'.</summary>
		public System.String SwVersion
		{
			get
			{
				if(this.IsSwVersionNull())
				{
					return (System.String)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (System.String)this[_parent.SwVersionColumn];
				}
			}
			set
			{
				this[_parent.SwVersionColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'swVersion' is NULL (not set).</summary>
		public bool IsSwVersionNull() { return this.IsNull(_parent.SwVersionColumn); }
		
		/// <summary>Sets the value of the field 'swVersion' to NULL (not set).</summary>
		public void SetSwVersionNull() { this[_parent.SwVersionColumn] = System.Convert.DBNull; }
		
		/// <summary>Gets or sets the value of field 'IsTotalsOnly'.</summary>
		public System.Boolean IsTotalsOnly
		{
			get
			{
				if(this.IsIsTotalsOnlyNull())
				{
					return (System.Boolean)CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue.GetDefaultValue(typeof(System.Boolean));
				}
				else
				{
					return (System.Boolean)this[_parent.IsTotalsOnlyColumn];
				}
			}
			set
			{
				this[_parent.IsTotalsOnlyColumn] = value;
			}
		}
		
		/// <summary>Returns if the value of field 'IsTotalsOnly' is NULL (not set).</summary>
		public bool IsIsTotalsOnlyNull() { return this.IsNull(_parent.IsTotalsOnlyColumn); }
		
		/// <summary>Sets the value of the field 'IsTotalsOnly' to NULL (not set).</summary>
		public void SetIsTotalsOnlyNull() { this[_parent.IsTotalsOnlyColumn] = System.Convert.DBNull; }
		
	}
}
