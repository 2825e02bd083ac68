namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAreaNewItemEntity</summary>
	public class WorkAreaNewItemFields
	{
		/// <summary>Creates a new WorkAreaNewItemEntity.WaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WaId
		{
			// This class mirrors the allowance class but passes WorkAreaNewItemFieldIndex values.
			// Mixing fields from the two classes in one query refers to two different tables.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.WaId);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.RowId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId
		{
			// Each read builds a new field object. A field used both in a sort clause and in a
			// predicate can be read twice without the two uses sharing state.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.RowId);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.SkipRow field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SkipRow
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.SkipRow);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.RowProcessDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowProcessDate
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.RowProcessDate);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.RowProcessMsg field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowProcessMsg
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.RowProcessMsg);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.Upc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{
			// Upc and ReplacesUpc are distinct fields of this entity. A filter on one never
			// matches on the other unless both predicates are added.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.Upc);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.BrandName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandName
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.BrandName);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.Description field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			// Description and PosDescription are separate indexes here. The allowance class has
			// only Description, so code ported between the two tables must pick the matching
			// property.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.Description);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.ProductSize field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductSize
		{
			// ProductSize and ProductUom are kept as two fields. Any query that groups or compares
			// sizes has to use both to stay consistent.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.ProductSize);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.ProductUom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductUom
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.ProductUom);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.Pack field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pack
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.Pack);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.Cost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cost
		{
			// Cost and Srp are separate field definitions. A margin expression needs both
			// instances, each created by its own getter call.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.Cost);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.Srp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Srp
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.Srp);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.EffectiveDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EffectiveDate
		{
			// This EffectiveDate is the new item table's own field. It cannot be used in place of
			// the allowance table's EffectiveDate in a join condition.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.EffectiveDate);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.SuggestedPosDepartment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuggestedPosDepartment
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.SuggestedPosDepartment);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.ReplacesUpc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReplacesUpc
		{
			// The cast to EntityField2 throws InvalidCastException if the factory result is of
			// another type. A null result passes through the cast unchanged.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.ReplacesUpc);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.Comments field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.Comments);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.Sku field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sku
		{
			// Adding a member here requires a matching WorkAreaNewItemFieldIndex entry. Otherwise
			// the Create call for that member does not compile.
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.Sku);}
		}

		/// <summary>Creates a new WorkAreaNewItemEntity.PosDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosDescription
		{
			get { return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(WorkAreaNewItemFieldIndex.PosDescription);}
		}
	}
}
