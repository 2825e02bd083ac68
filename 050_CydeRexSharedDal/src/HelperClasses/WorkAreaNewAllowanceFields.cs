namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAreaNewAllowanceEntity</summary>
	public class WorkAreaNewAllowanceFields
	{
		/// <summary>Creates a new WorkAreaNewAllowanceEntity.WaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WaId
		{
			// Each read calls the factory again, so callers get a separate field object every
			// time. Aliases, object aliases or expression settings made on one instance do not
			// carry over to the next read of this property.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.WaId);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.RowId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId
		{
			// The cast is an explicit reference cast. If the factory ever returned an object that
			// is not an EntityField2, this getter would throw InvalidCastException on first use
			// rather than return null.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.RowId);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.SkipRow field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SkipRow
		{
			// The index passed here comes from WorkAreaNewAllowanceFieldIndex. A member with the
			// same name in WorkAreaNewItemFieldIndex is a different enum and belongs to the other
			// table.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.SkipRow);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.RowProcessDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowProcessDate
		{
			// RowProcessDate, RowProcessMsg and SkipRow appear in both staging tables with
			// identical names. A predicate built from this class only targets the allowance table,
			// even when the other table has a field with the same name.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.RowProcessDate);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.RowProcessMsg field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowProcessMsg
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.RowProcessMsg);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.EffectiveDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EffectiveDate
		{
			// EffectiveDate and ExpirationDate are separate fields. A date range filter has to
			// combine two predicates built from two fresh instances.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.EffectiveDate);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.ExpirationDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpirationDate
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.ExpirationDate);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.Upc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.Upc);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.AllowanceAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowanceAmount
		{
			// AllowanceAmount, AllowanceThreshold and NewRetail each map to their own index entry.
			// Reordering or renaming the enum members changes which column each property targets.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.AllowanceAmount);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.AllowanceType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowanceType
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.AllowanceType);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.AllowanceThreshold field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowanceThreshold
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.AllowanceThreshold);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.GroupCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupCode
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.GroupCode);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.Description field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.Description);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.NewRetail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewRetail
		{
			// This getter only builds a field definition. It reads no row data, so it is valid to
			// call before any entity is fetched.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.NewRetail);}
		}

		/// <summary>Creates a new WorkAreaNewAllowanceEntity.Coupon field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Coupon
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewAllowanceFieldIndex.Coupon);}
		}
	}
}
