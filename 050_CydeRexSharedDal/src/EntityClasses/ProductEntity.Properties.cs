///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Product'.<br/><br/>
	/// </summary>
	public partial class ProductEntity : CommonEntityBase, ISerializable
		
	{
		/// <summary>Returns prefetch path which will prefetch the related entities as specified in the argument</summary>
		public static IPrefetchPathElement2 PrefetchPathProductSign { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductSignEntityFactory))), Relations.ProductSignEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductSignEntity, 0, null, null, null, null, "ProductSign", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		#region Custom Property Hashtables for Persistence Framework
		/// <summary>Returns a dictionary with the custom properties for this entity-type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return ProductEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Returns a dictionary with the custom field properties for this entity-type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ProductEntity.FieldsCustomProperties;} }
		#endregion

		#region Class Property Declarations
		/// <summary>The Upc property of the Entity Product<br/><br/></summary>
		public virtual System.String Upc
		{
			// A string cast of null is allowed, so this getter returns null when no value is held
			// instead of throwing.
			get { return (System.String)GetValue((int)ProductFieldIndex.Upc, true); }
			set	{ SetValue((int)ProductFieldIndex.Upc, value); }
		}

		/// <summary>The ProductType property of the Entity Product<br/><br/></summary>
		public virtual System.String ProductType
		{
			get { return (System.String)GetValue((int)ProductFieldIndex.ProductType, true); }
			set	{ SetValue((int)ProductFieldIndex.ProductType, value); }
		}

		/// <summary>The BrandId property of the Entity Product<br/><br/></summary>
		public virtual System.Int32 BrandId
		{
			// If GetValue returns null here, unboxing to Int32 throws NullReferenceException,
			// because this property is not nullable.
			get { return (System.Int32)GetValue((int)ProductFieldIndex.BrandId, true); }
			set	{ SetValue((int)ProductFieldIndex.BrandId, value); }
		}

		/// <summary>The BrandItemDescription property of the Entity Product<br/><br/></summary>
		public virtual System.String BrandItemDescription
		{
			get { return (System.String)GetValue((int)ProductFieldIndex.BrandItemDescription, true); }
			set	{ SetValue((int)ProductFieldIndex.BrandItemDescription, value); }
		}

		/// <summary>The ProductStatus property of the Entity Product<br/><br/></summary>
		public virtual System.String ProductStatus
		{
			get { return (System.String)GetValue((int)ProductFieldIndex.ProductStatus, true); }
			set	{ SetValue((int)ProductFieldIndex.ProductStatus, value); }
		}

		/// <summary>The StatusModifiedDate property of the Entity Product<br/><br/></summary>
		public virtual System.DateTime StatusModifiedDate
		{
			// If GetValue returns null here, unboxing to DateTime throws NullReferenceException.
			// The same holds for every DateTime, Decimal, Boolean and integer property in this
			// class.
			get { return (System.DateTime)GetValue((int)ProductFieldIndex.StatusModifiedDate, true); }
			set	{ SetValue((int)ProductFieldIndex.StatusModifiedDate, value); }
		}

		/// <summary>The ProductAvailableDate property of the Entity Product<br/><br/></summary>
		public virtual System.DateTime ProductAvailableDate
		{
			get { return (System.DateTime)GetValue((int)ProductFieldIndex.ProductAvailableDate, true); }
			set	{ SetValue((int)ProductFieldIndex.ProductAvailableDate, value); }
		}

		/// <summary>The DepartmentId property of the Entity Product<br/><br/></summary>
		public virtual System.Int16 DepartmentId
		{
			// The unboxing cast needs the stored value to be a boxed Int16 exactly. A boxed Int32
			// with the same number would throw InvalidCastException, even though BrandId and
			// SectionId are Int32.
			get { return (System.Int16)GetValue((int)ProductFieldIndex.DepartmentId, true); }
			set	{ SetValue((int)ProductFieldIndex.DepartmentId, value); }
		}

		/// <summary>The SectionId property of the Entity Product<br/><br/></summary>
		public virtual System.Int32 SectionId
		{
			get { return (System.Int32)GetValue((int)ProductFieldIndex.SectionId, true); }
			set	{ SetValue((int)ProductFieldIndex.SectionId, value); }
		}

		/// <summary>The ProductSize property of the Entity Product<br/><br/></summary>
		public virtual System.Decimal ProductSize
		{
			// The unboxing cast needs a boxed Decimal. A stored double or int would throw
			// InvalidCastException.
			get { return (System.Decimal)GetValue((int)ProductFieldIndex.ProductSize, true); }
			set	{ SetValue((int)ProductFieldIndex.ProductSize, value); }
		}

		/// <summary>The ProductUom property of the Entity Product<br/><br/></summary>
		public virtual System.String ProductUom
		{
			get { return (System.String)GetValue((int)ProductFieldIndex.ProductUom, true); }
			set	{ SetValue((int)ProductFieldIndex.ProductUom, value); }
		}

		/// <summary>The CreateDate property of the Entity Product<br/><br/></summary>
		public virtual System.DateTime CreateDate
		{
			get { return (System.DateTime)GetValue((int)ProductFieldIndex.CreateDate, true); }
			set	{ SetValue((int)ProductFieldIndex.CreateDate, value); }
		}

		/// <summary>The ReceiveByWeight property of the Entity Product<br/><br/></summary>
		public virtual System.Boolean ReceiveByWeight
		{
			// If GetValue returns null here, unboxing to Boolean throws NullReferenceException.
			// The property cannot report a missing value.
			get { return (System.Boolean)GetValue((int)ProductFieldIndex.ReceiveByWeight, true); }
			set	{ SetValue((int)ProductFieldIndex.ReceiveByWeight, value); }
		}

		/// <summary>The NewItemReviewDate property of the Entity Product<br/><br/></summary>
		public virtual System.DateTime NewItemReviewDate
		{
			get { return (System.DateTime)GetValue((int)ProductFieldIndex.NewItemReviewDate, true); }
			set	{ SetValue((int)ProductFieldIndex.NewItemReviewDate, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Product.AllowanceBatchDetail - AllowanceBatchDetail.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AllowanceBatchDetailEntity))]
		public virtual EntityCollection<AllowanceBatchDetailEntity> AllowanceBatchDetail
		{
			get
			{
				// Created on first read, so this getter never returns null. An untouched product
				// holds no collection objects until one is asked for.
				if(_allowanceBatchDetail==null)
				{
					_allowanceBatchDetail = new EntityCollection<AllowanceBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchDetailEntityFactory)));
					// Links the collection to this entity under the name "Product", the same name
					// the many-to-one setters pass to SetRelatedEntity.
					_allowanceBatchDetail.SetContainingEntityInfo(this, "Product");
				}
				return _allowanceBatchDetail;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.BatchItem - BatchItem.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BatchItemEntity))]
		public virtual EntityCollection<BatchItemEntity> BatchItem
		{
			get
			{
				if(_batchItem==null)
				{
					// Same lazy creation and "Product" containing link as AllowanceBatchDetail.
					// Batch, Department and BatchReasonCodeMaster many-to-many navigators all go
					// through this intermediate.
					_batchItem = new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory)));
					_batchItem.SetContainingEntityInfo(this, "Product");
				}
				return _batchItem;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.CostBatchDetail - CostBatchDetail.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CostBatchDetailEntity))]
		public virtual EntityCollection<CostBatchDetailEntity> CostBatchDetail
		{
			get
			{
				if(_costBatchDetail==null)
				{
					_costBatchDetail = new EntityCollection<CostBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CostBatchDetailEntityFactory)));
					_costBatchDetail.SetContainingEntityInfo(this, "Product");
				}
				return _costBatchDetail;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.LabelBatchDetail - LabelBatchDetail.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(LabelBatchDetailEntity))]
		public virtual EntityCollection<LabelBatchDetailEntity> LabelBatchDetail
		{
			get
			{
				if(_labelBatchDetail==null)
				{
					_labelBatchDetail = new EntityCollection<LabelBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchDetailEntityFactory)));
					_labelBatchDetail.SetContainingEntityInfo(this, "Product");
				}
				return _labelBatchDetail;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.MultiStoreSupplier - MultiStoreSupplier.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MultiStoreSupplierEntity))]
		public virtual EntityCollection<MultiStoreSupplierEntity> MultiStoreSupplier
		{
			get
			{
				if(_multiStoreSupplier==null)
				{
					// MultiStoreSupplier is the intermediate for three read-only navigators below:
					// StoreConfig, Supplier and SupplierProduct.
					_multiStoreSupplier = new EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MultiStoreSupplierEntityFactory)));
					_multiStoreSupplier.SetContainingEntityInfo(this, "Product");
				}
				return _multiStoreSupplier;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.PosQueueItem - PosQueueItem.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosQueueItemEntity))]
		public virtual EntityCollection<PosQueueItemEntity> PosQueueItem
		{
			get
			{
				if(_posQueueItem==null)
				{
					_posQueueItem = new EntityCollection<PosQueueItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosQueueItemEntityFactory)));
					_posQueueItem.SetContainingEntityInfo(this, "Product");
				}
				return _posQueueItem;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.ProductBatchDetail - ProductBatchDetail.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductBatchDetailEntity))]
		public virtual EntityCollection<ProductBatchDetailEntity> ProductBatchDetail
		{
			get
			{
				if(_productBatchDetail==null)
				{
					_productBatchDetail = new EntityCollection<ProductBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchDetailEntityFactory)));
					_productBatchDetail.SetContainingEntityInfo(this, "Product");
				}
				return _productBatchDetail;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.ProductCostAdjustment - ProductCostAdjustment.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductCostAdjustmentEntity))]
		public virtual EntityCollection<ProductCostAdjustmentEntity> ProductCostAdjustment
		{
			get
			{
				if(_productCostAdjustment==null)
				{
					_productCostAdjustment = new EntityCollection<ProductCostAdjustmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductCostAdjustmentEntityFactory)));
					_productCostAdjustment.SetContainingEntityInfo(this, "Product");
				}
				return _productCostAdjustment;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.ProductPrice - ProductPrice.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductPriceEntity))]
		public virtual EntityCollection<ProductPriceEntity> ProductPrice
		{
			get
			{
				if(_productPrice==null)
				{
					_productPrice = new EntityCollection<ProductPriceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductPriceEntityFactory)));
					_productPrice.SetContainingEntityInfo(this, "Product");
				}
				return _productPrice;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.ProductStore - ProductStore.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductStoreEntity))]
		public virtual EntityCollection<ProductStoreEntity> ProductStore
		{
			get
			{
				if(_productStore==null)
				{
					_productStore = new EntityCollection<ProductStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductStoreEntityFactory)));
					_productStore.SetContainingEntityInfo(this, "Product");
				}
				return _productStore;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.ProductTag - ProductTag.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductTagEntity))]
		public virtual EntityCollection<ProductTagEntity> ProductTag
		{
			get
			{
				if(_productTag==null)
				{
					_productTag = new EntityCollection<ProductTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTagEntityFactory)));
					_productTag.SetContainingEntityInfo(this, "Product");
				}
				return _productTag;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.Register4680 - Register4680.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Register4680Entity))]
		public virtual EntityCollection<Register4680Entity> Register4680
		{
			get
			{
				if(_register4680==null)
				{
					_register4680 = new EntityCollection<Register4680Entity>(EntityFactoryCache2.GetEntityFactory(typeof(Register4680EntityFactory)));
					_register4680.SetContainingEntityInfo(this, "Product");
				}
				return _register4680;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.SupplierProduct - SupplierProduct.Product (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SupplierProductEntity))]
		public virtual EntityCollection<SupplierProductEntity> SupplierProduct
		{
			get
			{
				if(_supplierProduct==null)
				{
					// SupplierProduct is both a one-to-many collection here and a read-only
					// many-to-many target reached via MultiStoreSupplier. The two are separate
					// collection objects.
					_supplierProduct = new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory)));
					_supplierProduct.SetContainingEntityInfo(this, "Product");
				}
				return _supplierProduct;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Product.AllowanceBatchHeader - AllowanceBatchHeader (m:n) via AllowanceBatchDetail'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AllowanceBatchHeaderEntity))]
		public virtual EntityCollection<AllowanceBatchHeaderEntity> AllowanceBatchHeaderCollectionViaAllowanceBatchDetail
		{
			get
			{
				// The many-to-many navigators are created without SetContainingEntityInfo, so no
				// containing entity is set on them.
				if(_allowanceBatchHeaderCollectionViaAllowanceBatchDetail==null)
				{
					// Marked read-only right after creation, so adding or removing through this
					// collection is not allowed. Membership changes go through the
					// AllowanceBatchDetail collection instead.
					_allowanceBatchHeaderCollectionViaAllowanceBatchDetail = new EntityCollection<AllowanceBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchHeaderEntityFactory)));
					((CollectionCore<AllowanceBatchHeaderEntity>)_allowanceBatchHeaderCollectionViaAllowanceBatchDetail).IsReadOnly = true;
				}
				return _allowanceBatchHeaderCollectionViaAllowanceBatchDetail;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.Batch - Batch (m:n) via BatchItem'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BatchEntity))]
		public virtual EntityCollection<BatchEntity> BatchCollectionViaBatchItem
		{
			get
			{
				if(_batchCollectionViaBatchItem==null)
				{
					// Read-only like every many-to-many navigator in this class. Change batch
					// membership through BatchItem.
					_batchCollectionViaBatchItem = new EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchEntityFactory)));
					((CollectionCore<BatchEntity>)_batchCollectionViaBatchItem).IsReadOnly = true;
				}
				return _batchCollectionViaBatchItem;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.BatchReasonCodeMaster - BatchReasonCodeMaster (m:n) via BatchItem'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BatchReasonCodeMasterEntity))]
		public virtual EntityCollection<BatchReasonCodeMasterEntity> BatchReasonCodeMasterCollectionViaBatchItem
		{
			get
			{
				if(_batchReasonCodeMasterCollectionViaBatchItem==null)
				{
					_batchReasonCodeMasterCollectionViaBatchItem = new EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchReasonCodeMasterEntityFactory)));
					((CollectionCore<BatchReasonCodeMasterEntity>)_batchReasonCodeMasterCollectionViaBatchItem).IsReadOnly = true;
				}
				return _batchReasonCodeMasterCollectionViaBatchItem;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.CostBatchHeader - CostBatchHeader (m:n) via CostBatchDetail'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CostBatchHeaderEntity))]
		public virtual EntityCollection<CostBatchHeaderEntity> CostBatchHeaderCollectionViaCostBatchDetail
		{
			get
			{
				if(_costBatchHeaderCollectionViaCostBatchDetail==null)
				{
					_costBatchHeaderCollectionViaCostBatchDetail = new EntityCollection<CostBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CostBatchHeaderEntityFactory)));
					((CollectionCore<CostBatchHeaderEntity>)_costBatchHeaderCollectionViaCostBatchDetail).IsReadOnly = true;
				}
				return _costBatchHeaderCollectionViaCostBatchDetail;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.Department - Department (m:n) via BatchItem'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DepartmentEntity))]
		public virtual EntityCollection<DepartmentEntity> DepartmentCollectionViaBatchItem
		{
			get
			{
				if(_departmentCollectionViaBatchItem==null)
				{
					// This Department collection comes from BatchItem rows. It is distinct from
					// the single Department navigator, which maps the product's own many-to-one
					// association.
					_departmentCollectionViaBatchItem = new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory)));
					((CollectionCore<DepartmentEntity>)_departmentCollectionViaBatchItem).IsReadOnly = true;
				}
				return _departmentCollectionViaBatchItem;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.LabelBatchHeader - LabelBatchHeader (m:n) via LabelBatchDetail'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(LabelBatchHeaderEntity))]
		public virtual EntityCollection<LabelBatchHeaderEntity> LabelBatchHeaderCollectionViaLabelBatchDetail
		{
			get
			{
				if(_labelBatchHeaderCollectionViaLabelBatchDetail==null)
				{
					_labelBatchHeaderCollectionViaLabelBatchDetail = new EntityCollection<LabelBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchHeaderEntityFactory)));
					((CollectionCore<LabelBatchHeaderEntity>)_labelBatchHeaderCollectionViaLabelBatchDetail).IsReadOnly = true;
				}
				return _labelBatchHeaderCollectionViaLabelBatchDetail;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.PosQueueHeader - PosQueueHeader (m:n) via PosQueueItem'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosQueueHeaderEntity))]
		public virtual EntityCollection<PosQueueHeaderEntity> PosQueueHeaderCollectionViaPosQueueItem
		{
			get
			{
				if(_posQueueHeaderCollectionViaPosQueueItem==null)
				{
					_posQueueHeaderCollectionViaPosQueueItem = new EntityCollection<PosQueueHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosQueueHeaderEntityFactory)));
					((CollectionCore<PosQueueHeaderEntity>)_posQueueHeaderCollectionViaPosQueueItem).IsReadOnly = true;
				}
				return _posQueueHeaderCollectionViaPosQueueItem;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.ProductBatchHeader - ProductBatchHeader (m:n) via ProductBatchDetail'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductBatchHeaderEntity))]
		public virtual EntityCollection<ProductBatchHeaderEntity> ProductBatchHeaderCollectionViaProductBatchDetail
		{
			get
			{
				if(_productBatchHeaderCollectionViaProductBatchDetail==null)
				{
					_productBatchHeaderCollectionViaProductBatchDetail = new EntityCollection<ProductBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchHeaderEntityFactory)));
					((CollectionCore<ProductBatchHeaderEntity>)_productBatchHeaderCollectionViaProductBatchDetail).IsReadOnly = true;
				}
				return _productBatchHeaderCollectionViaProductBatchDetail;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.ProductMarkup - ProductMarkup (m:n) via SupplierProduct'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductMarkupEntity))]
		public virtual EntityCollection<ProductMarkupEntity> ProductMarkupCollectionViaSupplierProduct
		{
			get
			{
				if(_productMarkupCollectionViaSupplierProduct==null)
				{
					_productMarkupCollectionViaSupplierProduct = new EntityCollection<ProductMarkupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductMarkupEntityFactory)));
					((CollectionCore<ProductMarkupEntity>)_productMarkupCollectionViaSupplierProduct).IsReadOnly = true;
				}
				return _productMarkupCollectionViaSupplierProduct;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.StoreConfig - StoreConfig (m:n) via MultiStoreSupplier'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StoreConfigEntity))]
		public virtual EntityCollection<StoreConfigEntity> StoreConfigCollectionViaMultiStoreSupplier
		{
			get
			{
				if(_storeConfigCollectionViaMultiStoreSupplier==null)
				{
					_storeConfigCollectionViaMultiStoreSupplier = new EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StoreConfigEntityFactory)));
					((CollectionCore<StoreConfigEntity>)_storeConfigCollectionViaMultiStoreSupplier).IsReadOnly = true;
				}
				return _storeConfigCollectionViaMultiStoreSupplier;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.Supplier - Supplier (m:n) via SupplierProduct'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SupplierEntity))]
		public virtual EntityCollection<SupplierEntity> SupplierCollectionViaSupplierProduct
		{
			get
			{
				if(_supplierCollectionViaSupplierProduct==null)
				{
					// SupplierEntity is reached by two routes, via SupplierProduct here and via
					// MultiStoreSupplier below. The two collections are separate, and the same
					// supplier may appear in both.
					_supplierCollectionViaSupplierProduct = new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory)));
					((CollectionCore<SupplierEntity>)_supplierCollectionViaSupplierProduct).IsReadOnly = true;
				}
				return _supplierCollectionViaSupplierProduct;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.Supplier - Supplier (m:n) via MultiStoreSupplier'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SupplierEntity))]
		public virtual EntityCollection<SupplierEntity> SupplierCollectionViaMultiStoreSupplier
		{
			get
			{
				if(_supplierCollectionViaMultiStoreSupplier==null)
				{
					// This is the second route to SupplierEntity, through MultiStoreSupplier. It
					// is filled independently of SupplierCollectionViaSupplierProduct.
					_supplierCollectionViaMultiStoreSupplier = new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory)));
					((CollectionCore<SupplierEntity>)_supplierCollectionViaMultiStoreSupplier).IsReadOnly = true;
				}
				return _supplierCollectionViaMultiStoreSupplier;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.SupplierProduct - SupplierProduct (m:n) via MultiStoreSupplier'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SupplierProductEntity))]
		public virtual EntityCollection<SupplierProductEntity> SupplierProductCollectionViaMultiStoreSupplier
		{
			get
			{
				if(_supplierProductCollectionViaMultiStoreSupplier==null)
				{
					_supplierProductCollectionViaMultiStoreSupplier = new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory)));
					((CollectionCore<SupplierProductEntity>)_supplierProductCollectionViaMultiStoreSupplier).IsReadOnly = true;
				}
				return _supplierProductCollectionViaMultiStoreSupplier;
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'Product.Tag - Tag (m:n) via ProductTag'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TagEntity))]
		public virtual EntityCollection<TagEntity> TagCollectionViaProductTag
		{
			get
			{
				if(_tagCollectionViaProductTag==null)
				{
					// Read-only. Tags are attached or removed through the ProductTag collection.
					_tagCollectionViaProductTag = new EntityCollection<TagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TagEntityFactory)));
					((CollectionCore<TagEntity>)_tagCollectionViaProductTag).IsReadOnly = true;
				}
				return _tagCollectionViaProductTag;
			}
		}


		/// <summary>Gets / sets related entity of type 'BrandEntity' which has to be added to the internal list of related entities of this entity. This property should only be used by O/R mapper code.<br/><br/>Represents the navigator which is mapped onto the association 'Product.Brand - Brand.Product (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BrandEntity Brand	
		{
			get { return _brand; }
			// While deserializing, the value is synced directly and the related-entity calls below
			// are skipped. Otherwise this setter never assigns _brand itself; the field changes
			// only through the SetRelatedEntity or UnsetRelatedEntity call made on the
			// BrandEntity.
			set { if(this.IsDeserializing) { SetupSyncBrand(value);	} else { 
					// Null detaches this Product from the Brand it currently holds. If no Brand is
					// held, the assignment has no effect.
					if(value==null)
					{
						if(_brand != null)
						{
							_brand.UnsetRelatedEntity(this, "Product");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Product");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has to be added to the internal list of related entities of this entity. This property should only be used by O/R mapper code.<br/><br/>Represents the navigator which is mapped onto the association 'Product.Department - Department.Product (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department	
		{
			get { return _department; }
			// Same pattern as Brand. The _department field is not written here directly; the
			// DepartmentEntity call with the "Product" name drives the link.
			set { if(this.IsDeserializing) { SetupSyncDepartment(value);	} else { 
					// Null detaches this Product from the Department it currently holds. If none
					// is held, nothing happens.
					if(value==null)
					{
						if(_department != null)
						{
							_department.UnsetRelatedEntity(this, "Product");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Product");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ProductStatusEntity' which has to be added to the internal list of related entities of this entity. This property should only be used by O/R mapper code.<br/><br/>Represents the navigator which is mapped onto the association 'Product.ProductStatus_ - ProductStatus.Product (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProductStatusEntity ProductStatus_	
		{
			get { return _productStatus_; }
			// This entity navigator is separate from the ProductStatus string property. Both exist
			// side by side and are set independently by this class.
			set { if(this.IsDeserializing) { SetupSyncProductStatus_(value);	} else { 
					// Null detaches this Product from the ProductStatusEntity it currently holds.
					// If none is held, nothing happens.
					if(value==null)
					{
						if(_productStatus_ != null)
						{
							_productStatus_.UnsetRelatedEntity(this, "Product");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Product");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ProductTypeEntity' which has to be added to the internal list of related entities of this entity. This property should only be used by O/R mapper code.<br/><br/>Represents the navigator which is mapped onto the association 'Product.ProductType_ - ProductType.Product (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProductTypeEntity ProductType_	
		{
			get { return _productType_; }
			// This entity navigator is separate from the ProductType string property. This setter
			// does not touch that string.
			set { if(this.IsDeserializing) { SetupSyncProductType_(value);	} else { 
					// Null detaches this Product from the ProductTypeEntity it currently holds. If
					// none is held, nothing happens.
					if(value==null)
					{
						if(_productType_ != null)
						{
							_productType_.UnsetRelatedEntity(this, "Product");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Product");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'LocationItemEntity'. This property should only be used by O/R mapper code.<br/><br/>Represents the navigator which is mapped onto the association 'Product.LocationItem - LocationItem.Product (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual LocationItemEntity LocationItem	
		{
			// This is the one-to-one navigator. Unlike the many-to-one setters above, this setter
			// does its own desetup and raises OnRelatedEntitySet and OnRelatedEntityUnset itself.
			get { return _locationItem; }
			set 
			{
				// While deserializing, only the sync on this side runs. The related entity is not
				// told, and no set or unset notification is raised.
				if(this.IsDeserializing)
				{
					SetupSyncLocationItem(value);
				}
				else
				{
					if(value==null)
					{
						// Assigning null when no LocationItem is attached does nothing: no desetup
						// call and no unset notification.
						if(_locationItem != null)
						{
							// Capture the current LocationItem before DesetupSyncLocationItem
							// runs, so OnRelatedEntityUnset below still receives the entity being
							// detached even if desetup clears the _locationItem field.
							IEntity2 relatedEntityToDesetup = _locationItem;
							// Desetup happens before the unset notification, so handlers of
							// OnRelatedEntityUnset see this entity already detached from the old
							// LocationItem.
							DesetupSyncLocationItem(true, true);
							OnRelatedEntityUnset(relatedEntityToDesetup, "LocationItem");
						}
					}
					else
					{
						IEntity2 relatedEntityToSetup = value;
						// Order matters here. The related entity is told about this Product first,
						// then this side syncs to it, and only then is OnRelatedEntitySet raised,
						// so handlers see both ends linked.
						relatedEntityToSetup.SetRelatedEntity(this, "Product");
						SetupSyncLocationItem(relatedEntityToSetup);
						
						OnRelatedEntitySet(relatedEntityToSetup, "LocationItem");
					}
				}
			}
		}
		#endregion

	}
}
