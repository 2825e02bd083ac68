using System;
using System.Data;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.TypedViewClasses
{
	/// <summary>
	/// Contains a typed on DataRow image for view 'ProductBatchHeaderView'. This typed datarow image will be placed inside ProductBatchHeaderViewTypedView typed view.<br/><br/>
	/// </summary>
	public class ProductBatchHeaderViewRow : DataRow
	{
		/// <summary>
		/// This is set once in the constructor and never changed. Every getter, setter and null
		/// helper looks up its column through it, so the row only works while it belongs to that
		/// typed view.
		/// </summary>
		private ProductBatchHeaderViewTypedView _parent;
		
		/// <summary> CTor.
		/// Protected. Called from ProductBatchHeaderViewTypedView
		/// </summary>
		protected internal ProductBatchHeaderViewRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast binds every accessor to the column objects of the owning typed view. A row
			// built for any other table type fails here with an InvalidCastException, before any
			// field can be read.
			_parent = (ProductBatchHeaderViewTypedView)this.Table;
		}
		/// <summary>Returns or sets the value of field 'BatchId'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.BatchId'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 BatchId
		{
			// On NULL this returns the default supplied by TypeDefaultValue, not an exception. A
			// stored value and an absent one can therefore read the same, and only IsBatchIdNull
			// tells them apart. The non-null branch unboxes straight to Int32, so the column must
			// hold exactly that type, or the unbox throws InvalidCastException.
			get { return (System.Int32)(IsBatchIdNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BatchIdColumn]); }
			// This writes into the DataRow's current version through the indexer. Clearing the
			// field needs SetBatchIdNull, because an Int32 cannot carry a NULL.
			set { this[_parent.BatchIdColumn] = value; }
		}
		/// <summary>Returns true if field BatchId is NULL, false otherwise.</summary>
		public bool IsBatchIdNull() { return this.IsNull(_parent.BatchIdColumn);}
		/// <summary>Sets field BatchId to NULL.</summary>
		public void SetBatchIdNull() { this[_parent.BatchIdColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'StoreId'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.StoreId'.<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/></remarks>
		public System.Int16 StoreId
		{
			// The view column is SmallInt, so the boxed value must be an Int16 for this unbox to
			// succeed. A NULL store reads as the TypeDefaultValue default, so check IsStoreIdNull
			// wherever absence matters.
			get { return (System.Int16)(IsStoreIdNull() ? (Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16)) : (System.Int16)this[_parent.StoreIdColumn]); }
			set { this[_parent.StoreIdColumn] = value; }
		}
		/// <summary>Returns true if field StoreId is NULL, false otherwise.</summary>
		public bool IsStoreIdNull() { return this.IsNull(_parent.StoreIdColumn);}
		/// <summary>Sets field StoreId to NULL.</summary>
		public void SetStoreIdNull() { this[_parent.StoreIdColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'StoreCount'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.StoreCount'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 StoreCount
		{
			// A NULL count reads as the type default rather than failing. Code that sums or
			// compares counts should test IsStoreCountNull first if it has to tell "no value" from
			// the default.
			get { return (System.Int32)(IsStoreCountNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.StoreCountColumn]); }
			set { this[_parent.StoreCountColumn] = value; }
		}
		/// <summary>Returns true if field StoreCount is NULL, false otherwise.</summary>
		public bool IsStoreCountNull() { return this.IsNull(_parent.StoreCountColumn);}
		/// <summary>Sets field StoreCount to NULL.</summary>
		public void SetStoreCountNull() { this[_parent.StoreCountColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'ProductBatchTypeId'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.ProductBatchTypeId'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 ProductBatchTypeId
		{
			// NULL falls back to the TypeDefaultValue default. Whether that default clashes with a
			// real type id is not decided here, so callers that map ids should check
			// IsProductBatchTypeIdNull.
			get { return (System.Int32)(IsProductBatchTypeIdNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ProductBatchTypeIdColumn]); }
			set { this[_parent.ProductBatchTypeIdColumn] = value; }
		}
		/// <summary>Returns true if field ProductBatchTypeId is NULL, false otherwise.</summary>
		public bool IsProductBatchTypeIdNull() { return this.IsNull(_parent.ProductBatchTypeIdColumn);}
		/// <summary>Sets field ProductBatchTypeId to NULL.</summary>
		public void SetProductBatchTypeIdNull() { this[_parent.ProductBatchTypeIdColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'TypeName'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.TypeName'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/></remarks>
		public System.String TypeName
		{
			// For string columns the NULL branch returns whatever TypeDefaultValue gives for
			// String. Callers should rely on IsTypeNameNull, not on the returned value, to detect
			// absence. The view column is NVarChar of length 30, but this setter does not enforce
			// that length.
			get { return (System.String)(IsTypeNameNull() ? (String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.TypeNameColumn]); }
			set { this[_parent.TypeNameColumn] = value; }
		}
		/// <summary>Returns true if field TypeName is NULL, false otherwise.</summary>
		public bool IsTypeNameNull() { return this.IsNull(_parent.TypeNameColumn);}
		/// <summary>Sets field TypeName to NULL.</summary>
		public void SetTypeNameNull() { this[_parent.TypeNameColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'GroupName'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.GroupName'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/></remarks>
		public System.String GroupName
		{
			// This works the same way as TypeName: NULL yields the TypeDefaultValue result for
			// String, and IsGroupNameNull is the reliable absence test. The 30-character limit of
			// the view column is not checked here.
			get { return (System.String)(IsGroupNameNull() ? (String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.GroupNameColumn]); }
			set { this[_parent.GroupNameColumn] = value; }
		}
		/// <summary>Returns true if field GroupName is NULL, false otherwise.</summary>
		public bool IsGroupNameNull() { return this.IsNull(_parent.GroupNameColumn);}
		/// <summary>Sets field GroupName to NULL.</summary>
		public void SetGroupNameNull() { this[_parent.GroupNameColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'AffectsPricing'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.AffectsPricing'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public System.Boolean AffectsPricing
		{
			// A NULL bit reads as the Boolean default from TypeDefaultValue, so "not set" and a
			// stored value can look alike. Test IsAffectsPricingNull before treating the result as
			// a real answer.
			get { return (System.Boolean)(IsAffectsPricingNull() ? (Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AffectsPricingColumn]); }
			set { this[_parent.AffectsPricingColumn] = value; }
		}
		/// <summary>Returns true if field AffectsPricing is NULL, false otherwise.</summary>
		public bool IsAffectsPricingNull() { return this.IsNull(_parent.AffectsPricingColumn);}
		/// <summary>Sets field AffectsPricing to NULL.</summary>
		public void SetAffectsPricingNull() { this[_parent.AffectsPricingColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'Priority'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.Priority'.<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/></remarks>
		public System.Int16 Priority
		{
			// The column is SmallInt, so the stored box must be an Int16 for the unbox to work.
			// NULL reads as the type default, and IsPriorityNull is the only way to tell that
			// apart from a stored priority.
			get { return (System.Int16)(IsPriorityNull() ? (Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16)) : (System.Int16)this[_parent.PriorityColumn]); }
			set { this[_parent.PriorityColumn] = value; }
		}
		/// <summary>Returns true if field Priority is NULL, false otherwise.</summary>
		public bool IsPriorityNull() { return this.IsNull(_parent.PriorityColumn);}
		/// <summary>Sets field Priority to NULL.</summary>
		public void SetPriorityNull() { this[_parent.PriorityColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'StartDate'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.StartDate'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime StartDate
		{
			// A NULL date reads as the DateTime default from TypeDefaultValue. Date arithmetic or
			// comparisons on an unset StartDate will silently use that value unless
			// IsStartDateNull is checked first.
			get { return (System.DateTime)(IsStartDateNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.StartDateColumn]); }
			set { this[_parent.StartDateColumn] = value; }
		}
		/// <summary>Returns true if field StartDate is NULL, false otherwise.</summary>
		public bool IsStartDateNull() { return this.IsNull(_parent.StartDateColumn);}
		/// <summary>Sets field StartDate to NULL.</summary>
		public void SetStartDateNull() { this[_parent.StartDateColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'EndDate'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.EndDate'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime EndDate
		{
			// As with StartDate, a NULL EndDate becomes the TypeDefaultValue DateTime. Range
			// checks between StartDate and EndDate should test both null helpers before comparing.
			get { return (System.DateTime)(IsEndDateNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.EndDateColumn]); }
			set { this[_parent.EndDateColumn] = value; }
		}
		/// <summary>Returns true if field EndDate is NULL, false otherwise.</summary>
		public bool IsEndDateNull() { return this.IsNull(_parent.EndDateColumn);}
		/// <summary>Sets field EndDate to NULL.</summary>
		public void SetEndDateNull() { this[_parent.EndDateColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'Description'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.Description'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/></remarks>
		public System.String Description
		{
			// A NULL description returns the TypeDefaultValue result for String. The view column
			// allows 500 characters, and this setter passes values through without checking
			// length.
			get { return (System.String)(IsDescriptionNull() ? (String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.DescriptionColumn]); }
			set { this[_parent.DescriptionColumn] = value; }
		}
		/// <summary>Returns true if field Description is NULL, false otherwise.</summary>
		public bool IsDescriptionNull() { return this.IsNull(_parent.DescriptionColumn);}
		/// <summary>Sets field Description to NULL.</summary>
		public void SetDescriptionNull() { this[_parent.DescriptionColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'Sent'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.Sent'.<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/></remarks>
		public System.Byte Sent
		{
			// The column is TinyInt, so the stored box must be a Byte for this unbox to succeed. A
			// NULL Sent reads as the Byte default, and only IsSentNull separates that from a
			// stored value.
			get { return (System.Byte)(IsSentNull() ? (Byte)TypeDefaultValue.GetDefaultValue(typeof(System.Byte)) : (System.Byte)this[_parent.SentColumn]); }
			set { this[_parent.SentColumn] = value; }
		}
		/// <summary>Returns true if field Sent is NULL, false otherwise.</summary>
		public bool IsSentNull() { return this.IsNull(_parent.SentColumn);}
		/// <summary>Sets field Sent to NULL.</summary>
		public void SetSentNull() { this[_parent.SentColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'DateSent'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.DateSent'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime DateSent
		{
			// A NULL DateSent reads as the DateTime default. Code deciding whether a batch has
			// gone out should use IsDateSentNull rather than compare this value.
			get { return (System.DateTime)(IsDateSentNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.DateSentColumn]); }
			set { this[_parent.DateSentColumn] = value; }
		}
		/// <summary>Returns true if field DateSent is NULL, false otherwise.</summary>
		public bool IsDateSentNull() { return this.IsNull(_parent.DateSentColumn);}
		/// <summary>Sets field DateSent to NULL.</summary>
		public void SetDateSentNull() { this[_parent.DateSentColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'ShowInProcessItemUpdates'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.ShowInProcessItemUpdates'.<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/></remarks>
		public System.Byte ShowInProcessItemUpdates
		{
			// The column is TinyInt, so the stored value must be a Byte. NULL reads as the Byte
			// default from TypeDefaultValue.
			get { return (System.Byte)(IsShowInProcessItemUpdatesNull() ? (Byte)TypeDefaultValue.GetDefaultValue(typeof(System.Byte)) : (System.Byte)this[_parent.ShowInProcessItemUpdatesColumn]); }
			set { this[_parent.ShowInProcessItemUpdatesColumn] = value; }
		}
		/// <summary>Returns true if field ShowInProcessItemUpdates is NULL, false otherwise.</summary>
		public bool IsShowInProcessItemUpdatesNull() { return this.IsNull(_parent.ShowInProcessItemUpdatesColumn);}
		/// <summary>Sets field ShowInProcessItemUpdates to NULL.</summary>
		public void SetShowInProcessItemUpdatesNull() { this[_parent.ShowInProcessItemUpdatesColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'DateSentToRcp'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.DateSentToRcp'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime DateSentToRcp
		{
			// A NULL value reads as the DateTime default. IsDateSentToRcpNull is the dependable
			// test for whether it was ever set.
			get { return (System.DateTime)(IsDateSentToRcpNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.DateSentToRcpColumn]); }
			set { this[_parent.DateSentToRcpColumn] = value; }
		}
		/// <summary>Returns true if field DateSentToRcp is NULL, false otherwise.</summary>
		public bool IsDateSentToRcpNull() { return this.IsNull(_parent.DateSentToRcpColumn);}
		/// <summary>Sets field DateSentToRcp to NULL.</summary>
		public void SetDateSentToRcpNull() { this[_parent.DateSentToRcpColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'ReleasedTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.ReleasedTime'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime ReleasedTime
		{
			// NULL falls back to the DateTime default, so a release check must use
			// IsReleasedTimeNull rather than the returned value.
			get { return (System.DateTime)(IsReleasedTimeNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.ReleasedTimeColumn]); }
			set { this[_parent.ReleasedTimeColumn] = value; }
		}
		/// <summary>Returns true if field ReleasedTime is NULL, false otherwise.</summary>
		public bool IsReleasedTimeNull() { return this.IsNull(_parent.ReleasedTimeColumn);}
		/// <summary>Sets field ReleasedTime to NULL.</summary>
		public void SetReleasedTimeNull() { this[_parent.ReleasedTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'CreateTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.CreateTime'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime CreateTime
		{
			// A NULL CreateTime reads as the DateTime default from TypeDefaultValue, not as an
			// error.
			get { return (System.DateTime)(IsCreateTimeNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.CreateTimeColumn]); }
			set { this[_parent.CreateTimeColumn] = value; }
		}
		/// <summary>Returns true if field CreateTime is NULL, false otherwise.</summary>
		public bool IsCreateTimeNull() { return this.IsNull(_parent.CreateTimeColumn);}
		/// <summary>Sets field CreateTime to NULL.</summary>
		public void SetCreateTimeNull() { this[_parent.CreateTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'LastChangeTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.LastChangeTime'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime LastChangeTime
		{
			// A NULL LastChangeTime reads as the DateTime default. Ordering rows by this getter
			// will put unset rows wherever that default sorts.
			get { return (System.DateTime)(IsLastChangeTimeNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.LastChangeTimeColumn]); }
			set { this[_parent.LastChangeTimeColumn] = value; }
		}
		/// <summary>Returns true if field LastChangeTime is NULL, false otherwise.</summary>
		public bool IsLastChangeTimeNull() { return this.IsNull(_parent.LastChangeTimeColumn);}
		/// <summary>Sets field LastChangeTime to NULL.</summary>
		public void SetLastChangeTimeNull() { this[_parent.LastChangeTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'AutoApplyOnTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.AutoApplyOnTime'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime AutoApplyOnTime
		{
			// A NULL value reads as the DateTime default. The DaysSince, MinutesSince and
			// SecondsSince fields for the on time are separate view columns, and nothing in this
			// class recomputes them when this value is set.
			get { return (System.DateTime)(IsAutoApplyOnTimeNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.AutoApplyOnTimeColumn]); }
			set { this[_parent.AutoApplyOnTimeColumn] = value; }
		}
		/// <summary>Returns true if field AutoApplyOnTime is NULL, false otherwise.</summary>
		public bool IsAutoApplyOnTimeNull() { return this.IsNull(_parent.AutoApplyOnTimeColumn);}
		/// <summary>Sets field AutoApplyOnTime to NULL.</summary>
		public void SetAutoApplyOnTimeNull() { this[_parent.AutoApplyOnTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'AutoApplyOnSentTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.AutoApplyOnSentTime'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime AutoApplyOnSentTime
		{
			// A NULL value reads as the DateTime default. Use IsAutoApplyOnSentTimeNull to tell
			// "not sent" from a stored time.
			get { return (System.DateTime)(IsAutoApplyOnSentTimeNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.AutoApplyOnSentTimeColumn]); }
			set { this[_parent.AutoApplyOnSentTimeColumn] = value; }
		}
		/// <summary>Returns true if field AutoApplyOnSentTime is NULL, false otherwise.</summary>
		public bool IsAutoApplyOnSentTimeNull() { return this.IsNull(_parent.AutoApplyOnSentTimeColumn);}
		/// <summary>Sets field AutoApplyOnSentTime to NULL.</summary>
		public void SetAutoApplyOnSentTimeNull() { this[_parent.AutoApplyOnSentTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'AutoApplyOffTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.AutoApplyOffTime'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime AutoApplyOffTime
		{
			// A NULL value reads as the DateTime default. Setting it does not change the matching
			// elapsed-time fields for the off time, which are stored independently.
			get { return (System.DateTime)(IsAutoApplyOffTimeNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.AutoApplyOffTimeColumn]); }
			set { this[_parent.AutoApplyOffTimeColumn] = value; }
		}
		/// <summary>Returns true if field AutoApplyOffTime is NULL, false otherwise.</summary>
		public bool IsAutoApplyOffTimeNull() { return this.IsNull(_parent.AutoApplyOffTimeColumn);}
		/// <summary>Sets field AutoApplyOffTime to NULL.</summary>
		public void SetAutoApplyOffTimeNull() { this[_parent.AutoApplyOffTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'AutoApplyOffSentTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.AutoApplyOffSentTime'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public System.DateTime AutoApplyOffSentTime
		{
			// A NULL value reads as the DateTime default, and IsAutoApplyOffSentTimeNull is the
			// reliable absence test.
			get { return (System.DateTime)(IsAutoApplyOffSentTimeNull() ? (DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.AutoApplyOffSentTimeColumn]); }
			set { this[_parent.AutoApplyOffSentTimeColumn] = value; }
		}
		/// <summary>Returns true if field AutoApplyOffSentTime is NULL, false otherwise.</summary>
		public bool IsAutoApplyOffSentTimeNull() { return this.IsNull(_parent.AutoApplyOffSentTimeColumn);}
		/// <summary>Sets field AutoApplyOffSentTime to NULL.</summary>
		public void SetAutoApplyOffSentTimeNull() { this[_parent.AutoApplyOffSentTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'IsReadOnly'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.IsReadOnly'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public System.Boolean IsReadOnly
		{
			// The property is named IsReadOnly, which is why its null helpers are IsIsReadOnlyNull
			// and SetIsReadOnlyNull. A NULL reads as the Boolean default, so check the helper
			// before trusting the result.
			get { return (System.Boolean)(IsIsReadOnlyNull() ? (Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.IsReadOnlyColumn]); }
			set { this[_parent.IsReadOnlyColumn] = value; }
		}
		/// <summary>Returns true if field IsReadOnly is NULL, false otherwise.</summary>
		public bool IsIsReadOnlyNull() { return this.IsNull(_parent.IsReadOnlyColumn);}
		/// <summary>Sets field IsReadOnly to NULL.</summary>
		public void SetIsReadOnlyNull() { this[_parent.IsReadOnlyColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'BatchStatusId'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.BatchStatusId'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 BatchStatusId
		{
			// A NULL status reads as the Int32 default from TypeDefaultValue. Callers mapping
			// status ids should test IsBatchStatusIdNull first.
			get { return (System.Int32)(IsBatchStatusIdNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BatchStatusIdColumn]); }
			set { this[_parent.BatchStatusIdColumn] = value; }
		}
		/// <summary>Returns true if field BatchStatusId is NULL, false otherwise.</summary>
		public bool IsBatchStatusIdNull() { return this.IsNull(_parent.BatchStatusIdColumn);}
		/// <summary>Sets field BatchStatusId to NULL.</summary>
		public void SetBatchStatusIdNull() { this[_parent.BatchStatusIdColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'ItemCount'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.ItemCount'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 ItemCount
		{
			// A NULL ItemCount reads as the type default. This class does not tie ItemCount to the
			// applied and unapplied counts, so setting one leaves the others unchanged.
			get { return (System.Int32)(IsItemCountNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ItemCountColumn]); }
			set { this[_parent.ItemCountColumn] = value; }
		}
		/// <summary>Returns true if field ItemCount is NULL, false otherwise.</summary>
		public bool IsItemCountNull() { return this.IsNull(_parent.ItemCountColumn);}
		/// <summary>Sets field ItemCount to NULL.</summary>
		public void SetItemCountNull() { this[_parent.ItemCountColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'UnappliedItemCount'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.UnappliedItemCount'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 UnappliedItemCount
		{
			// This is stored separately from ItemCount and AppliedItemCount. Nothing here checks
			// that the parts add up, and NULL reads as the type default.
			get { return (System.Int32)(IsUnappliedItemCountNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.UnappliedItemCountColumn]); }
			set { this[_parent.UnappliedItemCountColumn] = value; }
		}
		/// <summary>Returns true if field UnappliedItemCount is NULL, false otherwise.</summary>
		public bool IsUnappliedItemCountNull() { return this.IsNull(_parent.UnappliedItemCountColumn);}
		/// <summary>Sets field UnappliedItemCount to NULL.</summary>
		public void SetUnappliedItemCountNull() { this[_parent.UnappliedItemCountColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'AppliedItemCount'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.AppliedItemCount'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 AppliedItemCount
		{
			// This is a separate column and is independent of ItemCount. NULL reads as the Int32
			// default, so test IsAppliedItemCountNull before using the value in sums.
			get { return (System.Int32)(IsAppliedItemCountNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.AppliedItemCountColumn]); }
			set { this[_parent.AppliedItemCountColumn] = value; }
		}
		/// <summary>Returns true if field AppliedItemCount is NULL, false otherwise.</summary>
		public bool IsAppliedItemCountNull() { return this.IsNull(_parent.AppliedItemCountColumn);}
		/// <summary>Sets field AppliedItemCount to NULL.</summary>
		public void SetAppliedItemCountNull() { this[_parent.AppliedItemCountColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'DaysSinceAutoApplyOnTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.DaysSinceAutoApplyOnTime'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 DaysSinceAutoApplyOnTime
		{
			// The value comes from the view as its own column and is not derived in this class
			// from AutoApplyOnTime. Setting either one leaves the other as it was, and NULL reads
			// as the Int32 default.
			get { return (System.Int32)(IsDaysSinceAutoApplyOnTimeNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DaysSinceAutoApplyOnTimeColumn]); }
			set { this[_parent.DaysSinceAutoApplyOnTimeColumn] = value; }
		}
		/// <summary>Returns true if field DaysSinceAutoApplyOnTime is NULL, false otherwise.</summary>
		public bool IsDaysSinceAutoApplyOnTimeNull() { return this.IsNull(_parent.DaysSinceAutoApplyOnTimeColumn);}
		/// <summary>Sets field DaysSinceAutoApplyOnTime to NULL.</summary>
		public void SetDaysSinceAutoApplyOnTimeNull() { this[_parent.DaysSinceAutoApplyOnTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'MinutesSinceAutoApplyOnTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.MinutesSinceAutoApplyOnTime'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 MinutesSinceAutoApplyOnTime
		{
			// This is an independent view column. Minutes, days and seconds are each read and
			// written separately, and no consistency between them is kept here.
			get { return (System.Int32)(IsMinutesSinceAutoApplyOnTimeNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.MinutesSinceAutoApplyOnTimeColumn]); }
			set { this[_parent.MinutesSinceAutoApplyOnTimeColumn] = value; }
		}
		/// <summary>Returns true if field MinutesSinceAutoApplyOnTime is NULL, false otherwise.</summary>
		public bool IsMinutesSinceAutoApplyOnTimeNull() { return this.IsNull(_parent.MinutesSinceAutoApplyOnTimeColumn);}
		/// <summary>Sets field MinutesSinceAutoApplyOnTime to NULL.</summary>
		public void SetMinutesSinceAutoApplyOnTimeNull() { this[_parent.MinutesSinceAutoApplyOnTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'SecondsSinceAutoApplyOnTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.SecondsSinceAutoApplyOnTime'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 SecondsSinceAutoApplyOnTime
		{
			// This is read straight from the view column, with no conversion from the days or
			// minutes fields. NULL reads as the type default.
			get { return (System.Int32)(IsSecondsSinceAutoApplyOnTimeNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SecondsSinceAutoApplyOnTimeColumn]); }
			set { this[_parent.SecondsSinceAutoApplyOnTimeColumn] = value; }
		}
		/// <summary>Returns true if field SecondsSinceAutoApplyOnTime is NULL, false otherwise.</summary>
		public bool IsSecondsSinceAutoApplyOnTimeNull() { return this.IsNull(_parent.SecondsSinceAutoApplyOnTimeColumn);}
		/// <summary>Sets field SecondsSinceAutoApplyOnTime to NULL.</summary>
		public void SetSecondsSinceAutoApplyOnTimeNull() { this[_parent.SecondsSinceAutoApplyOnTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'DaysSinceAutoApplyOffTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.DaysSinceAutoApplyOffTime'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 DaysSinceAutoApplyOffTime
		{
			// This is an independent view column, not computed from AutoApplyOffTime in this
			// class. Use IsDaysSinceAutoApplyOffTimeNull to tell absence from the default.
			get { return (System.Int32)(IsDaysSinceAutoApplyOffTimeNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DaysSinceAutoApplyOffTimeColumn]); }
			set { this[_parent.DaysSinceAutoApplyOffTimeColumn] = value; }
		}
		/// <summary>Returns true if field DaysSinceAutoApplyOffTime is NULL, false otherwise.</summary>
		public bool IsDaysSinceAutoApplyOffTimeNull() { return this.IsNull(_parent.DaysSinceAutoApplyOffTimeColumn);}
		/// <summary>Sets field DaysSinceAutoApplyOffTime to NULL.</summary>
		public void SetDaysSinceAutoApplyOffTimeNull() { this[_parent.DaysSinceAutoApplyOffTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'MinutesSinceAutoApplyOffTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.MinutesSinceAutoApplyOffTime'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 MinutesSinceAutoApplyOffTime
		{
			// This is read and written on its own, and setting it does not adjust the days or
			// seconds fields for the off time.
			get { return (System.Int32)(IsMinutesSinceAutoApplyOffTimeNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.MinutesSinceAutoApplyOffTimeColumn]); }
			set { this[_parent.MinutesSinceAutoApplyOffTimeColumn] = value; }
		}
		/// <summary>Returns true if field MinutesSinceAutoApplyOffTime is NULL, false otherwise.</summary>
		public bool IsMinutesSinceAutoApplyOffTimeNull() { return this.IsNull(_parent.MinutesSinceAutoApplyOffTimeColumn);}
		/// <summary>Sets field MinutesSinceAutoApplyOffTime to NULL.</summary>
		public void SetMinutesSinceAutoApplyOffTimeNull() { this[_parent.MinutesSinceAutoApplyOffTimeColumn] = System.Convert.DBNull; }

		/// <summary>Returns or sets the value of field 'SecondsSinceAutoApplyOffTime'<br/><br/></summary>
		/// <remarks>Mapped on view field: 'ProductBatchHeaderView.SecondsSinceAutoApplyOffTime'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public System.Int32 SecondsSinceAutoApplyOffTime
		{
			// This is a separate view column that this class never derives from the other fields.
			// NULL reads as the Int32 default.
			get { return (System.Int32)(IsSecondsSinceAutoApplyOffTimeNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SecondsSinceAutoApplyOffTimeColumn]); }
			set { this[_parent.SecondsSinceAutoApplyOffTimeColumn] = value; }
		}
		/// <summary>Returns true if field SecondsSinceAutoApplyOffTime is NULL, false otherwise.</summary>
		public bool IsSecondsSinceAutoApplyOffTimeNull() { return this.IsNull(_parent.SecondsSinceAutoApplyOffTimeColumn);}
		/// <summary>Sets field SecondsSinceAutoApplyOffTime to NULL.</summary>
		public void SetSecondsSinceAutoApplyOffTimeNull() { this[_parent.SecondsSinceAutoApplyOffTimeColumn] = System.Convert.DBNull; }
	}
}
