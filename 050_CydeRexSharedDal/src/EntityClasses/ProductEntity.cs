///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated on: 8/17/2015 2:38:16 AM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.EntityClasses;


namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Product'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class ProductEntity : CommonEntityBase
	{
		/// <summary>
		/// Collections of entities related to this product, one for each relation, each holding
		/// related rows. SetRelatedEntityProperty adds to them through their public properties, and
		/// the deserialization constructor restores them by field name.
		/// </summary>
		private EntityCollection<AllowanceBatchDetailEntity>	_allowanceBatchDetail;
		private EntityCollection<BatchItemEntity>	_batchItem;
		private EntityCollection<CostBatchDetailEntity>	_costBatchDetail;
		private EntityCollection<LabelBatchDetailEntity>	_labelBatchDetail;
		private EntityCollection<MultiStoreSupplierEntity>	_multiStoreSupplier;
		private EntityCollection<PosQueueItemEntity>	_posQueueItem;
		private EntityCollection<ProductBatchDetailEntity>	_productBatchDetail;
		private EntityCollection<ProductCostAdjustmentEntity>	_productCostAdjustment;
		private EntityCollection<ProductPriceEntity>	_productPrice;
		private EntityCollection<ProductStoreEntity>	_productStore;
		private EntityCollection<ProductTagEntity>	_productTag;
		private EntityCollection<Register4680Entity>	_register4680;
		private EntityCollection<SupplierProductEntity>	_supplierProduct;
		/// <summary>
		/// Collections ending in "CollectionVia..." hold entities reached through an intermediate
		/// entity, such as Batch via BatchItem. SetRelatedEntityProperty opens them for writing
		/// only for the length of a single Add, which shows they are kept read-only the rest of the
		/// time.
		/// </summary>
		private EntityCollection<AllowanceBatchHeaderEntity>	_allowanceBatchHeaderCollectionViaAllowanceBatchDetail;
		private EntityCollection<BatchEntity>	_batchCollectionViaBatchItem;
		private EntityCollection<BatchReasonCodeMasterEntity>	_batchReasonCodeMasterCollectionViaBatchItem;
		private EntityCollection<CostBatchHeaderEntity>	_costBatchHeaderCollectionViaCostBatchDetail;
		private EntityCollection<DepartmentEntity>	_departmentCollectionViaBatchItem;
		private EntityCollection<LabelBatchHeaderEntity>	_labelBatchHeaderCollectionViaLabelBatchDetail;
		private EntityCollection<PosQueueHeaderEntity>	_posQueueHeaderCollectionViaPosQueueItem;
		private EntityCollection<ProductBatchHeaderEntity>	_productBatchHeaderCollectionViaProductBatchDetail;
		private EntityCollection<ProductMarkupEntity>	_productMarkupCollectionViaSupplierProduct;
		private EntityCollection<StoreConfigEntity>	_storeConfigCollectionViaMultiStoreSupplier;
		private EntityCollection<SupplierEntity>	_supplierCollectionViaSupplierProduct;
		/// <summary>
		/// There are two SupplierEntity collections, one reached via SupplierProduct and one via
		/// MultiStoreSupplier. They are kept apart because each path gives its own set of
		/// suppliers; a supplier linked both ways can appear in both.
		/// </summary>
		private EntityCollection<SupplierEntity>	_supplierCollectionViaMultiStoreSupplier;
		private EntityCollection<SupplierProductEntity>	_supplierProductCollectionViaMultiStoreSupplier;
		private EntityCollection<TagEntity>	_tagCollectionViaProductTag;
		/// <summary>
		/// Single related entities, one reference each. When deserialized, each one that is not
		/// null gets this entity's OnEntityAfterSave handler attached to its AfterSave event.
		/// </summary>
		private BrandEntity _brand;
		private DepartmentEntity _department;
		/// <summary>
		/// The trailing underscore is part of the member name and is used the same way in the
		/// property names "ProductStatus_" and "ProductType_" that SetRelatedEntityProperty
		/// matches.
		/// </summary>
		private ProductStatusEntity _productStatus_;
		private ProductTypeEntity _productType_;
		private LocationItemEntity _locationItem;
		private ProductSignEntity _productSign;

		/// <summary>
		/// Static tables shared by every ProductEntity instance, not stored per object. They are
		/// filled once by SetupCustomPropertyHashtables from the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static ProductEntity()
		{
			// Runs once per application domain, before the first instance is built or any static
			// member is used. This means both custom-property tables are in place before any
			// constructor below runs.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductEntity():base("ProductEntity")
		{
			// No validator is passed, and a fresh field set from CreateFields is used, so the new
			// entity starts with every field unset.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductEntity(IEntityFields2 fields):base("ProductEntity")
		{
			// The caller's fields object becomes this entity's fields as given, instead of a new
			// set from CreateFields. The caller therefore decides the starting values and state.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductEntity</param>
		public ProductEntity(IValidator validator):base("ProductEntity")
		{
			// Same as the parameterless constructor except that the given validator is attached
			// during initialisation.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="upc">PK value for Product which data should be fetched into this Product object</param>
		public ProductEntity(System.String upc):base("ProductEntity")
		{
			// InitClassEmpty must come first so that a field set exists when Upc is assigned on
			// the next line. Reversing the two steps would write the key into fields that are then
			// replaced.
			InitClassEmpty(null, CreateFields());
			// Only the primary-key value is assigned here; nothing in this constructor reads any
			// other data. For example, new ProductEntity("012345") gives an entity whose only set
			// field is Upc.
			this.Upc = upc;
		}
		
		/// <summary> CTor</summary>
		/// <param name="upc">PK value for Product which data should be fetched into this Product object</param>
		/// <param name="validator">The custom validator object for this ProductEntity</param>
		public ProductEntity(System.String upc, IValidator validator):base("ProductEntity")
		{
			// Same two-step order as the single-key constructor, with the validator attached
			// before the key is written.
			InitClassEmpty(validator, CreateFields());
			this.Upc = upc;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The member-by-member restore below runs only when the serialization optimisation
			// setting is not Fast. In Fast mode this constructor reads none of these fields from
			// info, so they keep their default values here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each value is looked up by the exact private field name used as its key and cast
				// back to its declared type. Renaming a field without changing the matching key
				// string breaks this lookup.
				this._allowanceBatchDetail = (EntityCollection<AllowanceBatchDetailEntity>)info.GetValue("_allowanceBatchDetail", typeof(EntityCollection<AllowanceBatchDetailEntity>));
				this._batchItem = (EntityCollection<BatchItemEntity>)info.GetValue("_batchItem", typeof(EntityCollection<BatchItemEntity>));
				this._costBatchDetail = (EntityCollection<CostBatchDetailEntity>)info.GetValue("_costBatchDetail", typeof(EntityCollection<CostBatchDetailEntity>));
				this._labelBatchDetail = (EntityCollection<LabelBatchDetailEntity>)info.GetValue("_labelBatchDetail", typeof(EntityCollection<LabelBatchDetailEntity>));
				this._multiStoreSupplier = (EntityCollection<MultiStoreSupplierEntity>)info.GetValue("_multiStoreSupplier", typeof(EntityCollection<MultiStoreSupplierEntity>));
				this._posQueueItem = (EntityCollection<PosQueueItemEntity>)info.GetValue("_posQueueItem", typeof(EntityCollection<PosQueueItemEntity>));
				this._productBatchDetail = (EntityCollection<ProductBatchDetailEntity>)info.GetValue("_productBatchDetail", typeof(EntityCollection<ProductBatchDetailEntity>));
				this._productCostAdjustment = (EntityCollection<ProductCostAdjustmentEntity>)info.GetValue("_productCostAdjustment", typeof(EntityCollection<ProductCostAdjustmentEntity>));
				this._productPrice = (EntityCollection<ProductPriceEntity>)info.GetValue("_productPrice", typeof(EntityCollection<ProductPriceEntity>));
				this._productStore = (EntityCollection<ProductStoreEntity>)info.GetValue("_productStore", typeof(EntityCollection<ProductStoreEntity>));
				this._productTag = (EntityCollection<ProductTagEntity>)info.GetValue("_productTag", typeof(EntityCollection<ProductTagEntity>));
				this._register4680 = (EntityCollection<Register4680Entity>)info.GetValue("_register4680", typeof(EntityCollection<Register4680Entity>));
				this._supplierProduct = (EntityCollection<SupplierProductEntity>)info.GetValue("_supplierProduct", typeof(EntityCollection<SupplierProductEntity>));
				this._allowanceBatchHeaderCollectionViaAllowanceBatchDetail = (EntityCollection<AllowanceBatchHeaderEntity>)info.GetValue("_allowanceBatchHeaderCollectionViaAllowanceBatchDetail", typeof(EntityCollection<AllowanceBatchHeaderEntity>));
				this._batchCollectionViaBatchItem = (EntityCollection<BatchEntity>)info.GetValue("_batchCollectionViaBatchItem", typeof(EntityCollection<BatchEntity>));
				this._batchReasonCodeMasterCollectionViaBatchItem = (EntityCollection<BatchReasonCodeMasterEntity>)info.GetValue("_batchReasonCodeMasterCollectionViaBatchItem", typeof(EntityCollection<BatchReasonCodeMasterEntity>));
				this._costBatchHeaderCollectionViaCostBatchDetail = (EntityCollection<CostBatchHeaderEntity>)info.GetValue("_costBatchHeaderCollectionViaCostBatchDetail", typeof(EntityCollection<CostBatchHeaderEntity>));
				this._departmentCollectionViaBatchItem = (EntityCollection<DepartmentEntity>)info.GetValue("_departmentCollectionViaBatchItem", typeof(EntityCollection<DepartmentEntity>));
				this._labelBatchHeaderCollectionViaLabelBatchDetail = (EntityCollection<LabelBatchHeaderEntity>)info.GetValue("_labelBatchHeaderCollectionViaLabelBatchDetail", typeof(EntityCollection<LabelBatchHeaderEntity>));
				this._posQueueHeaderCollectionViaPosQueueItem = (EntityCollection<PosQueueHeaderEntity>)info.GetValue("_posQueueHeaderCollectionViaPosQueueItem", typeof(EntityCollection<PosQueueHeaderEntity>));
				this._productBatchHeaderCollectionViaProductBatchDetail = (EntityCollection<ProductBatchHeaderEntity>)info.GetValue("_productBatchHeaderCollectionViaProductBatchDetail", typeof(EntityCollection<ProductBatchHeaderEntity>));
				this._productMarkupCollectionViaSupplierProduct = (EntityCollection<ProductMarkupEntity>)info.GetValue("_productMarkupCollectionViaSupplierProduct", typeof(EntityCollection<ProductMarkupEntity>));
				this._storeConfigCollectionViaMultiStoreSupplier = (EntityCollection<StoreConfigEntity>)info.GetValue("_storeConfigCollectionViaMultiStoreSupplier", typeof(EntityCollection<StoreConfigEntity>));
				this._supplierCollectionViaSupplierProduct = (EntityCollection<SupplierEntity>)info.GetValue("_supplierCollectionViaSupplierProduct", typeof(EntityCollection<SupplierEntity>));
				this._supplierCollectionViaMultiStoreSupplier = (EntityCollection<SupplierEntity>)info.GetValue("_supplierCollectionViaMultiStoreSupplier", typeof(EntityCollection<SupplierEntity>));
				this._supplierProductCollectionViaMultiStoreSupplier = (EntityCollection<SupplierProductEntity>)info.GetValue("_supplierProductCollectionViaMultiStoreSupplier", typeof(EntityCollection<SupplierProductEntity>));
				this._tagCollectionViaProductTag = (EntityCollection<TagEntity>)info.GetValue("_tagCollectionViaProductTag", typeof(EntityCollection<TagEntity>));
				// The six single related entities are each restored and then wired to this
				// entity's AfterSave handler. The null checks skip the wiring when the product had
				// no such related entity when it was serialized.
				this._brand = (BrandEntity)info.GetValue("_brand", typeof(BrandEntity));
				if(_brand!=null)
				{
					// Restoring the reference alone does not put this entity back on the related
					// entity's AfterSave event, so it is subscribed again here. Without this,
					// OnEntityAfterSave would not run when the related entity is saved after a
					// round trip.
					_brand.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._productStatus_ = (ProductStatusEntity)info.GetValue("_productStatus_", typeof(ProductStatusEntity));
				if(_productStatus_!=null)
				{
					_productStatus_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._productType_ = (ProductTypeEntity)info.GetValue("_productType_", typeof(ProductTypeEntity));
				if(_productType_!=null)
				{
					_productType_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._locationItem = (LocationItemEntity)info.GetValue("_locationItem", typeof(LocationItemEntity));
				if(_locationItem!=null)
				{
					_locationItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._productSign = (ProductSignEntity)info.GetValue("_productSign", typeof(ProductSignEntity));
				if(_productSign!=null)
				{
					_productSign.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Called only after every related member has been assigned, so the base fix-up
				// sees the complete object graph. It receives the shared field-info provider
				// instance.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method calls the base class implementation first and then cascades into the subtypes, if any.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Maps the index of a changed foreign-key field to the related entity whose sync must
			// be torn down. For example, changing BrandId calls DesetupSyncBrand(true, false).
			// Only ProductType, BrandId, ProductStatus and DepartmentId are handled here; any
			// other index, including fields not tied to these four relations, goes to the base
			// implementation.
			switch((ProductFieldIndex)fieldIndex)
			{
				case ProductFieldIndex.ProductType:
					DesetupSyncProductType_(true, false);
					break;
				case ProductFieldIndex.BrandId:
					DesetupSyncBrand(true, false);
					break;
				case ProductFieldIndex.ProductStatus:
					DesetupSyncProductStatus_(true, false);
					break;
				case ProductFieldIndex.DepartmentId:
					DesetupSyncDepartment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Dispatches on the exact, case-sensitive property name. Single-valued relations are
			// assigned through their property setters, and collection relations get the entity
			// appended. A name that matches no case falls into the empty default and is silently
			// ignored. Because each case casts entity to a concrete type, passing an entity of the
			// wrong type throws InvalidCastException from the cast.
			switch(propertyName)
			{
				case "Brand":
					this.Brand = (BrandEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "ProductStatus_":
					this.ProductStatus_ = (ProductStatusEntity)entity;
					break;
				case "ProductType_":
					this.ProductType_ = (ProductTypeEntity)entity;
					break;
				case "AllowanceBatchDetail":
					// The collection properties are read here rather than the backing fields.
					// Reading through the property gives a collection object to add to even when
					// the field itself was never assigned, for example after a Fast-mode
					// deserialization.
					this.AllowanceBatchDetail.Add((AllowanceBatchDetailEntity)entity);
					break;
				case "BatchItem":
					this.BatchItem.Add((BatchItemEntity)entity);
					break;
				case "CostBatchDetail":
					this.CostBatchDetail.Add((CostBatchDetailEntity)entity);
					break;
				case "LabelBatchDetail":
					this.LabelBatchDetail.Add((LabelBatchDetailEntity)entity);
					break;
				case "MultiStoreSupplier":
					this.MultiStoreSupplier.Add((MultiStoreSupplierEntity)entity);
					break;
				case "PosQueueItem":
					this.PosQueueItem.Add((PosQueueItemEntity)entity);
					break;
				case "ProductBatchDetail":
					this.ProductBatchDetail.Add((ProductBatchDetailEntity)entity);
					break;
				case "ProductCostAdjustment":
					this.ProductCostAdjustment.Add((ProductCostAdjustmentEntity)entity);
					break;
				case "ProductPrice":
					this.ProductPrice.Add((ProductPriceEntity)entity);
					break;
				case "ProductStore":
					this.ProductStore.Add((ProductStoreEntity)entity);
					break;
				case "ProductTag":
					this.ProductTag.Add((ProductTagEntity)entity);
					break;
				case "Register4680":
					this.Register4680.Add((Register4680Entity)entity);
					break;
				case "SupplierProduct":
					this.SupplierProduct.Add((SupplierProductEntity)entity);
					break;
				case "AllowanceBatchHeaderCollectionViaAllowanceBatchDetail":
					// The read-only flag is cleared just long enough to add a single entity and is
					// then set again. After the call the collection ends up read-only even if it
					// was writable before. Callers that want to change these collections outside
					// this method must do the same toggle.
					this.AllowanceBatchHeaderCollectionViaAllowanceBatchDetail.IsReadOnly = false;
					this.AllowanceBatchHeaderCollectionViaAllowanceBatchDetail.Add((AllowanceBatchHeaderEntity)entity);
					this.AllowanceBatchHeaderCollectionViaAllowanceBatchDetail.IsReadOnly = true;
					break;
				case "BatchCollectionViaBatchItem":
					this.BatchCollectionViaBatchItem.IsReadOnly = false;
					this.BatchCollectionViaBatchItem.Add((BatchEntity)entity);
					this.BatchCollectionViaBatchItem.IsReadOnly = true;
					break;
				case "BatchReasonCodeMasterCollectionViaBatchItem":
					this.BatchReasonCodeMasterCollectionViaBatchItem.IsReadOnly = false;
					this.BatchReasonCodeMasterCollectionViaBatchItem.Add((BatchReasonCodeMasterEntity)entity);
					this.BatchReasonCodeMasterCollectionViaBatchItem.IsReadOnly = true;
					break;
				case "CostBatchHeaderCollectionViaCostBatchDetail":
					this.CostBatchHeaderCollectionViaCostBatchDetail.IsReadOnly = false;
					this.CostBatchHeaderCollectionViaCostBatchDetail.Add((CostBatchHeaderEntity)entity);
					this.CostBatchHeaderCollectionViaCostBatchDetail.IsReadOnly = true;
					break;
				case "DepartmentCollectionViaBatchItem":
					this.DepartmentCollectionViaBatchItem.IsReadOnly = false;
					this.DepartmentCollectionViaBatchItem.Add((DepartmentEntity)entity);
					this.DepartmentCollectionViaBatchItem.IsReadOnly = true;
					break;
				case "LabelBatchHeaderCollectionViaLabelBatchDetail":
					this.LabelBatchHeaderCollectionViaLabelBatchDetail.IsReadOnly = false;
					this.LabelBatchHeaderCollectionViaLabelBatchDetail.Add((LabelBatchHeaderEntity)entity);
					this.LabelBatchHeaderCollectionViaLabelBatchDetail.IsReadOnly = true;
					break;
				case "PosQueueHeaderCollectionViaPosQueueItem":
					this.PosQueueHeaderCollectionViaPosQueueItem.IsReadOnly = false;
					this.PosQueueHeaderCollectionViaPosQueueItem.Add((PosQueueHeaderEntity)entity);
					this.PosQueueHeaderCollectionViaPosQueueItem.IsReadOnly = true;
					break;
				case "ProductBatchHeaderCollectionViaProductBatchDetail":
					this.ProductBatchHeaderCollectionViaProductBatchDetail.IsReadOnly = false;
					this.ProductBatchHeaderCollectionViaProductBatchDetail.Add((ProductBatchHeaderEntity)entity);
					this.ProductBatchHeaderCollectionViaProductBatchDetail.IsReadOnly = true;
					break;
				case "ProductMarkupCollectionViaSupplierProduct":
					this.ProductMarkupCollectionViaSupplierProduct.IsReadOnly = false;
					this.ProductMarkupCollectionViaSupplierProduct.Add((ProductMarkupEntity)entity);
					this.ProductMarkupCollectionViaSupplierProduct.IsReadOnly = true;
					break;
				case "StoreConfigCollectionViaMultiStoreSupplier":
					this.StoreConfigCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.StoreConfigCollectionViaMultiStoreSupplier.Add((StoreConfigEntity)entity);
					this.StoreConfigCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				case "SupplierCollectionViaSupplierProduct":
					this.SupplierCollectionViaSupplierProduct.IsReadOnly = false;
					this.SupplierCollectionViaSupplierProduct.Add((SupplierEntity)entity);
					this.SupplierCollectionViaSupplierProduct.IsReadOnly = true;
					break;
				case "SupplierCollectionViaMultiStoreSupplier":
					this.SupplierCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.SupplierCollectionViaMultiStoreSupplier.Add((SupplierEntity)entity);
					this.SupplierCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				case "SupplierProductCollectionViaMultiStoreSupplier":
					this.SupplierProductCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.SupplierProductCollectionViaMultiStoreSupplier.Add((SupplierProductEntity)entity);
					this.SupplierProductCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				case "TagCollectionViaProductTag":
					this.TagCollectionViaProductTag.IsReadOnly = false;
					this.TagCollectionViaProductTag.Add((TagEntity)entity);
					this.TagCollectionViaProductTag.IsReadOnly = true;
					break;
				// LocationItem and ProductSign are single-valued and assigned directly like Brand.
				// Unlike Brand, Department, ProductStatus_ and ProductType_, they have no case in
				// PerformDesyncSetupFKFieldChange.
				case "LocationItem":
					this.LocationItem = (LocationItemEntity)entity;
					break;
				case "ProductSign":
					this.ProductSign = (ProductSignEntity)entity;
					break;
				// Unknown property names are dropped without an error, so a misspelled name in a
				// prefetch path loads nothing into this entity and gives no sign of it.
				default:
					break;
			}
		}

		/// <summary>Checks the one way relations so if related entities have to be deleted, this is done.</summary>
		/// <param name="propertyName">Name of the property which is examined</param>
		/// <returns>true if the check went well, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case ever changes this counter, so it stays 0. The method's result is therefore
			// always whatever base.CheckOneWayRelations returns for the same property name.
			int numberOfOneWayRelationsWithOppositeEntityBeingDeleted = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelationsWithOppositeEntityBeingDeleted > 0) || base.CheckOneWayRelations(propertyName);
			}
		}
	}
}
