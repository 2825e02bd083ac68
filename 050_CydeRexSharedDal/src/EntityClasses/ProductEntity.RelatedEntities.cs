using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Product'.<br/><br/></summary>
	public partial class ProductEntity : CommonEntityBase, ISerializable
	{
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Many-to-one names go through a SetupSync method, while one-to-many names add the
			// entity to the matching collection; either way OnRelatedEntitySet fires after the
			// change.
			switch(fieldName)
			{
				case "Brand":
					SetupSyncBrand(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductStatus_":
					SetupSyncProductStatus_(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductType_":
					SetupSyncProductType_(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "AllowanceBatchDetail":
					// The cast throws an InvalidCastException if the entity passed for this field
					// name is of another type.
					this.AllowanceBatchDetail.Add((AllowanceBatchDetailEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BatchItem":
					this.BatchItem.Add((BatchItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "CostBatchDetail":
					this.CostBatchDetail.Add((CostBatchDetailEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "LabelBatchDetail":
					this.LabelBatchDetail.Add((LabelBatchDetailEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "MultiStoreSupplier":
					this.MultiStoreSupplier.Add((MultiStoreSupplierEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "PosQueueItem":
					this.PosQueueItem.Add((PosQueueItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductBatchDetail":
					this.ProductBatchDetail.Add((ProductBatchDetailEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductCostAdjustment":
					this.ProductCostAdjustment.Add((ProductCostAdjustmentEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductPrice":
					this.ProductPrice.Add((ProductPriceEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductStore":
					this.ProductStore.Add((ProductStoreEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductTag":
					this.ProductTag.Add((ProductTagEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Register4680":
					this.Register4680.Add((Register4680Entity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SupplierProduct":
					this.SupplierProduct.Add((SupplierProductEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "LocationItem":
					SetupSyncLocationItem(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductSign":
					SetupSyncProductSign(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// An unknown field name is ignored silently: nothing is set and OnRelatedEntitySet
				// is not raised.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property mapped on the field with the name specified. If a property is set, will be set to null</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Instance to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Mirrors SetRelatedEntity: single references are desynced, collection members are
			// removed, and OnRelatedEntityUnset is raised after each change.
			switch(fieldName)
			{
				case "Brand":
					// The relatedEntity argument is not passed on here; the single reference is
					// cleared whatever instance was given.
					DesetupSyncBrand(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductStatus_":
					DesetupSyncProductStatus_(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductType_":
					DesetupSyncProductType_(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "AllowanceBatchDetail":
					// signalRelatedEntityManyToOne is passed through only for collection removals;
					// the single-reference branches ignore it.
					this.PerformRelatedEntityRemoval(this.AllowanceBatchDetail, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BatchItem":
					this.PerformRelatedEntityRemoval(this.BatchItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "CostBatchDetail":
					this.PerformRelatedEntityRemoval(this.CostBatchDetail, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "LabelBatchDetail":
					this.PerformRelatedEntityRemoval(this.LabelBatchDetail, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "MultiStoreSupplier":
					this.PerformRelatedEntityRemoval(this.MultiStoreSupplier, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "PosQueueItem":
					this.PerformRelatedEntityRemoval(this.PosQueueItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductBatchDetail":
					this.PerformRelatedEntityRemoval(this.ProductBatchDetail, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductCostAdjustment":
					this.PerformRelatedEntityRemoval(this.ProductCostAdjustment, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductPrice":
					this.PerformRelatedEntityRemoval(this.ProductPrice, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductStore":
					this.PerformRelatedEntityRemoval(this.ProductStore, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductTag":
					this.PerformRelatedEntityRemoval(this.ProductTag, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Register4680":
					this.PerformRelatedEntityRemoval(this.Register4680, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SupplierProduct":
					this.PerformRelatedEntityRemoval(this.SupplierProduct, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "LocationItem":
					DesetupSyncLocationItem(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductSign":
					DesetupSyncProductSign(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				// As with setting, an unknown field name changes nothing and raises no event.
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references, stored in member variables, which are related to this entity as a dependent entity.</summary>
		/// <returns>List with references to the related dependent entities, which have to be removed before the delete of this entity can be executed</returns>
		public override List<IEntity2> GetDependingRelatedEntities() 
		{
			// Each single reference listed here is added only when its backing field is non-null,
			// so the list can be empty; collections never appear in it.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// LocationItemEntity
			if(this._locationItem!=null)
			{
				// LocationItem and ProductSign are the only references the code treats as
				// depending on this product, and they come back from this method, not from
				// GetDependentRelatedEntities.
				toReturn.Add(this._locationItem);
			}
			// ProductSignEntity
			if(this._productSign!=null)
			{
				toReturn.Add(this._productSign);
			}

			return toReturn;
		}

		/// <summary>Gets a List of all entity references, stored in member variables, which are related to this entity as a independent entity.</summary>
		/// <returns>List with references to the related independent entities, which have to be removed before the delete of this entity can be executed</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Brand, Department, ProductStatus_ and ProductType_ are the references collected
			// here, each only if it has been loaded or set.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// BrandEntity
			if(this._brand!=null)
			{
				toReturn.Add(this._brand);
			}
			// DepartmentEntity
			if(this._department!=null)
			{
				toReturn.Add(this._department);
			}
			// ProductStatusEntity
			if(this._productStatus_!=null)
			{
				toReturn.Add(this._productStatus_);
			}
			// ProductTypeEntity
			if(this._productType_!=null)
			{
				toReturn.Add(this._productType_);
			}

			return toReturn;

		}
		
		/// <summary>Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with references to the EntityCollections of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Every collection property is added unconditionally, so this list always holds
			// thirteen entries, even when they are empty; the "Via" collections are not included.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			toReturn.Add(this.AllowanceBatchDetail);
			toReturn.Add(this.BatchItem);
			toReturn.Add(this.CostBatchDetail);
			toReturn.Add(this.LabelBatchDetail);
			toReturn.Add(this.MultiStoreSupplier);
			toReturn.Add(this.PosQueueItem);
			toReturn.Add(this.ProductBatchDetail);
			toReturn.Add(this.ProductCostAdjustment);
			toReturn.Add(this.ProductPrice);
			toReturn.Add(this.ProductStore);
			toReturn.Add(this.ProductTag);
			toReturn.Add(this.Register4680);
			toReturn.Add(this.SupplierProduct);
			return toReturn;
		}

		/// <summary>Gets the data of the current object. Used by the O/R serializer when an entity has to be serialized</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast optimization mode none of these member values are added here, and only the
			// base class writes data, so related entities and collections travel only under the
			// other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written only when non-null, non-empty and the entity is not
				// marked for deletion; otherwise null is stored, so an empty collection and an
				// absent one serialize the same way.
				info.AddValue("_allowanceBatchDetail", ((_allowanceBatchDetail!=null) && (_allowanceBatchDetail.Count>0) && !this.MarkedForDeletion)?_allowanceBatchDetail:null);
				info.AddValue("_batchItem", ((_batchItem!=null) && (_batchItem.Count>0) && !this.MarkedForDeletion)?_batchItem:null);
				info.AddValue("_costBatchDetail", ((_costBatchDetail!=null) && (_costBatchDetail.Count>0) && !this.MarkedForDeletion)?_costBatchDetail:null);
				info.AddValue("_labelBatchDetail", ((_labelBatchDetail!=null) && (_labelBatchDetail.Count>0) && !this.MarkedForDeletion)?_labelBatchDetail:null);
				info.AddValue("_multiStoreSupplier", ((_multiStoreSupplier!=null) && (_multiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_multiStoreSupplier:null);
				info.AddValue("_posQueueItem", ((_posQueueItem!=null) && (_posQueueItem.Count>0) && !this.MarkedForDeletion)?_posQueueItem:null);
				info.AddValue("_productBatchDetail", ((_productBatchDetail!=null) && (_productBatchDetail.Count>0) && !this.MarkedForDeletion)?_productBatchDetail:null);
				info.AddValue("_productCostAdjustment", ((_productCostAdjustment!=null) && (_productCostAdjustment.Count>0) && !this.MarkedForDeletion)?_productCostAdjustment:null);
				info.AddValue("_productPrice", ((_productPrice!=null) && (_productPrice.Count>0) && !this.MarkedForDeletion)?_productPrice:null);
				info.AddValue("_productStore", ((_productStore!=null) && (_productStore.Count>0) && !this.MarkedForDeletion)?_productStore:null);
				info.AddValue("_productTag", ((_productTag!=null) && (_productTag.Count>0) && !this.MarkedForDeletion)?_productTag:null);
				info.AddValue("_register4680", ((_register4680!=null) && (_register4680.Count>0) && !this.MarkedForDeletion)?_register4680:null);
				info.AddValue("_supplierProduct", ((_supplierProduct!=null) && (_supplierProduct.Count>0) && !this.MarkedForDeletion)?_supplierProduct:null);
				// The "Via" collections are many-to-many views reached through an intermediate
				// table; they are serialized under the same non-empty, not-deleted rule as the
				// direct collections.
				info.AddValue("_allowanceBatchHeaderCollectionViaAllowanceBatchDetail", ((_allowanceBatchHeaderCollectionViaAllowanceBatchDetail!=null) && (_allowanceBatchHeaderCollectionViaAllowanceBatchDetail.Count>0) && !this.MarkedForDeletion)?_allowanceBatchHeaderCollectionViaAllowanceBatchDetail:null);
				info.AddValue("_batchCollectionViaBatchItem", ((_batchCollectionViaBatchItem!=null) && (_batchCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_batchCollectionViaBatchItem:null);
				info.AddValue("_batchReasonCodeMasterCollectionViaBatchItem", ((_batchReasonCodeMasterCollectionViaBatchItem!=null) && (_batchReasonCodeMasterCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_batchReasonCodeMasterCollectionViaBatchItem:null);
				info.AddValue("_costBatchHeaderCollectionViaCostBatchDetail", ((_costBatchHeaderCollectionViaCostBatchDetail!=null) && (_costBatchHeaderCollectionViaCostBatchDetail.Count>0) && !this.MarkedForDeletion)?_costBatchHeaderCollectionViaCostBatchDetail:null);
				info.AddValue("_departmentCollectionViaBatchItem", ((_departmentCollectionViaBatchItem!=null) && (_departmentCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_departmentCollectionViaBatchItem:null);
				info.AddValue("_labelBatchHeaderCollectionViaLabelBatchDetail", ((_labelBatchHeaderCollectionViaLabelBatchDetail!=null) && (_labelBatchHeaderCollectionViaLabelBatchDetail.Count>0) && !this.MarkedForDeletion)?_labelBatchHeaderCollectionViaLabelBatchDetail:null);
				info.AddValue("_posQueueHeaderCollectionViaPosQueueItem", ((_posQueueHeaderCollectionViaPosQueueItem!=null) && (_posQueueHeaderCollectionViaPosQueueItem.Count>0) && !this.MarkedForDeletion)?_posQueueHeaderCollectionViaPosQueueItem:null);
				info.AddValue("_productBatchHeaderCollectionViaProductBatchDetail", ((_productBatchHeaderCollectionViaProductBatchDetail!=null) && (_productBatchHeaderCollectionViaProductBatchDetail.Count>0) && !this.MarkedForDeletion)?_productBatchHeaderCollectionViaProductBatchDetail:null);
				info.AddValue("_productMarkupCollectionViaSupplierProduct", ((_productMarkupCollectionViaSupplierProduct!=null) && (_productMarkupCollectionViaSupplierProduct.Count>0) && !this.MarkedForDeletion)?_productMarkupCollectionViaSupplierProduct:null);
				info.AddValue("_storeConfigCollectionViaMultiStoreSupplier", ((_storeConfigCollectionViaMultiStoreSupplier!=null) && (_storeConfigCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_storeConfigCollectionViaMultiStoreSupplier:null);
				info.AddValue("_supplierCollectionViaSupplierProduct", ((_supplierCollectionViaSupplierProduct!=null) && (_supplierCollectionViaSupplierProduct.Count>0) && !this.MarkedForDeletion)?_supplierCollectionViaSupplierProduct:null);
				info.AddValue("_supplierCollectionViaMultiStoreSupplier", ((_supplierCollectionViaMultiStoreSupplier!=null) && (_supplierCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_supplierCollectionViaMultiStoreSupplier:null);
				info.AddValue("_supplierProductCollectionViaMultiStoreSupplier", ((_supplierProductCollectionViaMultiStoreSupplier!=null) && (_supplierProductCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_supplierProductCollectionViaMultiStoreSupplier:null);
				info.AddValue("_tagCollectionViaProductTag", ((_tagCollectionViaProductTag!=null) && (_tagCollectionViaProductTag.Count>0) && !this.MarkedForDeletion)?_tagCollectionViaProductTag:null);
				// Single related entities are dropped from the stream once this entity is marked
				// for deletion, so a deleted product does not carry its brand, department, status
				// or type along with it.
				info.AddValue("_brand", (!this.MarkedForDeletion?_brand:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_productStatus_", (!this.MarkedForDeletion?_productStatus_:null));
				info.AddValue("_productType_", (!this.MarkedForDeletion?_productType_:null));
				// LocationItem and ProductSign follow the same rule as the other single
				// references: null is written whenever MarkedForDeletion is true.
				info.AddValue("_locationItem", (!this.MarkedForDeletion?_locationItem:null));
				info.AddValue("_productSign", (!this.MarkedForDeletion?_productSign:null));
			}

			// The base call runs last and always runs, whatever the optimization mode, so the
			// entity's own field data is written after the related data above.
			base.GetObjectData(info, context);
		}

		/// <summary>Creates an instance of IPredicateExpression which contains a predicate for this entity's unique constraint on Upc. Useful for fetches
		/// as this predicate expression represents how to retrieve the entity as it is a unique predicate. The predicate is based on the current field values in the entity.</summary>
		/// <returns>IPRedicateExpression which contains a predicate on the unique constraint field matching its current value in the database, ready to use in a fetch. </returns>
		public IPredicateExpression ConstructFilterForUCUpc()
		{
			// The expression starts empty and gets a single predicate, so the fetch it drives is
			// on one field only.
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(base.Fields[0], null, ComparisonOperator.Equal));
			return filter;
		}

		/// <summary>Test if the original field value for field fieldIndex is null</summary>
		/// <param name="fieldIndex">Field to get the original value from</param>
		/// <returns>True if the original field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductFieldIndex fieldIndex)
		{
			// The value comes from the current field set, read through the IsNull flag of the
			// field at this index.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Test if the current field value for field fieldIndex is null</summary>
		/// <param name="fieldIndex">Field to get the current value from</param>
		/// <returns>True if the current field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProductFieldIndex fieldIndex)
		{
			// The ProductFieldIndex enum value is cast to its integer position in the field set,
			// so the enum order has to match the field order.
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}

		/// <summary>Gets a list with all relations this entity type has</summary>
		/// <returns>Returns a list of entity relation objects with all relations for this entity type, including the sub type entity relations.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new ProductRelations instance is built on every call, so the caller gets a fresh
			// list each time.
			return new ProductRelations().GetAllRelations();
		}		


		/// <summary>Gets a predicate which represents the filter to fetch the related entities of type 'AllowanceBatchDetail' to this entity. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAllowanceBatchDetail()
		{
			// A new bucket is made per call, so callers can add their own predicates without
			// affecting other fetches.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches related rows on Upc alone, so it relies on Upc being the link
			// column between Product and AllowanceBatchDetail.
			bucket.PredicateExpression.Add(AllowanceBatchDetailFields.Upc == this.Upc);
			return bucket;
		}



		/// <summary>Gets a predicate which represents the filter to fetch the related entities of type 'BatchItem' to this entity. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// BatchItem rows are found by equality on their Upc column with this product's current
			// Upc value.
			bucket.PredicateExpression.Add(BatchItemFields.Upc == this.Upc);
			return bucket;
		}



		/// <summary>Gets a predicate which represents the filter to fetch the related entities of type 'CostBatchDetail' to this entity. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCostBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Same Upc-equality rule as the other relation filters; if Upc changes in memory
			// before the fetch, the filter uses the new value.
			bucket.PredicateExpression.Add(CostBatchDetailFields.Upc == this.Upc);
			return bucket;
		}



		/// <summary>Gets a predicate which represents the filter to fetch the related entities of type 'LabelBatchDetail' to this entity. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoLabelBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// LabelBatchDetail rows are matched on Upc only; no other predicate or relation is
			// added to the bucket.
			bucket.PredicateExpression.Add(LabelBatchDetailFields.Upc == this.Upc);
			return bucket;
		}



		/// <summary>Gets a predicate which represents the filter to fetch the related entities of type 'MultiStoreSupplier' to this entity. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// MultiStoreSupplier rows are matched on Upc only, so rows for every store with this
			// Upc are included.
			bucket.PredicateExpression.Add(MultiStoreSupplierFields.Upc == this.Upc);
			return bucket;
		}



		/// <summary>Gets a predicate which represents the filter to fetch the related entities of type 'PosQueueItem' to this entity. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosQueueItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// PosQueueItem rows are selected by this product's Upc, with no filter on the queue
			// header.
			bucket.PredicateExpression.Add(PosQueueItemFields.Upc == this.Upc);
			return bucket;
		}



		/// <summary>Gets a predicate which represents the filter to fetch the related entities of type 'ProductBatchDetail' to this entity. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// ProductBatchDetail rows are matched on Upc equality, as in the other relation
			// filters.
			bucket.PredicateExpression.Add(ProductBatchDetailFields.Upc == this.Upc);
			return bucket;
		}


	}
}
