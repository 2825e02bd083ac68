/*
 * Packs, restores, creates and inspects the Product entity's related entity collections through
 * CommonEntityBase override hooks. Four methods walk the same 27 collection fields in one fixed
 * order. AddToMemberEntityCollectionsQueue enqueues them and GetFromMemberEntityCollectionsQueue
 * dequeues them back into the fields. CreateMemberEntityCollectionsQueue builds an empty
 * collection or a null for each slot, driven by a queue of flags, and
 * HasPopulatedMemberEntityCollections reports whether any field is non-null. Each of these calls
 * its base first, so base entries always precede this class's in the queues. GetRelatedData
 * exposes the same 27 fields plus six others in a dictionary keyed by name.
 */
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;




using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;



using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Product'.
	/// </summary>
	public partial class ProductEntity : CommonEntityBase, ISerializable
	{


		/// <summary> 
		/// Will add all referenced member entity collections queues to the collectionQueus parameter. Override in derived classes to add
		/// additional queues.
		/// </summary>
		/// <param name="collectionsQueue">The queue to add the  collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			// The base entries go into the queue ahead of this class's 27.
			// GetFromMemberEntityCollectionsQueue must also call its base first so that both sides
			// consume the entries in the same sequence.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Each field is enqueued even when null, and a null takes up a slot just like a
			// collection does. Only the position identifies which field an entry belongs to, so
			// this order is a contract shared with the dequeue and create methods.
			collectionsQueue.Enqueue(this._allowanceBatchDetail);
			collectionsQueue.Enqueue(this._batchItem);
			collectionsQueue.Enqueue(this._costBatchDetail);
			collectionsQueue.Enqueue(this._labelBatchDetail);
			collectionsQueue.Enqueue(this._multiStoreSupplier);
			collectionsQueue.Enqueue(this._posQueueItem);
			collectionsQueue.Enqueue(this._productBatchDetail);
			collectionsQueue.Enqueue(this._productCostAdjustment);
			collectionsQueue.Enqueue(this._productPrice);
			collectionsQueue.Enqueue(this._productStore);
			collectionsQueue.Enqueue(this._productTag);
			collectionsQueue.Enqueue(this._register4680);
			collectionsQueue.Enqueue(this._supplierProduct);
			// The 14 collections named "Via…" follow the 13 direct collections. Their relative
			// order must match the restore and create methods line for line, or every later slot
			// shifts by one.
			collectionsQueue.Enqueue(this._allowanceBatchHeaderCollectionViaAllowanceBatchDetail);
			collectionsQueue.Enqueue(this._batchCollectionViaBatchItem);
			collectionsQueue.Enqueue(this._batchReasonCodeMasterCollectionViaBatchItem);
			collectionsQueue.Enqueue(this._costBatchHeaderCollectionViaCostBatchDetail);
			collectionsQueue.Enqueue(this._departmentCollectionViaBatchItem);
			collectionsQueue.Enqueue(this._labelBatchHeaderCollectionViaLabelBatchDetail);
			collectionsQueue.Enqueue(this._posQueueHeaderCollectionViaPosQueueItem);
			collectionsQueue.Enqueue(this._productBatchHeaderCollectionViaProductBatchDetail);
			collectionsQueue.Enqueue(this._productMarkupCollectionViaSupplierProduct);
			collectionsQueue.Enqueue(this._storeConfigCollectionViaMultiStoreSupplier);
			// This slot and the next both hold SupplierEntity collections. Swapping the two lines
			// here but not in the restore method would exchange their contents silently, because
			// the cast on restore cannot tell them apart.
			collectionsQueue.Enqueue(this._supplierCollectionViaSupplierProduct);
			collectionsQueue.Enqueue(this._supplierCollectionViaMultiStoreSupplier);
			// This slot has the same element type as _supplierProduct above, so an order mismatch
			// between them would also pass the cast and go unnoticed.
			collectionsQueue.Enqueue(this._supplierProductCollectionViaMultiStoreSupplier);
			collectionsQueue.Enqueue(this._tagCollectionViaProductTag);

		}


		/// <summary> 
		/// Restores the referenced member entity collections from the collectionsQueue parameter, in the order in which they were added.
		/// </summary>
		/// <param name="collectionsQueue">The collectionsQueue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			// The base consumes its own entries first, mirroring the enqueue side. After that the
			// head of the queue is the slot written for _allowanceBatchDetail.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue returns the next slot in insertion order. A null slot stays null
			// through the cast. A slot holding a collection of another element type throws
			// InvalidCastException, which usually means the add and restore orders have drifted
			// apart. If the queue runs out, Dequeue throws InvalidOperationException.
			this._allowanceBatchDetail = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<AllowanceBatchDetailEntity>)  collectionsQueue.Dequeue();
			this._batchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>)  collectionsQueue.Dequeue();
			this._costBatchDetail = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<CostBatchDetailEntity>)  collectionsQueue.Dequeue();
			this._labelBatchDetail = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<LabelBatchDetailEntity>)  collectionsQueue.Dequeue();
			this._multiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>)  collectionsQueue.Dequeue();
			this._posQueueItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<PosQueueItemEntity>)  collectionsQueue.Dequeue();
			this._productBatchDetail = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductBatchDetailEntity>)  collectionsQueue.Dequeue();
			this._productCostAdjustment = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductCostAdjustmentEntity>)  collectionsQueue.Dequeue();
			this._productPrice = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductPriceEntity>)  collectionsQueue.Dequeue();
			this._productStore = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStoreEntity>)  collectionsQueue.Dequeue();
			this._productTag = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductTagEntity>)  collectionsQueue.Dequeue();
			this._register4680 = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<Register4680Entity>)  collectionsQueue.Dequeue();
			this._supplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>)  collectionsQueue.Dequeue();
			// The first "Via…" collection is restored here, in the same position it was enqueued
			// after _supplierProduct.
			this._allowanceBatchHeaderCollectionViaAllowanceBatchDetail = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<AllowanceBatchHeaderEntity>)  collectionsQueue.Dequeue();
			this._batchCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>)  collectionsQueue.Dequeue();
			this._batchReasonCodeMasterCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchReasonCodeMasterEntity>)  collectionsQueue.Dequeue();
			this._costBatchHeaderCollectionViaCostBatchDetail = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<CostBatchHeaderEntity>)  collectionsQueue.Dequeue();
			this._departmentCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>)  collectionsQueue.Dequeue();
			this._labelBatchHeaderCollectionViaLabelBatchDetail = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<LabelBatchHeaderEntity>)  collectionsQueue.Dequeue();
			this._posQueueHeaderCollectionViaPosQueueItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<PosQueueHeaderEntity>)  collectionsQueue.Dequeue();
			this._productBatchHeaderCollectionViaProductBatchDetail = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductBatchHeaderEntity>)  collectionsQueue.Dequeue();
			this._productMarkupCollectionViaSupplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductMarkupEntity>)  collectionsQueue.Dequeue();
			this._storeConfigCollectionViaMultiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity>)  collectionsQueue.Dequeue();
			// This cast and the next one target the same element type. Their order is the only
			// thing that keeps the two supplier collections from swapping.
			this._supplierCollectionViaSupplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>)  collectionsQueue.Dequeue();
			this._supplierCollectionViaMultiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>)  collectionsQueue.Dequeue();
			this._supplierProductCollectionViaMultiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>)  collectionsQueue.Dequeue();
			// This is the 27th dequeue from this class. Any entries still left in the queue after
			// this point are not read here.
			this._tagCollectionViaProductTag = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<TagEntity>)  collectionsQueue.Dequeue();

		}


		/// <summary> 
		/// Determines whether the entity has any of the related entity collections which are referenced as member fields have been populated. It doesn't check 
		/// contained entities in those collections. This is used within serialization.
		/// </summary>
		/// <returns>true if the entity has any of the related entity collections which are referenced as member fields populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			// The checks return on the first non-null field. Only the reference is tested, so an
			// empty collection that has been created still counts as populated, and the entities
			// inside are never examined.
			if(this._allowanceBatchDetail!=null)
				return true;
			if(this._batchItem!=null)
				return true;
			if(this._costBatchDetail!=null)
				return true;
			if(this._labelBatchDetail!=null)
				return true;
			if(this._multiStoreSupplier!=null)
				return true;
			if(this._posQueueItem!=null)
				return true;
			if(this._productBatchDetail!=null)
				return true;
			if(this._productCostAdjustment!=null)
				return true;
			if(this._productPrice!=null)
				return true;
			if(this._productStore!=null)
				return true;
			if(this._productTag!=null)
				return true;
			if(this._register4680!=null)
				return true;
			if(this._supplierProduct!=null)
				return true;
			// The "Via…" collections count too. A product with only a fetched many-to-many
			// collection and no direct ones still returns true.
			if(this._allowanceBatchHeaderCollectionViaAllowanceBatchDetail!=null)
				return true;
			if(this._batchCollectionViaBatchItem!=null)
				return true;
			if(this._batchReasonCodeMasterCollectionViaBatchItem!=null)
				return true;
			if(this._costBatchHeaderCollectionViaCostBatchDetail!=null)
				return true;
			if(this._departmentCollectionViaBatchItem!=null)
				return true;
			if(this._labelBatchHeaderCollectionViaLabelBatchDetail!=null)
				return true;
			if(this._posQueueHeaderCollectionViaPosQueueItem!=null)
				return true;
			if(this._productBatchHeaderCollectionViaProductBatchDetail!=null)
				return true;
			if(this._productMarkupCollectionViaSupplierProduct!=null)
				return true;
			if(this._storeConfigCollectionViaMultiStoreSupplier!=null)
				return true;
			if(this._supplierCollectionViaSupplierProduct!=null)
				return true;
			if(this._supplierCollectionViaMultiStoreSupplier!=null)
				return true;
			if(this._supplierProductCollectionViaMultiStoreSupplier!=null)
				return true;
			// This is the last of the 27 checks. It is in the same field order as the queue
			// methods, although the order does not change the result here.
			if(this._tagCollectionViaProductTag!=null)
				return true;
			// This line is reached only when all 27 fields are null. The answer then depends on
			// whatever fields the base class tests.
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> 
		/// Creates entity collections for the collections referenced by the object and adds them to the collectionsQueue parameter. For each
		/// collection, the requiredQueue is queried to see if that collection is required. If so, a new collection is created and added to the queue,
		/// otherwise null is added.
		/// </summary>
		/// <param name="collectionsQueue">the queue to add the create collections to</param>
		/// <param name="requiredQueue">Queue containing bit values, indicating for each to-collection member if the collection has to be created or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// The base dequeues its own flags and enqueues its own collections first. Afterwards,
			// the next flag belongs to the _allowanceBatchDetail slot. requiredQueue must hold 27
			// more flags beyond what the base consumes, or Dequeue throws
			// InvalidOperationException partway through.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line reads exactly one flag and enqueues exactly one slot. A true flag creates
			// an empty collection bound to the factory that EntityFactoryCache2 returns for the
			// element type, and a false flag enqueues null. For example, flags true, false produce
			// an AllowanceBatchDetail collection and then a null for the BatchItem slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<AllowanceBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.AllowanceBatchDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CostBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.CostBatchDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<LabelBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.LabelBatchDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MultiStoreSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<PosQueueItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.PosQueueItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductBatchDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductCostAdjustmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductCostAdjustmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductPriceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductPriceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductStoreEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductTagEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<Register4680Entity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.Register4680EntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierProductEntityFactory))) : null);
			// The many-to-many collections start here in the same position as in the add and
			// restore methods. The flag read on this line is the 14th of the 27.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<AllowanceBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.AllowanceBatchHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchReasonCodeMasterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CostBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.CostBatchHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<LabelBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.LabelBatchHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<PosQueueHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.PosQueueHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductBatchHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductMarkupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductMarkupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.StoreConfigEntityFactory))) : null);
			// This line and the next both create SupplierEntity collections from the same factory.
			// The slots differ only by position, matching _supplierCollectionViaSupplierProduct
			// and _supplierCollectionViaMultiStoreSupplier in that order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierEntityFactory))) : null);
			// This creates a SupplierProductEntity collection, the same element type as the slot
			// built on the _supplierProduct line, and in the position read back into
			// _supplierProductCollectionViaMultiStoreSupplier.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierProductEntityFactory))) : null);
			// This produces the 27th slot, so the number of entries added equals the number
			// GetFromMemberEntityCollectionsQueue dequeues after its base.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<TagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.TagEntityFactory))) : null);

		}

		/// <summary>
		/// Gets all related data objects of this object, which have been fetched and are directly referenced by this object. 
		/// </summary>
		/// <returns>A dictionary with fieldname as key and object as value</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Unlike the queue methods, this one does not call its base and keys each entry by
			// name, so entry order does not matter to lookups. Null fields are still added with a
			// null value, so all 33 keys are present whether or not the related data was fetched.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The first four entries come from fields that the queue methods do not handle.
			toReturn.Add("Brand", this._brand);
			toReturn.Add("Department", this._department);
			toReturn.Add("ProductStatus_", this._productStatus_);
			toReturn.Add("ProductType_", this._productType_);
			// The 27 collection fields follow in the same order as in the queue methods.
			// Dictionary.Add throws ArgumentException on a duplicate key, so every name used below
			// must stay unique.
			toReturn.Add("AllowanceBatchDetail", this._allowanceBatchDetail);
			toReturn.Add("BatchItem", this._batchItem);
			toReturn.Add("CostBatchDetail", this._costBatchDetail);
			toReturn.Add("LabelBatchDetail", this._labelBatchDetail);
			toReturn.Add("MultiStoreSupplier", this._multiStoreSupplier);
			toReturn.Add("PosQueueItem", this._posQueueItem);
			toReturn.Add("ProductBatchDetail", this._productBatchDetail);
			toReturn.Add("ProductCostAdjustment", this._productCostAdjustment);
			toReturn.Add("ProductPrice", this._productPrice);
			toReturn.Add("ProductStore", this._productStore);
			toReturn.Add("ProductTag", this._productTag);
			toReturn.Add("Register4680", this._register4680);
			toReturn.Add("SupplierProduct", this._supplierProduct);
			toReturn.Add("AllowanceBatchHeaderCollectionViaAllowanceBatchDetail", this._allowanceBatchHeaderCollectionViaAllowanceBatchDetail);
			toReturn.Add("BatchCollectionViaBatchItem", this._batchCollectionViaBatchItem);
			toReturn.Add("BatchReasonCodeMasterCollectionViaBatchItem", this._batchReasonCodeMasterCollectionViaBatchItem);
			toReturn.Add("CostBatchHeaderCollectionViaCostBatchDetail", this._costBatchHeaderCollectionViaCostBatchDetail);
			toReturn.Add("DepartmentCollectionViaBatchItem", this._departmentCollectionViaBatchItem);
			toReturn.Add("LabelBatchHeaderCollectionViaLabelBatchDetail", this._labelBatchHeaderCollectionViaLabelBatchDetail);
			toReturn.Add("PosQueueHeaderCollectionViaPosQueueItem", this._posQueueHeaderCollectionViaPosQueueItem);
			toReturn.Add("ProductBatchHeaderCollectionViaProductBatchDetail", this._productBatchHeaderCollectionViaProductBatchDetail);
			toReturn.Add("ProductMarkupCollectionViaSupplierProduct", this._productMarkupCollectionViaSupplierProduct);
			toReturn.Add("StoreConfigCollectionViaMultiStoreSupplier", this._storeConfigCollectionViaMultiStoreSupplier);
			// The two SupplierEntity collections get distinct keys named after the relation they
			// come through, so the entries stay separate even though the element types match.
			toReturn.Add("SupplierCollectionViaSupplierProduct", this._supplierCollectionViaSupplierProduct);
			toReturn.Add("SupplierCollectionViaMultiStoreSupplier", this._supplierCollectionViaMultiStoreSupplier);
			toReturn.Add("SupplierProductCollectionViaMultiStoreSupplier", this._supplierProductCollectionViaMultiStoreSupplier);
			toReturn.Add("TagCollectionViaProductTag", this._tagCollectionViaProductTag);
			// These two fields are also outside the queue methods. Together with the four at the
			// top, they bring the count to six names beyond the 27 collections.
			toReturn.Add("LocationItem", this._locationItem);
			toReturn.Add("ProductSign", this._productSign);

			// A new dictionary is built on each call, so changing its entries does not reassign
			// the entity's fields. The values are still the entity's own objects, not copies made
			// here.
			return toReturn;
		}
	}
}
