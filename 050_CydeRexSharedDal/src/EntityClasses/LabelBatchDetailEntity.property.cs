using System;
using System.ComponentModel;
using System.Xml.Serialization;

using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'LabelBatchDetail'.<br/><br/>
	/// </summary>
	public partial class LabelBatchDetailEntity : CommonEntityBase
	{
		/// <summary> Returns the related entity of type 'LabelBatchHeaderEntity' which is related to this entity.</summary>
		[Browsable(false)]
		public virtual LabelBatchHeaderEntity LabelBatchHeader
		{
			get { return _labelBatchHeader; }
			set
			{
				// During deserialization the sync is wired directly, because the related entity is
				// still being rebuilt and cannot yet be asked to link back.
				if(base.IsDeserializing)
				{
					SetupSyncLabelBatchHeader(value);
				}
				else
				{
					// Setting null only has an effect when a header is present. The header is
					// asked to unset this entity, and that call comes back through
					// UnsetRelatedEntity.
					if(value==null)
					{
						if(_labelBatchHeader != null)
						{
							// The header is asked to drop this line, and in doing so it clears
							// this side's reference and foreign key.
							_labelBatchHeader.UnsetRelatedEntity(this, "LabelBatchDetail");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "LabelBatchDetail");
					}
				}
			}
		}

		/// <summary> Returns the related entity of type 'ProductEntity' which is related to this entity.</summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get { return _product; }
			set
			{
				// Same deserialization rule as the LabelBatchHeader setter.
				if(base.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					// Setting null with no product present does nothing.
					if(value==null)
					{
						if(_product != null)
						{
							// The product is asked to drop this line, and that clears this side's
							// reference and Upc foreign key.
							_product.UnsetRelatedEntity(this, "LabelBatchDetail");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "LabelBatchDetail");
					}
				}
			}
		}

		/// <summary>Returns the LabelBatchDetailEntity relations collection.</summary>
		public static LabelBatchDetailRelations Relations
		{
			// A new relations object is created on every access, so callers get no shared state.
			get	{ return new LabelBatchDetailRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'LabelBatchHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathLabelBatchHeader
		{
			get
			{
				// A many-to-one prefetch from this entity to LabelBatchHeader. Fetched headers are
				// placed in the LabelBatchHeader property.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchHeaderEntityFactory))), LabelBatchDetailEntity.Relations.LabelBatchHeaderEntityUsingLabelBatchId, (int)EntityType.LabelBatchDetailEntity, (int)EntityType.LabelBatchHeaderEntity, 0, null, null, null, null, "LabelBatchHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{
				// A many-to-one prefetch to Product. Fetched products are placed in the Product
				// property.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), LabelBatchDetailEntity.Relations.ProductEntityUsingUpc, (int)EntityType.LabelBatchDetailEntity, (int)EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The LabelBatchId property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int32 LabelBatchId
		{
			// Part of the primary key and the foreign key to the header. Changing it drops any
			// loaded header reference.
			get { return (System.Int32)GetValue((int)LabelBatchDetailFieldIndex.LabelBatchId, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.LabelBatchId, value); }
		}
		/// <summary>The Upc property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String Upc
		{
			// Part of the primary key and the foreign key to the product. Changing it drops any
			// loaded Product reference.
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.Upc, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.Upc, value); }
		}
		/// <summary>The BrandName property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String BrandName
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.BrandName, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.BrandName, value); }
		}
		/// <summary>The BrandItemDescription property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String BrandItemDescription
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.BrandItemDescription, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.BrandItemDescription, value); }
		}
		/// <summary>The ProductSize property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Decimal ProductSize
		{
			// The value is cast directly from the field, so it can only be read when the field
			// actually holds a decimal.
			get { return (System.Decimal)GetValue((int)LabelBatchDetailFieldIndex.ProductSize, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ProductSize, value); }
		}
		/// <summary>The ProductUom property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String ProductUom
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.ProductUom, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ProductUom, value); }
		}
		/// <summary>The NormalPrice property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Decimal NormalPrice
		{
			get { return (System.Decimal)GetValue((int)LabelBatchDetailFieldIndex.NormalPrice, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.NormalPrice, value); }
		}
		/// <summary>The NormalDealQty property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int16 NormalDealQty
		{
			get { return (System.Int16)GetValue((int)LabelBatchDetailFieldIndex.NormalDealQty, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.NormalDealQty, value); }
		}
		/// <summary>The NormalPerUnitPrice property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Decimal NormalPerUnitPrice
		{
			get { return (System.Decimal)GetValue((int)LabelBatchDetailFieldIndex.NormalPerUnitPrice, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.NormalPerUnitPrice, value); }
		}
		/// <summary>The SupplierId property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String SupplierId
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.SupplierId, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.SupplierId, value); }
		}
		/// <summary>The SupplierSku property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String SupplierSku
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.SupplierSku, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.SupplierSku, value); }
		}
		/// <summary>The PackageSize property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int16 PackageSize
		{
			get { return (System.Int16)GetValue((int)LabelBatchDetailFieldIndex.PackageSize, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PackageSize, value); }
		}
		/// <summary>The Smi property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String Smi
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.Smi, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.Smi, value); }
		}
		/// <summary>The IsDsd property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean IsDsd
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.IsDsd, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.IsDsd, value); }
		}
		/// <summary>The IsDiscontinued property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean IsDiscontinued
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.IsDiscontinued, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.IsDiscontinued, value); }
		}
		/// <summary>The SoldAs property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String SoldAs
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.SoldAs, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.SoldAs, value); }
		}
		/// <summary>The DisplayBrand property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String DisplayBrand
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.DisplayBrand, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.DisplayBrand, value); }
		}
		/// <summary>The DisplayDescription property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String DisplayDescription
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.DisplayDescription, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.DisplayDescription, value); }
		}
		/// <summary>The DisplayComment1 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String DisplayComment1
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.DisplayComment1, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.DisplayComment1, value); }
		}
		/// <summary>The DisplayComment2 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String DisplayComment2
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.DisplayComment2, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.DisplayComment2, value); }
		}
		/// <summary>The DisplayComment3 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String DisplayComment3
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.DisplayComment3, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.DisplayComment3, value); }
		}
		/// <summary>The ItemAttribute1 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute1
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute1, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute1, value); }
		}
		/// <summary>The ItemAttribute2 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute2
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute2, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute2, value); }
		}
		/// <summary>The ItemAttribute3 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute3
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute3, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute3, value); }
		}
		/// <summary>The ItemAttribute4 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute4
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute4, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute4, value); }
		}
		/// <summary>The ItemAttribute5 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute5
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute5, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute5, value); }
		}
		/// <summary>The ItemAttribute6 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute6
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute6, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute6, value); }
		}
		/// <summary>The ItemAttribute7 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute7
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute7, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute7, value); }
		}
		/// <summary>The ItemAttribute8 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute8
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute8, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute8, value); }
		}
		/// <summary>The ItemAttribute9 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute9
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute9, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute9, value); }
		}
		/// <summary>The ItemAttribute10 property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean ItemAttribute10
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.ItemAttribute10, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ItemAttribute10, value); }
		}
		/// <summary>The GroupSizeRange property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String GroupSizeRange
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.GroupSizeRange, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.GroupSizeRange, value); }
		}
		/// <summary>The GroupBrandName property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String GroupBrandName
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.GroupBrandName, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.GroupBrandName, value); }
		}
		/// <summary>The GroupItemDescription property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String GroupItemDescription
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.GroupItemDescription, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.GroupItemDescription, value); }
		}
		/// <summary>The GroupPrintQty property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int32 GroupPrintQty
		{
			get { return (System.Int32)GetValue((int)LabelBatchDetailFieldIndex.GroupPrintQty, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.GroupPrintQty, value); }
		}
		/// <summary>The NormalFormattedPrice property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String NormalFormattedPrice
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.NormalFormattedPrice, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.NormalFormattedPrice, value); }
		}
		/// <summary>The PromotedFormattedPrice property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String PromotedFormattedPrice
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.PromotedFormattedPrice, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PromotedFormattedPrice, value); }
		}
		/// <summary>The LabelSize property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String LabelSize
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.LabelSize, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.LabelSize, value); }
		}
		/// <summary>The PromotedStartDate property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.DateTime PromotedStartDate
		{
			get { return (System.DateTime)GetValue((int)LabelBatchDetailFieldIndex.PromotedStartDate, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PromotedStartDate, value); }
		}
		/// <summary>The PromotedEndDate property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.DateTime PromotedEndDate
		{
			get { return (System.DateTime)GetValue((int)LabelBatchDetailFieldIndex.PromotedEndDate, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PromotedEndDate, value); }
		}
		/// <summary>The PromotedSaveAmountText property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String PromotedSaveAmountText
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.PromotedSaveAmountText, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PromotedSaveAmountText, value); }
		}
		/// <summary>The PromotedComment property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String PromotedComment
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.PromotedComment, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PromotedComment, value); }
		}
		/// <summary>The FormattedUpc property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String FormattedUpc
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.FormattedUpc, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.FormattedUpc, value); }
		}
		/// <summary>The ProductStatus property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String ProductStatus
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.ProductStatus, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ProductStatus, value); }
		}
		/// <summary>The ProductStatusDescription property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String ProductStatusDescription
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.ProductStatusDescription, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ProductStatusDescription, value); }
		}
		/// <summary>The IsWic property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean IsWic
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.IsWic, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.IsWic, value); }
		}
		/// <summary>The AisleName property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String AisleName
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.AisleName, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.AisleName, value); }
		}
		/// <summary>The AisleSort property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int32 AisleSort
		{
			get { return (System.Int32)GetValue((int)LabelBatchDetailFieldIndex.AisleSort, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.AisleSort, value); }
		}
		/// <summary>The PositionName property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String PositionName
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.PositionName, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PositionName, value); }
		}
		/// <summary>The PositionSort property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int32 PositionSort
		{
			get { return (System.Int32)GetValue((int)LabelBatchDetailFieldIndex.PositionSort, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PositionSort, value); }
		}
		/// <summary>The GroupComment property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String GroupComment
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.GroupComment, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.GroupComment, value); }
		}
		/// <summary>The ProductSizeAndUom property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String ProductSizeAndUom
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.ProductSizeAndUom, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.ProductSizeAndUom, value); }
		}
		/// <summary>The SalesVelocityIndicator property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String SalesVelocityIndicator
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.SalesVelocityIndicator, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.SalesVelocityIndicator, value); }
		}
		/// <summary>The SupplierName property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.String SupplierName
		{
			get { return (System.String)GetValue((int)LabelBatchDetailFieldIndex.SupplierName, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.SupplierName, value); }
		}
		/// <summary>The PositionSeq property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int32 PositionSeq
		{
			get { return (System.Int32)GetValue((int)LabelBatchDetailFieldIndex.PositionSeq, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.PositionSeq, value); }
		}
		/// <summary>The BatchId property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int32 BatchId
		{
			// This is a separate field from LabelBatchId. Nothing shown links the two.
			get { return (System.Int32)GetValue((int)LabelBatchDetailFieldIndex.BatchId, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.BatchId, value); }
		}
		/// <summary>The IsDepositLink property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Boolean IsDepositLink
		{
			get { return (System.Boolean)GetValue((int)LabelBatchDetailFieldIndex.IsDepositLink, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.IsDepositLink, value); }
		}
		/// <summary>The SectionId property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int32 SectionId
		{
			get { return (System.Int32)GetValue((int)LabelBatchDetailFieldIndex.SectionId, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.SectionId, value); }
		}
		/// <summary>The DepartmentId property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int16 DepartmentId
		{
			get { return (System.Int16)GetValue((int)LabelBatchDetailFieldIndex.DepartmentId, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.DepartmentId, value); }
		}
		/// <summary>The BatchDealQty property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Int16 BatchDealQty
		{
			get { return (System.Int16)GetValue((int)LabelBatchDetailFieldIndex.BatchDealQty, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.BatchDealQty, value); }
		}
		/// <summary>The BatchSpecialPrice property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Decimal BatchSpecialPrice
		{
			get { return (System.Decimal)GetValue((int)LabelBatchDetailFieldIndex.BatchSpecialPrice, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.BatchSpecialPrice, value); }
		}
		/// <summary>The BatchDealPrice property of the Entity LabelBatchDetail<br/><br/></summary>
		public virtual System.Decimal BatchDealPrice
		{
			get { return (System.Decimal)GetValue((int)LabelBatchDetailFieldIndex.BatchDealPrice, true); }
			set	{ SetValue((int)LabelBatchDetailFieldIndex.BatchDealPrice, value); }
		}

		/// <summary>Holds the names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name LabelBatchHeader</summary>
			public static readonly string LabelBatchHeader = "LabelBatchHeader";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
		}
	}
}
