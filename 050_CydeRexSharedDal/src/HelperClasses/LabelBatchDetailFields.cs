namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity LabelBatchDetailEntity
	/// </summary>
	public class LabelBatchDetailFields
	{
		/// <summary>
		/// Creates a new LabelBatchDetailFields.LabelBatchId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelBatchId
		{
			// LabelBatchId and BatchId, further down, are two different fields with different
			// index values. A filter on one does not select rows by the other.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.LabelBatchId); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.Upc field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{
			// Upc and FormattedUpc are separate fields. Comparing a raw code against the formatted
			// one will not match unless both hold the same text.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.Upc); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.BrandName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandName
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.BrandName); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.BrandItemDescription field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandItemDescription
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.BrandItemDescription); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ProductSize field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductSize
		{
			// ProductSize and ProductUom are stored apart, and ProductSizeAndUom has its own field
			// as well. Changing one of the parts does not update the combined field through this
			// class.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ProductSize); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ProductUom field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductUom
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ProductUom); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.NormalPrice field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NormalPrice
		{
			// NormalPrice, NormalDealQty and NormalPerUnitPrice are three stored fields. This
			// class derives none of them from another, so a query sees exactly what was written to
			// each.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.NormalPrice); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.NormalDealQty field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NormalDealQty
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.NormalDealQty); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.NormalPerUnitPrice field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NormalPerUnitPrice
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.NormalPerUnitPrice); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.SupplierId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierId
		{
			// SupplierId and SupplierName are both fields of this row. Filtering by name here does
			// not go through a supplier table.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.SupplierId); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.SupplierSku field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierSku
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.SupplierSku); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PackageSize field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackageSize
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PackageSize); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.Smi field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Smi
		{
			// Each flag such as IsDsd, IsDiscontinued, IsWic and IsDepositLink is its own field.
			// Combining them in a predicate needs one handle per flag.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.Smi); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.IsDsd field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDsd
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.IsDsd); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.IsDiscontinued field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDiscontinued
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.IsDiscontinued); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.SoldAs field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SoldAs
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.SoldAs); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.DisplayBrand field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayBrand
		{
			// DisplayBrand and DisplayDescription are fields separate from BrandName and
			// BrandItemDescription. A query can read either pair, and they need not hold the same
			// text.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.DisplayBrand); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.DisplayDescription field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayDescription
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.DisplayDescription); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.DisplayComment1 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment1
		{
			// DisplayComment1 to DisplayComment3 are fixed, numbered fields. A fourth comment
			// needs a new index member and a new property, since nothing here is enumerated.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.DisplayComment1); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.DisplayComment2 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment2
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.DisplayComment2); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.DisplayComment3 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment3
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.DisplayComment3); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute1 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute1
		{
			// ItemAttribute1 to ItemAttribute10 each map to their own index value. The suffix is
			// part of the property name only, so code cannot pick an attribute by number without
			// its own mapping.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute1); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute2 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute2
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute2); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute3 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute3
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute3); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute4 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute4
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute4); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute5 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute5
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute5); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute6 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute6
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute6); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute7 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute7
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute7); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute8 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute8
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute8); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute9 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute9
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute9); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ItemAttribute10 field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute10
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ItemAttribute10); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.GroupSizeRange field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupSizeRange
		{
			// The Group fields (GroupSizeRange, GroupBrandName, GroupItemDescription,
			// GroupPrintQty and GroupComment) are columns on this detail row, not on a separate
			// group entity reachable from this class.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.GroupSizeRange); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.GroupBrandName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupBrandName
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.GroupBrandName); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.GroupItemDescription field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupItemDescription
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.GroupItemDescription); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.GroupPrintQty field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupPrintQty
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.GroupPrintQty); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.NormalFormattedPrice field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NormalFormattedPrice
		{
			// NormalFormattedPrice and PromotedFormattedPrice are stored as fields apart from the
			// numeric prices. Sorting or comparing on them uses their stored form, not the
			// underlying amounts.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.NormalFormattedPrice); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PromotedFormattedPrice field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotedFormattedPrice
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PromotedFormattedPrice); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.LabelSize field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelSize
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.LabelSize); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PromotedStartDate field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotedStartDate
		{
			// PromotedStartDate and PromotedEndDate are independent fields. A "promotion active"
			// test has to compare against both, and nothing here keeps the start date before the
			// end date.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PromotedStartDate); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PromotedEndDate field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotedEndDate
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PromotedEndDate); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PromotedSaveAmountText field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotedSaveAmountText
		{
			// PromotedSaveAmountText is a field of its own. Changing a price through another field
			// does not change this value.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PromotedSaveAmountText); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PromotedComment field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotedComment
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PromotedComment); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.FormattedUpc field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormattedUpc
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.FormattedUpc); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ProductStatus field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatus
		{
			// ProductStatus and ProductStatusDescription are two fields on the same row. Filtering
			// by one does not constrain the other.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ProductStatus); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ProductStatusDescription field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatusDescription
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ProductStatusDescription); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.IsWic field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsWic
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.IsWic); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.AisleName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisleName
		{
			// AisleSort and PositionSort are separate from AisleName and PositionName. Ordering by
			// the name fields can give a different sequence from ordering by the sort fields.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.AisleName); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.AisleSort field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisleSort
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.AisleSort); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PositionName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PositionName
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PositionName); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PositionSort field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PositionSort
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PositionSort); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.GroupComment field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupComment
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.GroupComment); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.ProductSizeAndUom field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductSizeAndUom
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.ProductSizeAndUom); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.SalesVelocityIndicator field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalesVelocityIndicator
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.SalesVelocityIndicator); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.SupplierName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierName
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.SupplierName); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.PositionSeq field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PositionSeq
		{
			// PositionSeq has its own index value, distinct from PositionSort. Ordering by one
			// does not imply ordering by the other.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.PositionSeq); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.BatchId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.BatchId); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.IsDepositLink field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDepositLink
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.IsDepositLink); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.SectionId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionId
		{
			// SectionId and DepartmentId are plain fields on this row. This class defines no
			// relation to a section or department entity.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.SectionId); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.DepartmentId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.DepartmentId); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.BatchDealQty field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchDealQty
		{
			// BatchDealQty, BatchSpecialPrice and BatchDealPrice are fields distinct from their
			// Normal counterparts. Reading a batch price needs these handles, not NormalPrice or
			// NormalDealQty.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.BatchDealQty); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.BatchSpecialPrice field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchSpecialPrice
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.BatchSpecialPrice); }
		}
		/// <summary>
		/// Creates a new LabelBatchDetailFields.BatchDealPrice field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchDealPrice
		{
			// An index with no matching field entry would fail at first access, not at compile
			// time.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchDetailFieldIndex.BatchDealPrice); }
		}
	}
}
