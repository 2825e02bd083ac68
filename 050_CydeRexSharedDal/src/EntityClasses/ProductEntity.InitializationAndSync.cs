using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Product'.<br/><br/></summary>
	public partial class ProductEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable	
	{
		#region Statics

		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are rebuilt from scratch. Every field of the entity gets an entry,
			// even an empty one, so a lookup by field name always finds a dictionary instead of
			// failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the entity's field names exactly. A field missing here has no
			// entry in the per-field custom property map.
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrandId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrandItemDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductAvailableDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceiveByWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NewItemReviewDate", fieldHashtable);
		}


		#endregion


		/// <summary>Sets the active context on all related entities and collections held by this entity.</summary>
		protected override void AddInternalsToContext()
		{
			// Each related entity or collection is only created on first use, so any of them may
			// still be null here. Only those already loaded are moved into the active context.
			if(_allowanceBatchDetail!=null) {	_allowanceBatchDetail.ActiveContext = base.ActiveContext; }
			if(_batchItem!=null) {	_batchItem.ActiveContext = base.ActiveContext; }
			if(_costBatchDetail!=null) {	_costBatchDetail.ActiveContext = base.ActiveContext; }
			if(_labelBatchDetail!=null) {	_labelBatchDetail.ActiveContext = base.ActiveContext; }
			if(_multiStoreSupplier!=null) {	_multiStoreSupplier.ActiveContext = base.ActiveContext; }
			if(_posQueueItem!=null) {	_posQueueItem.ActiveContext = base.ActiveContext; }
			if(_productBatchDetail!=null) {	_productBatchDetail.ActiveContext = base.ActiveContext; }
			if(_productCostAdjustment!=null) {	_productCostAdjustment.ActiveContext = base.ActiveContext; }
			if(_productPrice!=null) {	_productPrice.ActiveContext = base.ActiveContext; }
			if(_productStore!=null) {	_productStore.ActiveContext = base.ActiveContext; }
			if(_productTag!=null) {	_productTag.ActiveContext = base.ActiveContext; }
			if(_register4680!=null) {	_register4680.ActiveContext = base.ActiveContext; }
			if(_supplierProduct!=null) {	_supplierProduct.ActiveContext = base.ActiveContext; }
			// The "Via" collections are many-to-many views reached through an intermediate entity.
			// They are held separately from the one-to-many collections, so each needs its own
			// context assignment.
			if(_allowanceBatchHeaderCollectionViaAllowanceBatchDetail!=null) {	_allowanceBatchHeaderCollectionViaAllowanceBatchDetail.ActiveContext = base.ActiveContext; }
			if(_batchCollectionViaBatchItem!=null) {	_batchCollectionViaBatchItem.ActiveContext = base.ActiveContext; }
			if(_batchReasonCodeMasterCollectionViaBatchItem!=null) {	_batchReasonCodeMasterCollectionViaBatchItem.ActiveContext = base.ActiveContext; }
			if(_costBatchHeaderCollectionViaCostBatchDetail!=null) {	_costBatchHeaderCollectionViaCostBatchDetail.ActiveContext = base.ActiveContext; }
			if(_departmentCollectionViaBatchItem!=null) {	_departmentCollectionViaBatchItem.ActiveContext = base.ActiveContext; }
			if(_labelBatchHeaderCollectionViaLabelBatchDetail!=null) {	_labelBatchHeaderCollectionViaLabelBatchDetail.ActiveContext = base.ActiveContext; }
			if(_posQueueHeaderCollectionViaPosQueueItem!=null) {	_posQueueHeaderCollectionViaPosQueueItem.ActiveContext = base.ActiveContext; }
			if(_productBatchHeaderCollectionViaProductBatchDetail!=null) {	_productBatchHeaderCollectionViaProductBatchDetail.ActiveContext = base.ActiveContext; }
			if(_productMarkupCollectionViaSupplierProduct!=null) {	_productMarkupCollectionViaSupplierProduct.ActiveContext = base.ActiveContext; }
			if(_storeConfigCollectionViaMultiStoreSupplier!=null) {	_storeConfigCollectionViaMultiStoreSupplier.ActiveContext = base.ActiveContext; }
			if(_supplierCollectionViaSupplierProduct!=null) {	_supplierCollectionViaSupplierProduct.ActiveContext = base.ActiveContext; }
			if(_supplierCollectionViaMultiStoreSupplier!=null) {	_supplierCollectionViaMultiStoreSupplier.ActiveContext = base.ActiveContext; }
			if(_supplierProductCollectionViaMultiStoreSupplier!=null) {	_supplierProductCollectionViaMultiStoreSupplier.ActiveContext = base.ActiveContext; }
			if(_tagCollectionViaProductTag!=null) {	_tagCollectionViaProductTag.ActiveContext = base.ActiveContext; }
			if(_brand!=null) {	_brand.ActiveContext = base.ActiveContext; }
			if(_department!=null) {	_department.ActiveContext = base.ActiveContext; }
			if(_productStatus_!=null) {	_productStatus_.ActiveContext = base.ActiveContext; }
			if(_productType_!=null) {	_productType_.ActiveContext = base.ActiveContext; }
			if(_locationItem!=null) {	_locationItem.ActiveContext = base.ActiveContext; }
			if(_productSign!=null) {	_productSign.ActiveContext = base.ActiveContext; }
		}
		/// <summary>Initializes class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start null so they can be created lazily. AddInternalsToContext
			// and the sync methods rely on null meaning "not loaded".
			_allowanceBatchDetail = null;
			_batchItem = null;
			_costBatchDetail = null;
			_labelBatchDetail = null;
			_multiStoreSupplier = null;
			_posQueueItem = null;
			_productBatchDetail = null;
			_productCostAdjustment = null;
			_productPrice = null;
			_productStore = null;
			_productTag = null;
			_register4680 = null;
			_supplierProduct = null;
			_allowanceBatchHeaderCollectionViaAllowanceBatchDetail = null;
			_batchCollectionViaBatchItem = null;
			_batchReasonCodeMasterCollectionViaBatchItem = null;
			_costBatchHeaderCollectionViaCostBatchDetail = null;
			_departmentCollectionViaBatchItem = null;
			_labelBatchHeaderCollectionViaLabelBatchDetail = null;
			_posQueueHeaderCollectionViaPosQueueItem = null;
			_productBatchHeaderCollectionViaProductBatchDetail = null;
			_productMarkupCollectionViaSupplierProduct = null;
			_storeConfigCollectionViaMultiStoreSupplier = null;
			_supplierCollectionViaSupplierProduct = null;
			_supplierCollectionViaMultiStoreSupplier = null;
			_supplierProductCollectionViaMultiStoreSupplier = null;
			_tagCollectionViaProductTag = null;
			_brand = null;
			_department = null;
			_productStatus_ = null;
			_productType_ = null;
			_locationItem = null;
			_productSign = null;

			// Runs after every member is reset so injected dependencies are not overwritten by the
			// null assignments above. The completion hook fires last, once the entity is fully
			// initialised.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Desetups the sync logic for member _brand</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UndoFKFieldUpdate(PropertyDescriptor field) method. Not needed when the relation is 1:1 extension relation.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncBrand(bool signalRelatedEntity, bool resetFKFields)
		{
			// Removes the PropertyChanged subscription on the old brand. When resetFKFields is
			// true it also clears BrandId, so the product no longer points at the detached brand.
			// Setting _brand to null afterwards keeps the field consistent with the released
			// subscription.
			base.PerformDesetupSyncRelatedEntity( _brand, new PropertyChangedEventHandler( OnBrandPropertyChanged ), "Brand", Relations.BrandEntityUsingBrandId, true, signalRelatedEntity, "Product", resetFKFields, new int[] { (int)ProductFieldIndex.BrandId } );
			_brand = null;
		}

		/// <summary> setups the sync logic for member _brand</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBrand(IEntity2 relatedEntity)
		{
			// Reference comparison only: passing the same instance again is a no-op, so event
			// handlers are not attached twice and the FK field is not reset needlessly.
			if(_brand!=relatedEntity)
			{		
				// The old related entity must be detached before the new one is stored. Otherwise
				// its PropertyChanged handler would stay subscribed and keep notifying this entity
				// after the reference is replaced.
				DesetupSyncBrand(true, true);
				_brand = (BrandEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _brand, new PropertyChangedEventHandler( OnBrandPropertyChanged ), "Brand", Relations.BrandEntityUsingBrandId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwared from a related entity of type BrandEntity which has this entity set as a related entity.</summary>
		/// <param name="sender">Sender of the event, the related entity in this case</param>
		/// <param name="e">Event arguments</param>
		private void OnBrandPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No forwarded property of the related brand triggers any action yet. The handler
			// exists so the sync setup has a target to subscribe and unsubscribe.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UndoFKFieldUpdate(PropertyDescriptor field) method. Not needed when the relation is 1:1 extension relation.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as the brand case. DepartmentId is the FK cleared when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", Relations.DepartmentEntityUsingDepartmentId, true, signalRelatedEntity, "Product", resetFKFields, new int[] { (int)ProductFieldIndex.DepartmentId } );
			_department = null;
		}

		/// <summary> setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntity2 relatedEntity)
		{
			if(_department!=relatedEntity)
			{		
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", Relations.DepartmentEntityUsingDepartmentId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwared from a related entity of type DepartmentEntity which has this entity set as a related entity.</summary>
		/// <param name="sender">Sender of the event, the related entity in this case</param>
		/// <param name="e">Event arguments</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Department changes are received but ignored by this switch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _productStatus_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UndoFKFieldUpdate(PropertyDescriptor field) method. Not needed when the relation is 1:1 extension relation.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncProductStatus_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is named ProductStatus_ with a trailing underscore because ProductStatus
			// is already the FK field name. The field index passed here is that FK column.
			base.PerformDesetupSyncRelatedEntity( _productStatus_, new PropertyChangedEventHandler( OnProductStatus_PropertyChanged ), "ProductStatus_", Relations.ProductStatusEntityUsingProductStatus, true, signalRelatedEntity, "Product", resetFKFields, new int[] { (int)ProductFieldIndex.ProductStatus } );
			_productStatus_ = null;
		}

		/// <summary> setups the sync logic for member _productStatus_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductStatus_(IEntity2 relatedEntity)
		{
			if(_productStatus_!=relatedEntity)
			{		
				DesetupSyncProductStatus_(true, true);
				_productStatus_ = (ProductStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _productStatus_, new PropertyChangedEventHandler( OnProductStatus_PropertyChanged ), "ProductStatus_", Relations.ProductStatusEntityUsingProductStatus, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwared from a related entity of type ProductStatusEntity which has this entity set as a related entity.</summary>
		/// <param name="sender">Sender of the event, the related entity in this case</param>
		/// <param name="e">Event arguments</param>
		private void OnProductStatus_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Product status changes are received but ignored by this switch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _productType_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UndoFKFieldUpdate(PropertyDescriptor field) method. Not needed when the relation is 1:1 extension relation.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncProductType_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The trailing underscore separates the related-entity member from the ProductType FK
			// field, which is the column reset here.
			base.PerformDesetupSyncRelatedEntity( _productType_, new PropertyChangedEventHandler( OnProductType_PropertyChanged ), "ProductType_", Relations.ProductTypeEntityUsingProductType, true, signalRelatedEntity, "Product", resetFKFields, new int[] { (int)ProductFieldIndex.ProductType } );
			_productType_ = null;
		}

		/// <summary> setups the sync logic for member _productType_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductType_(IEntity2 relatedEntity)
		{
			if(_productType_!=relatedEntity)
			{		
				DesetupSyncProductType_(true, true);
				_productType_ = (ProductTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _productType_, new PropertyChangedEventHandler( OnProductType_PropertyChanged ), "ProductType_", Relations.ProductTypeEntityUsingProductType, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwared from a related entity of type ProductTypeEntity which has this entity set as a related entity.</summary>
		/// <param name="sender">Sender of the event, the related entity in this case</param>
		/// <param name="e">Event arguments</param>
		private void OnProductType_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Product type changes are received but ignored by this switch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _locationItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UndoFKFieldUpdate(PropertyDescriptor field) method. Not needed when the relation is 1:1 extension relation.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncLocationItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the brand, department, status and type relations, LocationItem is joined on
			// Upc and passes false for both the direction flag and resetFKFields. Detaching it
			// therefore leaves Upc untouched, because Upc is also this product's own key column
			// for every other UPC-based relation.
			base.PerformDesetupSyncRelatedEntity( _locationItem, new PropertyChangedEventHandler( OnLocationItemPropertyChanged ), "LocationItem", Relations.LocationItemEntityUsingUpc, false, signalRelatedEntity, "Product", false, new int[] { (int)ProductFieldIndex.Upc } );
			_locationItem = null;
		}

		/// <summary> setups the sync logic for member _locationItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLocationItem(IEntity2 relatedEntity)
		{
			if(_locationItem!=relatedEntity)
			{		
				// The (true, true) passed here is overridden inside DesetupSyncLocationItem, which
				// always passes false for resetFKFields. Swapping the location item keeps Upc as
				// it is.
				DesetupSyncLocationItem(true, true);
				_locationItem = (LocationItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _locationItem, new PropertyChangedEventHandler( OnLocationItemPropertyChanged ), "LocationItem", Relations.LocationItemEntityUsingUpc, false, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwared from a related entity of type LocationItemEntity which has this entity set as a related entity.</summary>
		/// <param name="sender">Sender of the event, the related entity in this case</param>
		/// <param name="e">Event arguments</param>
		private void OnLocationItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Location item changes are received but ignored by this switch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _productSign</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UndoFKFieldUpdate(PropertyDescriptor field) method. Not needed when the relation is 1:1 extension relation.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncProductSign(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as LocationItem. ProductSign hangs off Upc, and resetFKFields is forced
			// to false, so clearing the sign never blanks the product's Upc.
			base.PerformDesetupSyncRelatedEntity( _productSign, new PropertyChangedEventHandler( OnProductSignPropertyChanged ), "ProductSign", Relations.ProductSignEntityUsingUpc, false, signalRelatedEntity, "Product", false, new int[] { (int)ProductFieldIndex.Upc } );
			_productSign = null;
		}

		/// <summary> setups the sync logic for member _productSign</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductSign(IEntity2 relatedEntity)
		{
			if(_productSign!=relatedEntity)
			{		
				// As with LocationItem, the resetFKFields argument is ignored by
				// DesetupSyncProductSign, so Upc survives a change of sign.
				DesetupSyncProductSign(true, true);
				_productSign = (ProductSignEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _productSign, new PropertyChangedEventHandler( OnProductSignPropertyChanged ), "ProductSign", Relations.ProductSignEntityUsingUpc, false, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwared from a related entity of type ProductSignEntity which has this entity set as a related entity.</summary>
		/// <param name="sender">Sender of the event, the related entity in this case</param>
		/// <param name="e">Event arguments</param>
		private void OnProductSignPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Product sign changes are received but ignored by this switch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the current instance</summary>
		/// <remarks>Should only be used by constructors in derived classes, to have a common entry point</remarks>
		/// <param name="validator">The validator object for this ProductEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must be assigned before IsNew and the validator are set,
			// and before InitClassMembers runs. OnInitializing and OnInitialized bracket the whole
			// setup so partial-class hooks see the entity before and after.
			OnInitializing();
			this.Fields = fields;
			// A freshly built entity has no database row yet, so it is flagged new and a later
			// save becomes an insert rather than an update.
			this.IsNew=true;
			this.Validator = validator;


			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Gets a new ProductRelations object with the relation definitions of this entity.</summary>
		public static ProductRelations Relations
		{
			// A new ProductRelations instance is built on every access. Callers should hold on to
			// the result when they use it repeatedly.
			get { return new ProductRelations(); }
		}

		/// <summary>Gets the custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary itself, not a copy, so changes made by a caller
			// are visible to every ProductEntity.
			get { return _customProperties; }
		}

		/// <summary>Prefetch path element for the AllowanceBatchDetail entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathAllowanceBatchDetail
		{
			get
			{
				// Each access builds a new collection and path element, so adding the same path
				// twice creates two separate elements. The relation joins on Upc: every
				// AllowanceBatchDetail whose Upc matches this product's Upc is fetched. The 0 is
				// the maximum-rows argument, meaning no limit on the rows fetched.
				return new PrefetchPathElement2( new EntityCollection<AllowanceBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchDetailEntityFactory))),
					Relations.AllowanceBatchDetailEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchDetailEntity, 0, null, null, null, null, "AllowanceBatchDetail", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the BatchItem entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathBatchItem
		{
			get
			{
				// Batch items are fetched by matching Upc, one product to many items, with no row
				// limit.
				return new PrefetchPathElement2( new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory))),
					Relations.BatchItemEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity, 0, null, null, null, null, "BatchItem", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the CostBatchDetail entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathCostBatchDetail
		{
			get
			{
				// Cost batch detail rows are loaded by Upc, one product to many rows, with no row
				// limit.
				return new PrefetchPathElement2( new EntityCollection<CostBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CostBatchDetailEntityFactory))),
					Relations.CostBatchDetailEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.CostBatchDetailEntity, 0, null, null, null, null, "CostBatchDetail", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the LabelBatchDetail entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathLabelBatchDetail
		{
			get
			{
				// Label batch detail rows are loaded by Upc, one product to many rows, with no row
				// limit.
				return new PrefetchPathElement2( new EntityCollection<LabelBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchDetailEntityFactory))),
					Relations.LabelBatchDetailEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.LabelBatchDetailEntity, 0, null, null, null, null, "LabelBatchDetail", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the MultiStoreSupplier entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathMultiStoreSupplier
		{
			get
			{
				// Multi-store supplier rows are loaded by Upc. The string "MultiStoreSupplier"
				// must match the property name the fetched entities are stored under.
				return new PrefetchPathElement2( new EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MultiStoreSupplierEntityFactory))),
					Relations.MultiStoreSupplierEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity, 0, null, null, null, null, "MultiStoreSupplier", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the PosQueueItem entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosQueueItem
		{
			get
			{
				// Register queue items are loaded by Upc, one product to many, with no row limit.
				return new PrefetchPathElement2( new EntityCollection<PosQueueItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosQueueItemEntityFactory))),
					Relations.PosQueueItemEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.PosQueueItemEntity, 0, null, null, null, null, "PosQueueItem", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the ProductBatchDetail entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductBatchDetail
		{
			get
			{
				// Product batch detail rows are loaded by Upc, one product to many rows, with no
				// row limit.
				return new PrefetchPathElement2( new EntityCollection<ProductBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchDetailEntityFactory))),
					Relations.ProductBatchDetailEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductBatchDetailEntity, 0, null, null, null, null, "ProductBatchDetail", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the ProductCostAdjustment entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCostAdjustment
		{
			get
			{
				// Cost adjustments are loaded by Upc, one product to many, with no row limit.
				return new PrefetchPathElement2( new EntityCollection<ProductCostAdjustmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductCostAdjustmentEntityFactory))),
					Relations.ProductCostAdjustmentEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductCostAdjustmentEntity, 0, null, null, null, null, "ProductCostAdjustment", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the ProductPrice entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductPrice
		{
			get
			{
				// Prices are loaded by Upc. One product may have many price rows, and all of them
				// are fetched.
				return new PrefetchPathElement2( new EntityCollection<ProductPriceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductPriceEntityFactory))),
					Relations.ProductPriceEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductPriceEntity, 0, null, null, null, null, "ProductPrice", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the ProductStore entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductStore
		{
			get
			{
				// Per-store product rows are loaded by Upc, one product to many, with no row
				// limit.
				return new PrefetchPathElement2( new EntityCollection<ProductStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductStoreEntityFactory))),
					Relations.ProductStoreEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductStoreEntity, 0, null, null, null, null, "ProductStore", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the ProductTag entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductTag
		{
			get
			{
				// Product tag link rows are loaded by Upc, one product to many, with no row limit.
				return new PrefetchPathElement2( new EntityCollection<ProductTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTagEntityFactory))),
					Relations.ProductTagEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductTagEntity, 0, null, null, null, null, "ProductTag", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the Register4680 entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathRegister4680
		{
			get
			{
				// Register4680 rows are loaded by Upc, one product to many, with no row limit.
				return new PrefetchPathElement2( new EntityCollection<Register4680Entity>(EntityFactoryCache2.GetEntityFactory(typeof(Register4680EntityFactory))),
					Relations.Register4680EntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.Register4680Entity, 0, null, null, null, null, "Register4680", RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for the SupplierProduct entities related to this Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierProduct
		{
			get
			{
				// Supplier product rows are loaded by Upc. The "SupplierProduct" name must match
				// the collection property it fills.
				return new PrefetchPathElement2( new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory))),
					Relations.SupplierProductEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, 0, null, null, null, null, "SupplierProduct", RelationType.OneToMany);
			}
		}

		#endregion

	}
}
