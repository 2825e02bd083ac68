namespace CydeRex.Shared.Dal.TypedViewClasses 
{ 
	using System;
	using System.Collections;
	using System.Data;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;
	using CydeRex.Shared.Dal.FactoryClasses;

	/// <summary>
	/// Typed datatable for the view 'ProductBatchHeaderView'.<br/><br/>
	/// </summary>
	[Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class ProductBatchHeaderViewTypedView : TypedViewBase, IEnumerable, ITypedView2, IOwnedDataSerializable
	{
		private DataColumn _columnBatchId;
		private DataColumn _columnStoreId;
		private DataColumn _columnStoreCount;
		private DataColumn _columnProductBatchTypeId;
		private DataColumn _columnTypeName;
		private DataColumn _columnGroupName;
		private DataColumn _columnAffectsPricing;
		private DataColumn _columnPriority;
		private DataColumn _columnStartDate;
		private DataColumn _columnEndDate;
		private DataColumn _columnDescription;
		private DataColumn _columnSent;
		private DataColumn _columnDateSent;
		private DataColumn _columnShowInProcessItemUpdates;
		private DataColumn _columnDateSentToRcp;
		private DataColumn _columnReleasedTime;
		private DataColumn _columnCreateTime;
		private DataColumn _columnLastChangeTime;
		private DataColumn _columnAutoApplyOnTime;
		private DataColumn _columnAutoApplyOnSentTime;
		private DataColumn _columnAutoApplyOffTime;
		private DataColumn _columnAutoApplyOffSentTime;
		private DataColumn _columnIsReadOnly;
		private DataColumn _columnBatchStatusId;
		private DataColumn _columnItemCount;
		private DataColumn _columnUnappliedItemCount;
		private DataColumn _columnAppliedItemCount;
		private DataColumn _columnDaysSinceAutoApplyOnTime;
		private DataColumn _columnMinutesSinceAutoApplyOnTime;
		private DataColumn _columnSecondsSinceAutoApplyOnTime;
		private DataColumn _columnDaysSinceAutoApplyOffTime;
		private DataColumn _columnMinutesSinceAutoApplyOffTime;
		private DataColumn _columnSecondsSinceAutoApplyOffTime;
        private IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// This count matches the 33 columns built in InitClass and the 33 keys in
		/// SetupCustomPropertyHashtables. Adding or removing a column means changing all three
		/// together.
		/// </summary>
		private const int AmountOfFields = 33;

		#region Class Constructors

		/// <summary>
		/// The static constructor runs once per AppDomain before first use, so both hashtables are
		/// shared by all instances and are never null when read through the properties.
		/// </summary>
		static ProductBatchHeaderViewTypedView()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Creates a new instance of the DataTable class.</summary>
		public ProductBatchHeaderViewTypedView() : base("ProductBatchHeaderView")
		{
			InitClass();
		}

		/// <summary>Constructor which is used for DataTable deserialization. Not for public usage.</summary>
		protected ProductBatchHeaderViewTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Column fields and the fields object are rebound here only when serialization
			// optimization is None. Under any other setting this constructor leaves them unset, so
			// the column accessors and GetFieldsInfo return null until something else fills them.
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				InitMembers();
			}
		}

		#endregion

		/// <summary>Gets the IEntityFields2 object for this typed list with all the fields in it.</summary>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Returns the fields object built during InitClass or InitMembers. It is the same
			// instance on every call, so changes to it affect later fetches into this table.
			return _fields;
		}

		#region Class Property Declarations
		/// <summary>Returns the amount of rows. Wrapper around Rows.Count so it is ussable in Object Databinding</summary>
		[Browsable(false)]
		public int Count
		{
			// An empty table returns 0. The count reflects rows present now, including ones not
			// yet accepted.
			get { return Rows.Count;}
		}

		/// <summary>Gets the custom properties hashtable for this typed list. Used by the SelfService</summary>
		public static Hashtable CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this instance for this typed list. Used by the SelfService</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// This returns the same static table for every instance.
			get { return ProductBatchHeaderViewTypedView.CustomProperties;}
		}

		/// <summary>Gets the fields custom properties hashtable for this typed list. Used by the SelfService</summary>
		public static Hashtable FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the fields custom properties hashtable of this instance for this typed list. Used by the SelfService</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// This returns the shared per-field table, keyed by column name.
			get { return ProductBatchHeaderViewTypedView.FieldsCustomProperties;}
		}

		/// <summary> Gets the ProductBatchHeaderViewRow at the index specified.</summary>
		public ProductBatchHeaderViewRow this[int index] 
		{
			// Casts the stored row to the typed row. An index outside 0..Count-1 throws
			// IndexOutOfRangeException from the Rows collection.
			get { return (ProductBatchHeaderViewRow)this.Rows[index]; }
		}

		/// <summary>Gets the column with the name 'BatchId'.</summary>
		internal DataColumn BatchIdColumn
		{
			get { return _columnBatchId; }
		}

		/// <summary>Gets the column with the name 'StoreId'.</summary>
		internal DataColumn StoreIdColumn
		{
			get { return _columnStoreId; }
		}

		/// <summary>Gets the column with the name 'StoreCount'.</summary>
		internal DataColumn StoreCountColumn
		{
			get { return _columnStoreCount; }
		}

		/// <summary>Gets the column with the name 'ProductBatchTypeId'.</summary>
		internal DataColumn ProductBatchTypeIdColumn
		{
			get { return _columnProductBatchTypeId; }
		}

		/// <summary>Gets the column with the name 'TypeName'.</summary>
		internal DataColumn TypeNameColumn
		{
			get { return _columnTypeName; }
		}

		/// <summary>Gets the column with the name 'GroupName'.</summary>
		internal DataColumn GroupNameColumn
		{
			get { return _columnGroupName; }
		}

		/// <summary>Gets the column with the name 'AffectsPricing'.</summary>
		internal DataColumn AffectsPricingColumn
		{
			get { return _columnAffectsPricing; }
		}

		/// <summary>Gets the column with the name 'Priority'.</summary>
		internal DataColumn PriorityColumn
		{
			get { return _columnPriority; }
		}

		/// <summary>Gets the column with the name 'StartDate'.</summary>
		internal DataColumn StartDateColumn
		{
			get { return _columnStartDate; }
		}

		/// <summary>Gets the column with the name 'EndDate'.</summary>
		internal DataColumn EndDateColumn
		{
			get { return _columnEndDate; }
		}

		/// <summary>Gets the column with the name 'Description'.</summary>
		internal DataColumn DescriptionColumn
		{
			get { return _columnDescription; }
		}

		/// <summary>Gets the column with the name 'Sent'.</summary>
		internal DataColumn SentColumn
		{
			get { return _columnSent; }
		}

		/// <summary>Gets the column with the name 'DateSent'.</summary>
		internal DataColumn DateSentColumn
		{
			get { return _columnDateSent; }
		}

		/// <summary>Gets the column with the name 'ShowInProcessItemUpdates'.</summary>
		internal DataColumn ShowInProcessItemUpdatesColumn
		{
			get { return _columnShowInProcessItemUpdates; }
		}

		/// <summary>Gets the column with the name 'DateSentToRcp'.</summary>
		internal DataColumn DateSentToRcpColumn
		{
			get { return _columnDateSentToRcp; }
		}

		/// <summary>Gets the column with the name 'ReleasedTime'.</summary>
		internal DataColumn ReleasedTimeColumn
		{
			get { return _columnReleasedTime; }
		}

		/// <summary>Gets the column with the name 'CreateTime'.</summary>
		internal DataColumn CreateTimeColumn
		{
			get { return _columnCreateTime; }
		}

		/// <summary>Gets the column with the name 'LastChangeTime'.</summary>
		internal DataColumn LastChangeTimeColumn
		{
			get { return _columnLastChangeTime; }
		}

		/// <summary>Gets the column with the name 'AutoApplyOnTime'.</summary>
		internal DataColumn AutoApplyOnTimeColumn
		{
			get { return _columnAutoApplyOnTime; }
		}

		/// <summary>Gets the column with the name 'AutoApplyOnSentTime'.</summary>
		internal DataColumn AutoApplyOnSentTimeColumn
		{
			get { return _columnAutoApplyOnSentTime; }
		}

		/// <summary>Gets the column with the name 'AutoApplyOffTime'.</summary>
		internal DataColumn AutoApplyOffTimeColumn
		{
			get { return _columnAutoApplyOffTime; }
		}

		/// <summary>Gets the column with the name 'AutoApplyOffSentTime'.</summary>
		internal DataColumn AutoApplyOffSentTimeColumn
		{
			get { return _columnAutoApplyOffSentTime; }
		}

		/// <summary>Gets the column with the name 'IsReadOnly'.</summary>
		internal DataColumn IsReadOnlyColumn
		{
			get { return _columnIsReadOnly; }
		}

		/// <summary>Gets the column with the name 'BatchStatusId'.</summary>
		internal DataColumn BatchStatusIdColumn
		{
			get { return _columnBatchStatusId; }
		}

		/// <summary>Gets the column with the name 'ItemCount'.</summary>
		internal DataColumn ItemCountColumn
		{
			get { return _columnItemCount; }
		}

		/// <summary>Gets the column with the name 'UnappliedItemCount'.</summary>
		internal DataColumn UnappliedItemCountColumn
		{
			get { return _columnUnappliedItemCount; }
		}

		/// <summary>Gets the column with the name 'AppliedItemCount'.</summary>
		internal DataColumn AppliedItemCountColumn
		{
			get { return _columnAppliedItemCount; }
		}

		/// <summary>Gets the column with the name 'DaysSinceAutoApplyOnTime'.</summary>
		internal DataColumn DaysSinceAutoApplyOnTimeColumn
		{
			get { return _columnDaysSinceAutoApplyOnTime; }
		}

		/// <summary>Gets the column with the name 'MinutesSinceAutoApplyOnTime'.</summary>
		internal DataColumn MinutesSinceAutoApplyOnTimeColumn
		{
			get { return _columnMinutesSinceAutoApplyOnTime; }
		}

		/// <summary>Gets the column with the name 'SecondsSinceAutoApplyOnTime'.</summary>
		internal DataColumn SecondsSinceAutoApplyOnTimeColumn
		{
			get { return _columnSecondsSinceAutoApplyOnTime; }
		}

		/// <summary>Gets the column with the name 'DaysSinceAutoApplyOffTime'.</summary>
		internal DataColumn DaysSinceAutoApplyOffTimeColumn
		{
			get { return _columnDaysSinceAutoApplyOffTime; }
		}

		/// <summary>Gets the column with the name 'MinutesSinceAutoApplyOffTime'.</summary>
		internal DataColumn MinutesSinceAutoApplyOffTimeColumn
		{
			get { return _columnMinutesSinceAutoApplyOffTime; }
		}

		/// <summary>Gets the column with the name 'SecondsSinceAutoApplyOffTime'.</summary>
		internal DataColumn SecondsSinceAutoApplyOffTimeColumn
		{
			get { return _columnSecondsSinceAutoApplyOffTime; }
		}

		#endregion
		
		#region Class Member Declarations


		/// <summary>Returns an enumerator for this typed list which iterates over all DataRows and casts them to the right typed DataRow.</summary>
		public IEnumerator GetEnumerator()
		{
			// Yields the rows as the collection holds them. Each one is a
			// ProductBatchHeaderViewRow because of NewRowFromBuilder, but callers receive them as
			// object and must cast.
			return this.Rows.GetEnumerator();
		}


		/// <summary>Searches for ProductBatchHeaderViewRow rows by iterating over the available rows and matches the where clause + filterexpression (if specified)</summary>
		/// <returns>
		/// Array of ProductBatchHeaderViewRow objects. If no rows are found, the array is empty.
		/// </returns>

		public ProductBatchHeaderViewRow[] Select() 
		{
			// This cast works because GetRowType reports ProductBatchHeaderViewRow, so
			// DataTable.Select builds an array of that element type. If the row type is changed in
			// one place but not the other, every Select overload throws InvalidCastException.
			return (ProductBatchHeaderViewRow[])base.Select();
		}

		/// <summary>Searches for ProductBatchHeaderViewRow rows by iterating over the available rows and matches the where clause + filterexpression (if specified)</summary>
		/// <param name="filterExpression">e.g. "CustomerId > 10 AND CompanyName = 'Microsoft'"</param>
		/// <returns>
		/// Array of ProductBatchHeaderViewRow objects. If no rows are found, the array is empty.
		/// </returns>
		public ProductBatchHeaderViewRow[] Select(string filterExpression) 
		{
			// The filter uses DataColumn expression syntax against the column names below, not
			// database column names. An invalid expression throws from DataTable.Select.
			return (ProductBatchHeaderViewRow[])base.Select(filterExpression);
		}

		/// <summary>Searches for ProductBatchHeaderViewRow rows by iterating over the available rows and matches the where clause + filterexpression (if specified)</summary>
		/// <param name="filterExpression">e.g. "CustomerId > 10 AND CompanyName = 'Microsoft'"</param>
		/// <param name="sort">sort expression / order by clause. E.g. "CustomerId ASC"</param>
		/// <returns>
		/// Array of ProductBatchHeaderViewRow objects. If no rows are found, the array is empty.
		/// </returns>
		public ProductBatchHeaderViewRow[] Select(string filterExpression, string sort) 
		{
			// The sort string names columns followed by ASC or DESC, for example "Priority DESC,
			// StartDate ASC". A null or empty sort keeps the default order.
			return (ProductBatchHeaderViewRow[])base.Select(filterExpression, sort);
		}

		/// <summary>Searches for ProductBatchHeaderViewRow rows by iterating over the available rows and matches the where clause + filterexpression (if specified)</summary>
		/// <param name="filterExpression">e.g. "CustomerId > 10 AND CompanyName = 'Microsoft'"</param>
		/// <param name="sort">sort expression / order by clause. E.g. "CustomerId ASC"</param>
		/// <param name="recordStates">criterium for including rows based on row state</param>
		/// <returns>
		/// Array of ProductBatchHeaderViewRow objects. If no rows are found, the array is empty.
		/// </returns>
		public ProductBatchHeaderViewRow[] Select(string filterExpression, string sort, DataViewRowState recordStates) 
		{
			// Only rows whose state matches recordStates are returned. For example,
			// DataViewRowState.Added returns only rows added since the last AcceptChanges.
			return (ProductBatchHeaderViewRow[])base.Select(filterExpression, sort, recordStates);
		}
		
		/// <summary>Creates a new typed row during a load session. </summary>
		/// <param name="rowBuilder">A row builder object to use when creating the row.</param>
		/// <returns>The new ProductBatchHeaderViewRow object.</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder)
		{
			// Every row the table creates goes through here, including rows added during a load
			// session. That keeps the indexer, enumerator and Select casts valid for all rows.
			return new ProductBatchHeaderViewRow(rowBuilder);
		}

		/// <summary>Sets up the hashtables containing information about the typed list and its fields. Used by the SelfService</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables start empty. No type-level custom properties are ever added here, so
			// CustomProperties is an empty table and not null.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			fieldHashtable = new Hashtable();
			// Keys must match the column names exactly. Each field gets its own new, empty
			// hashtable, so the entries are never shared between fields. Hashtable.Add throws on a
			// duplicate key, so a repeated name would make the static constructor fail and the
			// type unusable.
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StoreCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ProductBatchTypeId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TypeName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("GroupName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AffectsPricing", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Priority", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Sent", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DateSent", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShowInProcessItemUpdates", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DateSentToRcp", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ReleasedTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CreateTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("LastChangeTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoApplyOnTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoApplyOnSentTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoApplyOffTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AutoApplyOffSentTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsReadOnly", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BatchStatusId", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ItemCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UnappliedItemCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppliedItemCount", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DaysSinceAutoApplyOnTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("MinutesSinceAutoApplyOnTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SecondsSinceAutoApplyOnTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DaysSinceAutoApplyOffTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("MinutesSinceAutoApplyOffTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SecondsSinceAutoApplyOffTime", fieldHashtable);
		}

		/// <summary>Creates the columns of this typed view and sets up its fields.</summary>
		protected override void InitClass()
		{
			// TableName is set again here because InitClass also runs for instances created by
			// CreateInstance, and the name is used when the table is serialized or merged.
			TableName = "ProductBatchHeaderView";
			_columnBatchId = new DataColumn("BatchId", typeof(System.Int32), null, MappingType.Element);
			// With ReadOnly set, a value can only be written while a row is new and not yet in the
			// table. After the row is added, assigning to this column throws ReadOnlyException, so
			// the view's data is changed only by reloading. The same rule applies to every column
			// below.
			_columnBatchId.ReadOnly = true;
			_columnBatchId.Caption="BatchId";
			base.Columns.Add(_columnBatchId);
			// StoreId is stored as Int16, so values outside -32768..32767 cannot be held.
			// Assigning one throws during load.
			_columnStoreId = new DataColumn("StoreId", typeof(System.Int16), null, MappingType.Element);
			_columnStoreId.ReadOnly = true;
			_columnStoreId.Caption="StoreId";
			base.Columns.Add(_columnStoreId);
			_columnStoreCount = new DataColumn("StoreCount", typeof(System.Int32), null, MappingType.Element);
			_columnStoreCount.ReadOnly = true;
			_columnStoreCount.Caption="StoreCount";
			base.Columns.Add(_columnStoreCount);
			_columnProductBatchTypeId = new DataColumn("ProductBatchTypeId", typeof(System.Int32), null, MappingType.Element);
			_columnProductBatchTypeId.ReadOnly = true;
			_columnProductBatchTypeId.Caption="ProductBatchTypeId";
			base.Columns.Add(_columnProductBatchTypeId);
			_columnTypeName = new DataColumn("TypeName", typeof(System.String), null, MappingType.Element);
			_columnTypeName.ReadOnly = true;
			_columnTypeName.Caption="TypeName";
			base.Columns.Add(_columnTypeName);
			_columnGroupName = new DataColumn("GroupName", typeof(System.String), null, MappingType.Element);
			_columnGroupName.ReadOnly = true;
			_columnGroupName.Caption="GroupName";
			base.Columns.Add(_columnGroupName);
			_columnAffectsPricing = new DataColumn("AffectsPricing", typeof(System.Boolean), null, MappingType.Element);
			_columnAffectsPricing.ReadOnly = true;
			_columnAffectsPricing.Caption="AffectsPricing";
			base.Columns.Add(_columnAffectsPricing);
			// Priority is also Int16, with the same range as StoreId.
			_columnPriority = new DataColumn("Priority", typeof(System.Int16), null, MappingType.Element);
			_columnPriority.ReadOnly = true;
			_columnPriority.Caption="Priority";
			base.Columns.Add(_columnPriority);
			_columnStartDate = new DataColumn("StartDate", typeof(System.DateTime), null, MappingType.Element);
			_columnStartDate.ReadOnly = true;
			_columnStartDate.Caption="StartDate";
			base.Columns.Add(_columnStartDate);
			_columnEndDate = new DataColumn("EndDate", typeof(System.DateTime), null, MappingType.Element);
			_columnEndDate.ReadOnly = true;
			_columnEndDate.Caption="EndDate";
			base.Columns.Add(_columnEndDate);
			_columnDescription = new DataColumn("Description", typeof(System.String), null, MappingType.Element);
			_columnDescription.ReadOnly = true;
			_columnDescription.Caption="Description";
			base.Columns.Add(_columnDescription);
			// Sent is a Byte column (0..255), not Boolean, so filters must compare it with
			// numbers, for example "Sent = 1".
			_columnSent = new DataColumn("Sent", typeof(System.Byte), null, MappingType.Element);
			_columnSent.ReadOnly = true;
			_columnSent.Caption="Sent";
			base.Columns.Add(_columnSent);
			_columnDateSent = new DataColumn("DateSent", typeof(System.DateTime), null, MappingType.Element);
			_columnDateSent.ReadOnly = true;
			_columnDateSent.Caption="DateSent";
			base.Columns.Add(_columnDateSent);
			// ShowInProcessItemUpdates is a Byte as well. Compare it with numbers in filter
			// expressions.
			_columnShowInProcessItemUpdates = new DataColumn("ShowInProcessItemUpdates", typeof(System.Byte), null, MappingType.Element);
			_columnShowInProcessItemUpdates.ReadOnly = true;
			_columnShowInProcessItemUpdates.Caption="ShowInProcessItemUpdates";
			base.Columns.Add(_columnShowInProcessItemUpdates);
			_columnDateSentToRcp = new DataColumn("DateSentToRcp", typeof(System.DateTime), null, MappingType.Element);
			_columnDateSentToRcp.ReadOnly = true;
			_columnDateSentToRcp.Caption="DateSentToRcp";
			base.Columns.Add(_columnDateSentToRcp);
			_columnReleasedTime = new DataColumn("ReleasedTime", typeof(System.DateTime), null, MappingType.Element);
			_columnReleasedTime.ReadOnly = true;
			_columnReleasedTime.Caption="ReleasedTime";
			base.Columns.Add(_columnReleasedTime);
			_columnCreateTime = new DataColumn("CreateTime", typeof(System.DateTime), null, MappingType.Element);
			_columnCreateTime.ReadOnly = true;
			_columnCreateTime.Caption="CreateTime";
			base.Columns.Add(_columnCreateTime);
			_columnLastChangeTime = new DataColumn("LastChangeTime", typeof(System.DateTime), null, MappingType.Element);
			_columnLastChangeTime.ReadOnly = true;
			_columnLastChangeTime.Caption="LastChangeTime";
			base.Columns.Add(_columnLastChangeTime);
			_columnAutoApplyOnTime = new DataColumn("AutoApplyOnTime", typeof(System.DateTime), null, MappingType.Element);
			_columnAutoApplyOnTime.ReadOnly = true;
			_columnAutoApplyOnTime.Caption="AutoApplyOnTime";
			base.Columns.Add(_columnAutoApplyOnTime);
			_columnAutoApplyOnSentTime = new DataColumn("AutoApplyOnSentTime", typeof(System.DateTime), null, MappingType.Element);
			_columnAutoApplyOnSentTime.ReadOnly = true;
			_columnAutoApplyOnSentTime.Caption="AutoApplyOnSentTime";
			base.Columns.Add(_columnAutoApplyOnSentTime);
			_columnAutoApplyOffTime = new DataColumn("AutoApplyOffTime", typeof(System.DateTime), null, MappingType.Element);
			_columnAutoApplyOffTime.ReadOnly = true;
			_columnAutoApplyOffTime.Caption="AutoApplyOffTime";
			base.Columns.Add(_columnAutoApplyOffTime);
			_columnAutoApplyOffSentTime = new DataColumn("AutoApplyOffSentTime", typeof(System.DateTime), null, MappingType.Element);
			_columnAutoApplyOffSentTime.ReadOnly = true;
			_columnAutoApplyOffSentTime.Caption="AutoApplyOffSentTime";
			base.Columns.Add(_columnAutoApplyOffSentTime);
			_columnIsReadOnly = new DataColumn("IsReadOnly", typeof(System.Boolean), null, MappingType.Element);
			_columnIsReadOnly.ReadOnly = true;
			_columnIsReadOnly.Caption="IsReadOnly";
			base.Columns.Add(_columnIsReadOnly);
			_columnBatchStatusId = new DataColumn("BatchStatusId", typeof(System.Int32), null, MappingType.Element);
			_columnBatchStatusId.ReadOnly = true;
			// The caption differs from the column name. Bound grids show the caption as the
			// header, while filters and Columns lookups must still use "BatchStatusId".
			_columnBatchStatusId.Caption="BatchStatusCode";
			base.Columns.Add(_columnBatchStatusId);
			_columnItemCount = new DataColumn("ItemCount", typeof(System.Int32), null, MappingType.Element);
			_columnItemCount.ReadOnly = true;
			_columnItemCount.Caption="ItemCount";
			base.Columns.Add(_columnItemCount);
			_columnUnappliedItemCount = new DataColumn("UnappliedItemCount", typeof(System.Int32), null, MappingType.Element);
			_columnUnappliedItemCount.ReadOnly = true;
			_columnUnappliedItemCount.Caption="UnappliedItemCount";
			base.Columns.Add(_columnUnappliedItemCount);
			_columnAppliedItemCount = new DataColumn("AppliedItemCount", typeof(System.Int32), null, MappingType.Element);
			_columnAppliedItemCount.ReadOnly = true;
			_columnAppliedItemCount.Caption="AppliedItemCount";
			base.Columns.Add(_columnAppliedItemCount);
			// The six elapsed-time columns are Int32 values taken as loaded from the view. Nothing
			// in this class computes them, so they do not change after the load.
			_columnDaysSinceAutoApplyOnTime = new DataColumn("DaysSinceAutoApplyOnTime", typeof(System.Int32), null, MappingType.Element);
			_columnDaysSinceAutoApplyOnTime.ReadOnly = true;
			_columnDaysSinceAutoApplyOnTime.Caption="DaysSinceAutoApplyOnTime";
			base.Columns.Add(_columnDaysSinceAutoApplyOnTime);
			_columnMinutesSinceAutoApplyOnTime = new DataColumn("MinutesSinceAutoApplyOnTime", typeof(System.Int32), null, MappingType.Element);
			_columnMinutesSinceAutoApplyOnTime.ReadOnly = true;
			_columnMinutesSinceAutoApplyOnTime.Caption="MinutesSinceAutoApplyOnTime";
			base.Columns.Add(_columnMinutesSinceAutoApplyOnTime);
			_columnSecondsSinceAutoApplyOnTime = new DataColumn("SecondsSinceAutoApplyOnTime", typeof(System.Int32), null, MappingType.Element);
			_columnSecondsSinceAutoApplyOnTime.ReadOnly = true;
			_columnSecondsSinceAutoApplyOnTime.Caption="SecondsSinceAutoApplyOnTime";
			base.Columns.Add(_columnSecondsSinceAutoApplyOnTime);
			_columnDaysSinceAutoApplyOffTime = new DataColumn("DaysSinceAutoApplyOffTime", typeof(System.Int32), null, MappingType.Element);
			_columnDaysSinceAutoApplyOffTime.ReadOnly = true;
			_columnDaysSinceAutoApplyOffTime.Caption="DaysSinceAutoApplyOffTime";
			base.Columns.Add(_columnDaysSinceAutoApplyOffTime);
			_columnMinutesSinceAutoApplyOffTime = new DataColumn("MinutesSinceAutoApplyOffTime", typeof(System.Int32), null, MappingType.Element);
			_columnMinutesSinceAutoApplyOffTime.ReadOnly = true;
			_columnMinutesSinceAutoApplyOffTime.Caption="MinutesSinceAutoApplyOffTime";
			base.Columns.Add(_columnMinutesSinceAutoApplyOffTime);
			_columnSecondsSinceAutoApplyOffTime = new DataColumn("SecondsSinceAutoApplyOffTime", typeof(System.Int32), null, MappingType.Element);
			_columnSecondsSinceAutoApplyOffTime.ReadOnly = true;
			_columnSecondsSinceAutoApplyOffTime.Caption="SecondsSinceAutoApplyOffTime";
			base.Columns.Add(_columnSecondsSinceAutoApplyOffTime);

			// The fields object is created after every column exists, and OnInitialized runs last
			// so any handler sees a fully built table.
			_fields = EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProductBatchHeaderViewTypedView);
			OnInitialized();
		}

		/// <summary>Initializes the member member variables for this typed view.</summary>
		private void InitMembers()
		{
			// Each lookup must use exactly the column name given in InitClass.
			// DataColumnCollection returns null for an unknown name instead of throwing, so a
			// renamed column would surface later as a null accessor.
			_columnBatchId = base.Columns["BatchId"];
			_columnStoreId = base.Columns["StoreId"];
			_columnStoreCount = base.Columns["StoreCount"];
			_columnProductBatchTypeId = base.Columns["ProductBatchTypeId"];
			_columnTypeName = base.Columns["TypeName"];
			_columnGroupName = base.Columns["GroupName"];
			_columnAffectsPricing = base.Columns["AffectsPricing"];
			_columnPriority = base.Columns["Priority"];
			_columnStartDate = base.Columns["StartDate"];
			_columnEndDate = base.Columns["EndDate"];
			_columnDescription = base.Columns["Description"];
			_columnSent = base.Columns["Sent"];
			_columnDateSent = base.Columns["DateSent"];
			_columnShowInProcessItemUpdates = base.Columns["ShowInProcessItemUpdates"];
			_columnDateSentToRcp = base.Columns["DateSentToRcp"];
			_columnReleasedTime = base.Columns["ReleasedTime"];
			_columnCreateTime = base.Columns["CreateTime"];
			_columnLastChangeTime = base.Columns["LastChangeTime"];
			_columnAutoApplyOnTime = base.Columns["AutoApplyOnTime"];
			_columnAutoApplyOnSentTime = base.Columns["AutoApplyOnSentTime"];
			_columnAutoApplyOffTime = base.Columns["AutoApplyOffTime"];
			_columnAutoApplyOffSentTime = base.Columns["AutoApplyOffSentTime"];
			_columnIsReadOnly = base.Columns["IsReadOnly"];
			_columnBatchStatusId = base.Columns["BatchStatusId"];
			_columnItemCount = base.Columns["ItemCount"];
			_columnUnappliedItemCount = base.Columns["UnappliedItemCount"];
			_columnAppliedItemCount = base.Columns["AppliedItemCount"];
			_columnDaysSinceAutoApplyOnTime = base.Columns["DaysSinceAutoApplyOnTime"];
			_columnMinutesSinceAutoApplyOnTime = base.Columns["MinutesSinceAutoApplyOnTime"];
			_columnSecondsSinceAutoApplyOnTime = base.Columns["SecondsSinceAutoApplyOnTime"];
			_columnDaysSinceAutoApplyOffTime = base.Columns["DaysSinceAutoApplyOffTime"];
			_columnMinutesSinceAutoApplyOffTime = base.Columns["MinutesSinceAutoApplyOffTime"];
			_columnSecondsSinceAutoApplyOffTime = base.Columns["SecondsSinceAutoApplyOffTime"];
			// The fields object is rebuilt here as well, because a deserialized or cloned instance
			// does not run InitClass.
			_fields = EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProductBatchHeaderViewTypedView);
		}

		/// <summary> Gets the type of the typed row for this table.</summary>
		protected override Type GetRowType()
		{
			// This must name the same class NewRowFromBuilder constructs. Typed arrays from Select
			// are created with this type.
			return typeof(ProductBatchHeaderViewRow);
		}

		/// <summary> Creates a clone of the structure of this typed list. It will return a new instance of this typed class as DataTable instance.</summary>
		public override DataTable Clone() 
		{
			ProductBatchHeaderViewTypedView cloneToReturn = (ProductBatchHeaderViewTypedView)base.Clone();
			// base.Clone builds the new table through CreateInstance and copies the column
			// structure into it. The column fields are then looked up again by name so the clone's
			// accessors point at its own DataColumn objects and not at this table's.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		protected override DataTable CreateInstance()
		{
			// Clone and other DataTable copies call this, so the copy is the typed class and runs
			// InitClass like a new instance.
			return new ProductBatchHeaderViewTypedView();
		}
		#endregion
	}
}
