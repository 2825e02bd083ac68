// Modifications to this file will be lost upon regeneration.

using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using System.Runtime.Serialization;


namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Product'.<br /><br /></summary>
	public partial class ProductEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		#endregion

		#region Custom Methods

		/// <summary> Gets the releation predicate bucket for the Direct relation with the related entity of type 'ProductCostAdjustment' with this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductCostAdjustment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Direct relations filter the related table on its own Upc column with no join, so the
			// bucket is usable only while this entity's Upc holds the value to look up.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductCostAdjustmentFields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the Direct relation with the related entity of type 'ProductPrice' with this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductPrice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductPriceFields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the Direct relation with the related entity of type 'ProductStore' with this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductStore()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductStoreFields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the Direct relation with the related entity of type 'ProductTag' with this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductTag()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductTagFields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the Direct relation with the related entity of type 'Register4680' with this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRegister4680()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Register4680Fields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the Direct relation with the related entity of type 'SupplierProduct' with this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'AllowanceBatchHeaderCollection' using a relation of type 'AllowanceBatchDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAllowanceBatchHeaderCollectionViaAllowanceBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The aliases matter because the filter below targets the Product table through
			// "ProductEntity__"; without the alias on this join the predicate would not bind to
			// the joined Product row, and the query would fail or filter the wrong table.
			bucket.Relations.Add(ProductEntity.Relations.AllowanceBatchDetailEntityUsingUpc, "ProductEntity__", "AllowanceBatchDetail_", JoinHint.None);
			// The second join leaves its end unaliased (string.Empty) so the header entity comes
			// back as the plain result set; only the product side and the detail side carry
			// aliases.
			bucket.Relations.Add(AllowanceBatchDetailEntity.Relations.AllowanceBatchHeaderEntityUsingBatchId, "AllowanceBatchDetail_", string.Empty, JoinHint.None);

			// The filter uses ProductFields with the "ProductEntity__" alias, not a detail field,
			// so it matches the aliased Product in the join chain rather than the header being
			// fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'BatchCollection' using a relation of type 'BatchItem'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBatchCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// BatchItem is the link table for several of these filters (batches, reason codes,
			// departments); each builds its own bucket with the same aliases, so the aliases only
			// need to be unique within one bucket.
			bucket.Relations.Add(ProductEntity.Relations.BatchItemEntityUsingUpc, "ProductEntity__", "BatchItem_", JoinHint.None);
			// This join matches on both batch id and store id, so a batch row is reached only when
			// both parts of its key agree with the BatchItem row.
			bucket.Relations.Add(BatchItemEntity.Relations.BatchEntityUsingBatchIdStoreId, "BatchItem_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'BatchReasonCodeMasterCollection' using a relation of type 'BatchItem'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBatchReasonCodeMasterCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.BatchItemEntityUsingUpc, "ProductEntity__", "BatchItem_", JoinHint.None);
			// A BatchItem row with no reason code does not match this inner join (JoinHint.None),
			// so such items add no reason code row to the result.
			bucket.Relations.Add(BatchItemEntity.Relations.BatchReasonCodeMasterEntityUsingReasonCode, "BatchItem_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'CostBatchHeaderCollection' using a relation of type 'CostBatchDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCostBatchHeaderCollectionViaCostBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.CostBatchDetailEntityUsingUpc, "ProductEntity__", "CostBatchDetail_", JoinHint.None);
			bucket.Relations.Add(CostBatchDetailEntity.Relations.CostBatchHeaderEntityUsingBatchId, "CostBatchDetail_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'DepartmentCollection' using a relation of type 'BatchItem'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartmentCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.BatchItemEntityUsingUpc, "ProductEntity__", "BatchItem_", JoinHint.None);
			// Departments reached here are those named on the product's BatchItem rows, which can
			// differ from the product's own DepartmentId used by GetRelationInfoDepartment.
			bucket.Relations.Add(BatchItemEntity.Relations.DepartmentEntityUsingDepartmentId, "BatchItem_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'LabelBatchHeaderCollection' using a relation of type 'LabelBatchDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLabelBatchHeaderCollectionViaLabelBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.LabelBatchDetailEntityUsingUpc, "ProductEntity__", "LabelBatchDetail_", JoinHint.None);
			bucket.Relations.Add(LabelBatchDetailEntity.Relations.LabelBatchHeaderEntityUsingLabelBatchId, "LabelBatchDetail_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'PosQueueHeaderCollection' using a relation of type 'PosQueueItem'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosQueueHeaderCollectionViaPosQueueItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.PosQueueItemEntityUsingUpc, "ProductEntity__", "PosQueueItem_", JoinHint.None);
			// Queue headers are matched by HeaderKey; a header that lists the product on several
			// items is reached once per matching item row, so duplicates are possible unless the
			// fetch removes them.
			bucket.Relations.Add(PosQueueItemEntity.Relations.PosQueueHeaderEntityUsingHeaderKey, "PosQueueItem_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'ProductBatchHeaderCollection' using a relation of type 'ProductBatchDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductBatchHeaderCollectionViaProductBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.ProductBatchDetailEntityUsingUpc, "ProductEntity__", "ProductBatchDetail_", JoinHint.None);
			bucket.Relations.Add(ProductBatchDetailEntity.Relations.ProductBatchHeaderEntityUsingBatchId, "ProductBatchDetail_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'ProductMarkupCollection' using a relation of type 'SupplierProduct'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductMarkupCollectionViaSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.SupplierProductEntityUsingUpc, "ProductEntity__", "SupplierProduct_", JoinHint.None);
			// Markups are reached through the product's supplier rows by MarkupId; a supplier row
			// with no markup id does not match this inner join.
			bucket.Relations.Add(SupplierProductEntity.Relations.ProductMarkupEntityUsingMarkupId, "SupplierProduct_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'StoreConfigCollection' using a relation of type 'MultiStoreSupplier'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStoreConfigCollectionViaMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// MultiStoreSupplier links the product to stores by StoreId; three filters start from
			// this same first join and differ only in the second one.
			bucket.Relations.Add(ProductEntity.Relations.MultiStoreSupplierEntityUsingUpc, "ProductEntity__", "MultiStoreSupplier_", JoinHint.None);
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, "MultiStoreSupplier_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'SupplierCollection' using a relation of type 'SupplierProduct'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierCollectionViaSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.SupplierProductEntityUsingUpc, "ProductEntity__", "SupplierProduct_", JoinHint.None);
			bucket.Relations.Add(SupplierProductEntity.Relations.SupplierEntityUsingSupplierId, "SupplierProduct_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'SupplierCollection' using a relation of type 'MultiStoreSupplier'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierCollectionViaMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.MultiStoreSupplierEntityUsingUpc, "ProductEntity__", "MultiStoreSupplier_", JoinHint.None);
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.SupplierEntityUsingSupplierId, "MultiStoreSupplier_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'SupplierProductCollection' using a relation of type 'MultiStoreSupplier'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierProductCollectionViaMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.MultiStoreSupplierEntityUsingUpc, "ProductEntity__", "MultiStoreSupplier_", JoinHint.None);
			// This join matches on both supplier id and UPC, so only supplier-product rows for
			// this product's own UPC are reached, not every product of the same supplier.
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.SupplierProductEntityUsingSupplierIdUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the MN relation with the related entity of type 'TagCollection' using a relation of type 'ProductTag'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTagCollectionViaProductTag()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(ProductEntity.Relations.ProductTagEntityUsingUpc, "ProductEntity__", "ProductTag_", JoinHint.None);
			bucket.Relations.Add(ProductTagEntity.Relations.TagEntityUsingTagId, "ProductTag_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "ProductEntity__"));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the N:1 relation with the related entity of type 'Brand'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBrand()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The N:1 filter compares BrandId with this entity's BrandId; if the product has no
			// brand, the comparison is against null, and what that matches depends on how the
			// runtime turns it into SQL.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BrandFields.BrandId, null, ComparisonOperator.Equal, this.BrandId));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the N:1 relation with the related entity of type 'Department'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Like the brand filter, this reads DepartmentId at the moment the call is made;
			// changing it later does not update a bucket that was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the N:1 relation with the related entity of type 'ProductStatus'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductStatus_()
		{
			// The trailing underscore in the method name keeps it apart from the ProductStatus
			// field this entity also exposes, whose value is the filter key here.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductStatusFields.ProductStatus, null, ComparisonOperator.Equal, this.ProductStatus));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the N:1 relation with the related entity of type 'ProductType'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductType_()
		{
			// The trailing underscore keeps the method name apart from the ProductType field,
			// which supplies the compared value.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductTypeFields.ProductType, null, ComparisonOperator.Equal, this.ProductType));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the 1:1 relation with the related entity of type 'LocationItem'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLocationItem()
		{
			// For the 1:1 relations the related row shares this product's Upc as its key, so the
			// filter matches at most one row.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocationItemFields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}
		/// <summary> Gets the releation predicate bucket for the 1:1 relation with the related entity of type 'ProductSign'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductSign()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductSignFields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}

		#endregion

		/// <summary>
		/// Builds the field set for the Product entity type; the factory decides which fields exist
		/// and in what order.
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Shared.Dal.EntityType.ProductEntity);
		}
		/// <summary>
		/// Supplies the default values the runtime uses for fields that have not been set.
		/// </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates an IEntityFactory2 dedicated to the particular Entity Type and implementation</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by type, so repeated calls reuse one
			// factory instance instead of making a new one each time.
			return EntityFactoryCache2.GetEntityFactory(typeof(Shared.Dal.FactoryClasses.ProductEntityFactory));
		}
	}
}
