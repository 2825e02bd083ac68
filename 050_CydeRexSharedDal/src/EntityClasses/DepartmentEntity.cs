using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'Department', mapped onto the database table 'Department'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DepartmentEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<BatchItemEntity> _batchItem;
		private EntityCollection<ProductEntity> _product;
		private EntityCollection<BatchEntity> _batchCollectionViaBatchItem;
		private EntityCollection<BatchReasonCodeMasterEntity> _batchReasonCodeMasterCollectionViaBatchItem;
		private EntityCollection<BrandEntity> _brandCollectionViaProduct;
		private EntityCollection<ProductEntity> _productCollectionViaBatchItem;
		private EntityCollection<ProductStatusEntity> _productStatusCollectionViaProduct;
		private EntityCollection<ProductTypeEntity> _productTypeCollectionViaProduct;
		private MajorDepartmentEntity _majorDepartment;
		private DefaultMarkupEntity _defaultMarkup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name MajorDepartment</summary>
			public static readonly string MajorDepartment = "MajorDepartment";
			/// <summary>Member name BatchItem</summary>
			public static readonly string BatchItem = "BatchItem";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
			/// <summary>Member name BatchCollectionViaBatchItem</summary>
			public static readonly string BatchCollectionViaBatchItem = "BatchCollectionViaBatchItem";
			/// <summary>Member name BatchReasonCodeMasterCollectionViaBatchItem</summary>
			public static readonly string BatchReasonCodeMasterCollectionViaBatchItem = "BatchReasonCodeMasterCollectionViaBatchItem";
			/// <summary>Member name BrandCollectionViaProduct</summary>
			public static readonly string BrandCollectionViaProduct = "BrandCollectionViaProduct";
			/// <summary>Member name ProductCollectionViaBatchItem</summary>
			public static readonly string ProductCollectionViaBatchItem = "ProductCollectionViaBatchItem";
			/// <summary>Member name ProductStatusCollectionViaProduct</summary>
			public static readonly string ProductStatusCollectionViaProduct = "ProductStatusCollectionViaProduct";
			/// <summary>Member name ProductTypeCollectionViaProduct</summary>
			public static readonly string ProductTypeCollectionViaProduct = "ProductTypeCollectionViaProduct";
			/// <summary>Member name DefaultMarkup</summary>
			public static readonly string DefaultMarkup = "DefaultMarkup";
		}

		/// <summary> Static ctor which is used to initialize custom property hashtables.</summary>
		static DepartmentEntity()
		{
			// Runs once per AppDomain before the first use, so the shared custom property tables
			// exist before any instance or static getter reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DepartmentEntity"/> class.
		/// </summary>
		public DepartmentEntity() : base("DepartmentEntity")
		{
			// A new entity starts with fresh fields and no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DepartmentEntity"/> class using the passed in IEntityFields object. Derived classes will pass on their IEntityFields object created to this constructor.
		/// </summary>
		/// <param name="fields">Fields object which contains the field objects for this entity instance totally separated of the normal fields collection of this instance.</param>
		public DepartmentEntity(IEntityFields2 fields) : base("DepartmentEntity")
		{
			// The fields object is taken as passed. No new one is created for it.
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DepartmentEntity"/> class using the passed in IValidator instance.
		/// </summary>
		/// <param name="validator">Validator object to execute on save.</param>
		public DepartmentEntity(IValidator validator) : base("DepartmentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DepartmentEntity"/> class.
		/// </summary>
		/// <param name="departmentId">PK value for Department. When set to default value, entity isn't read from database. Is a required property, meaning that entities with default value aren't valid.<br/><br/>Type: System.Int16, Required: Yes, Allow empty string: No, MaxLength: Not set (CLR datatype has limited range), Not PK allowing identity, Precision: 0, Scale: 0, Not PK, Is Unique: Yes, Is Nullable: No, PK fragment of multi-field: No</param>
		public DepartmentEntity(System.Int16 departmentId) : base("DepartmentEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set after initialization, so it is recorded as a changed field on an
			// entity that is still new. This constructor does not read anything from the database.
			DepartmentId = departmentId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DepartmentEntity"/> class using the passed in IValidator instance.
		/// </summary>
		/// <param name="departmentId">PK value for Department. When set to default value, entity isn't read from database. Is a required property, meaning that entities with default value aren't valid.<br/><br/>Type: System.Int16, Required: Yes, Allow empty string: No, MaxLength: Not set (CLR datatype has limited range), Not PK allowing identity, Precision: 0, Scale: 0, Not PK, Is Unique: Yes, Is Nullable: No, PK fragment of multi-field: No</param>
		/// <param name="validator">Validator object to execute on save.</param>
		public DepartmentEntity(System.Int16 departmentId, IValidator validator) : base("DepartmentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the single-key constructor, with the validator attached before the key is
			// set.
			DepartmentId = departmentId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DepartmentEntity"/> class for deserialization purposes.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DepartmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization optimization skips this whole block, so related collections and
			// entities travel only in the other modes. The keys read here must match the keys
			// written in GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_batchItem = (EntityCollection<BatchItemEntity>)info.GetValue("_batchItem", typeof(EntityCollection<BatchItemEntity>));
				_product = (EntityCollection<ProductEntity>)info.GetValue("_product", typeof(EntityCollection<ProductEntity>));
				_batchCollectionViaBatchItem = (EntityCollection<BatchEntity>)info.GetValue("_batchCollectionViaBatchItem", typeof(EntityCollection<BatchEntity>));
				_batchReasonCodeMasterCollectionViaBatchItem = (EntityCollection<BatchReasonCodeMasterEntity>)info.GetValue("_batchReasonCodeMasterCollectionViaBatchItem", typeof(EntityCollection<BatchReasonCodeMasterEntity>));
				_brandCollectionViaProduct = (EntityCollection<BrandEntity>)info.GetValue("_brandCollectionViaProduct", typeof(EntityCollection<BrandEntity>));
				_productCollectionViaBatchItem = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaBatchItem", typeof(EntityCollection<ProductEntity>));
				_productStatusCollectionViaProduct = (EntityCollection<ProductStatusEntity>)info.GetValue("_productStatusCollectionViaProduct", typeof(EntityCollection<ProductStatusEntity>));
				_productTypeCollectionViaProduct = (EntityCollection<ProductTypeEntity>)info.GetValue("_productTypeCollectionViaProduct", typeof(EntityCollection<ProductTypeEntity>));
				_majorDepartment = (MajorDepartmentEntity)info.GetValue("_majorDepartment", typeof(MajorDepartmentEntity));
				if(_majorDepartment!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored MajorDepartment has to be attached again here.
					_majorDepartment.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_defaultMarkup = (DefaultMarkupEntity)info.GetValue("_defaultMarkup", typeof(DefaultMarkupEntity));
				if(_defaultMarkup!=null)
				{
					// The AfterSave handler is attached again for the same reason as for
					// MajorDepartment.
					_defaultMarkup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This runs only after every related member is restored, so the fixup sees the
				// complete graph of this entity.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		
		/// <summary> Performs the desync setup when a FK field has changed. This function will find the relation and get the new PK field value and sets it to the
		/// fkValue. It will then set the FK field to this new value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DepartmentFieldIndex)fieldIndex)
			{
				case DepartmentFieldIndex.MajorDepartmentId:
					// When MajorDepartmentId changes directly, the stale MajorDepartment object is
					// detached. It is not signalled, and the FK is not reset, because a reset
					// would undo the value just set.
					DesetupSyncMajorDepartment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Synchronizes the related entity represented by the passed in propertyname with the passed in entity. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// The single-entity cases go through the public setter, so the related side is
				// notified too. The collection cases only add to the collection.
				case "MajorDepartment":
					this.MajorDepartment = (MajorDepartmentEntity)entity;
					break;
				case "BatchItem":
					this.BatchItem.Add((BatchItemEntity)entity);
					break;
				case "Product":
					this.Product.Add((ProductEntity)entity);
					break;
				case "BatchCollectionViaBatchItem":
					// The "Via" collections are read-only views. The flag is lifted only for the
					// single Add and then set back, so callers never get a writable view.
					this.BatchCollectionViaBatchItem.IsReadOnly = false;
					this.BatchCollectionViaBatchItem.Add((BatchEntity)entity);
					this.BatchCollectionViaBatchItem.IsReadOnly = true;
					break;
				case "BatchReasonCodeMasterCollectionViaBatchItem":
					this.BatchReasonCodeMasterCollectionViaBatchItem.IsReadOnly = false;
					this.BatchReasonCodeMasterCollectionViaBatchItem.Add((BatchReasonCodeMasterEntity)entity);
					this.BatchReasonCodeMasterCollectionViaBatchItem.IsReadOnly = true;
					break;
				case "BrandCollectionViaProduct":
					this.BrandCollectionViaProduct.IsReadOnly = false;
					this.BrandCollectionViaProduct.Add((BrandEntity)entity);
					this.BrandCollectionViaProduct.IsReadOnly = true;
					break;
				case "ProductCollectionViaBatchItem":
					this.ProductCollectionViaBatchItem.IsReadOnly = false;
					this.ProductCollectionViaBatchItem.Add((ProductEntity)entity);
					this.ProductCollectionViaBatchItem.IsReadOnly = true;
					break;
				case "ProductStatusCollectionViaProduct":
					this.ProductStatusCollectionViaProduct.IsReadOnly = false;
					this.ProductStatusCollectionViaProduct.Add((ProductStatusEntity)entity);
					this.ProductStatusCollectionViaProduct.IsReadOnly = true;
					break;
				case "ProductTypeCollectionViaProduct":
					this.ProductTypeCollectionViaProduct.IsReadOnly = false;
					this.ProductTypeCollectionViaProduct.Add((ProductTypeEntity)entity);
					this.ProductTypeCollectionViaProduct.IsReadOnly = true;
					break;
				case "DefaultMarkup":
					this.DefaultMarkup = (DefaultMarkupEntity)entity;
					break;
				// Unknown property names are ignored without an error.
				default:
					break;
			}
		}

		/// <summary> Gets the relation objects which represent relations which form
		/// a circular relation chain. Examples are Order -> OrderDetail -> (back to) Order, Account -> Customer -> (back to) Account. These 
		/// reflect one-way relations and the fetch logic has to take care
		/// of following these relations and can't blindly recurse into these relations</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// The switch has no cases, so every property name falls to the default.
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared for this entity, so the answer always comes from
			// base.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}


		/// <summary> Sets the related entity property to NULL, or removes the entity from the related entity collection, specified by the passed in propertyname. </summary>
		/// <param name="relatedEntity">Entity to unset as a relation</param>
		/// <param name="fieldName">Name of field to unset the relation for</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MajorDepartment":
					SetupSyncMajorDepartment(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BatchItem":
					this.BatchItem.Add((BatchItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Product":
					this.Product.Add((ProductEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "DefaultMarkup":
					SetupSyncDefaultMarkup(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// Unknown field names are ignored.
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity relation for the property specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a relation</param>
		/// <param name="fieldName">Name of field to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">When set, if the relation is a m:1 or 1:1 the opposing relation will be told to disassociate with this object, otherwise not.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MajorDepartment":
					// Unlike the FK-change path, unsetting by name resets MajorDepartmentId. The
					// related entity is not signalled, since it is the one that asked for the
					// unset.
					DesetupSyncMajorDepartment(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BatchItem":
					// Removal goes through base so that the many-to-one back reference on the
					// child can be cleared when requested.
					base.PerformRelatedEntityRemoval(this.BatchItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Product":
					base.PerformRelatedEntityRemoval(this.Product, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "DefaultMarkup":
					DesetupSyncDefaultMarkup(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets all related data objects, related to this entity with a depth of 1. Convenience method.</summary>
		/// <returns>List of IEntity2 objects</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// DefaultMarkup is listed as depending on this department, so it is handled after this
			// entity in a recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			// 1:1 relation
			if (_defaultMarkup!=null)
			{
				toReturn.Add(_defaultMarkup);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity with a depth of 1. Convenience method.</summary>
		/// <returns>List of IEntity2 objects</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// MajorDepartment is listed as the entity this one depends on, so it comes before this
			// entity in a recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			// m:1 relation
			if (_majorDepartment!=null)
			{
				toReturn.Add(_majorDepartment);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with references to all the IEntityCollection member variables stored in this entity.</returns>
		/// <remarks>This method is used by the DataAccessAdapter during recursive saves.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the two direct 1:n collections are returned. The read-only "Via" views are not
			// part of the save graph.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BatchItem);
			toReturn.Add(this.Product);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null or empty collections are written as null, and so is everything when the
				// entity is marked for deletion. On the reading side this leaves the field null,
				// and the lazy getters create an empty collection when it is next used.
				info.AddValue("_batchItem", ((_batchItem!=null) && (_batchItem.Count>0) && !this.MarkedForDeletion)?_batchItem:null);
				info.AddValue("_product", ((_product!=null) && (_product.Count>0) && !this.MarkedForDeletion)?_product:null);
				info.AddValue("_batchCollectionViaBatchItem", ((_batchCollectionViaBatchItem!=null) && (_batchCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_batchCollectionViaBatchItem:null);
				info.AddValue("_batchReasonCodeMasterCollectionViaBatchItem", ((_batchReasonCodeMasterCollectionViaBatchItem!=null) && (_batchReasonCodeMasterCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_batchReasonCodeMasterCollectionViaBatchItem:null);
				info.AddValue("_brandCollectionViaProduct", ((_brandCollectionViaProduct!=null) && (_brandCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_brandCollectionViaProduct:null);
				info.AddValue("_productCollectionViaBatchItem", ((_productCollectionViaBatchItem!=null) && (_productCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_productCollectionViaBatchItem:null);
				info.AddValue("_productStatusCollectionViaProduct", ((_productStatusCollectionViaProduct!=null) && (_productStatusCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_productStatusCollectionViaProduct:null);
				info.AddValue("_productTypeCollectionViaProduct", ((_productTypeCollectionViaProduct!=null) && (_productTypeCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_productTypeCollectionViaProduct:null);
				// A single related entity is dropped only when this entity is marked for deletion.
				// Being null is not a reason to drop it.
				info.AddValue("_majorDepartment", (!this.MarkedForDeletion?_majorDepartment:null));
				info.AddValue("_defaultMarkup", (!this.MarkedForDeletion?_defaultMarkup:null));
			}
			// Base data is written after the related members in every optimization mode. The
			// deserialization constructor calls base first, which does not depend on this order,
			// because values are looked up by key.
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a new IPredicateExpression instance which can be used to create filters for fields which are typed. Inside this method,
		/// all overridden code is taken into account.</summary>
		/// <returns>IPredicateExpression instance which can be used for filtering purposes on fields.</returns>
		public IPredicateExpression ConstructFilterForUCDepartmentId()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(new FieldCompareValuePredicate(this.Fields[(int)DepartmentFieldIndex.DepartmentId], null, ComparisonOperator.Equal));
			return toReturn;
		}
		

		/// <summary> Retrieves the original field value for the fieldIndex passed in</summary>
		/// <param name="fieldIndex">The field's index.</param>
		/// <returns>true if the original field value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DepartmentFieldIndex fieldIndex)
		{
			// Reads the null state from the Fields collection.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Returns true if the current value for the field with the passed in index is null, false otherwise</summary>
		/// <param name="fieldIndex">The field's index.</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DepartmentFieldIndex fieldIndex)
		{
			// Reads the null state of the current value through base.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
			
		/// <summary> Gets all the relations of this entity. </summary>
		/// <returns> List of all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DepartmentRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'BatchItemEntity'. This method is optimized for usage with the ConstructRelationPredicateBucket method, which can take an array of these objects (this class). With
		/// this list of objects it will construct a single filter with which all related entities are fetched. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchItemFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'ProductEntity'. This method is optimized for usage with the ConstructRelationPredicateBucket method, which can take an array of these objects (this class). With
		/// this list of objects it will construct a single filter with which all related entities are fetched. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'BatchEntity' using relation(s) of type '1:n'. This method is optimized for usage with the RelationPredicateBucket.MergeUsingPrefetchPathElements() method,
		/// which can take an array of these objects (this class). With this class it will collapse multiple prefetch path elements of the same type into a single element,
		/// as on the database level these filters are identical. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The start alias "DepartmentEntity__" must match the alias on the predicate below, or
			// the filter would not bind to the start of the join chain.
			bucket.Relations.Add(DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId, "DepartmentEntity__", "BatchItem_", JoinHint.None);
			bucket.Relations.Add(BatchItemEntity.Relations.BatchEntityUsingBatchIdStoreId, "BatchItem_", string.Empty, JoinHint.None);
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId, "DepartmentEntity__"));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'BatchReasonCodeMasterEntity' using relation(s) of type '1:n'. This method is optimized for usage with the RelationPredicateBucket.MergeUsingPrefetchPathElements() method,
		/// which can take an array of these objects (this class). With this class it will collapse multiple prefetch path elements of the same type into a single element,
		/// as on the database level these filters are identical. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchReasonCodeMasterCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.Add(DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId, "DepartmentEntity__", "BatchItem_", JoinHint.None);
			bucket.Relations.Add(BatchItemEntity.Relations.BatchReasonCodeMasterEntityUsingReasonCode, "BatchItem_", string.Empty, JoinHint.None);
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId, "DepartmentEntity__"));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'BrandEntity' using relation(s) of type '1:n'. This method is optimized for usage with the RelationPredicateBucket.MergeUsingPrefetchPathElements() method,
		/// which can take an array of these objects (this class). With this class it will collapse multiple prefetch path elements of the same type into a single element,
		/// as on the database level these filters are identical. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBrandCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.Add(DepartmentEntity.Relations.ProductEntityUsingDepartmentId, "DepartmentEntity__", "Product_", JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.BrandEntityUsingBrandId, "Product_", string.Empty, JoinHint.None);
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId, "DepartmentEntity__"));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'ProductEntity' using relation(s) of type '1:n'. This method is optimized for usage with the RelationPredicateBucket.MergeUsingPrefetchPathElements() method,
		/// which can take an array of these objects (this class). With this class it will collapse multiple prefetch path elements of the same type into a single element,
		/// as on the database level these filters are identical. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.Add(DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId, "DepartmentEntity__", "BatchItem_", JoinHint.None);
			bucket.Relations.Add(BatchItemEntity.Relations.ProductEntityUsingUpc, "BatchItem_", string.Empty, JoinHint.None);
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId, "DepartmentEntity__"));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'ProductStatusEntity' using relation(s) of type '1:n'. This method is optimized for usage with the RelationPredicateBucket.MergeUsingPrefetchPathElements() method,
		/// which can take an array of these objects (this class). With this class it will collapse multiple prefetch path elements of the same type into a single element,
		/// as on the database level these filters are identical. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductStatusCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.Add(DepartmentEntity.Relations.ProductEntityUsingDepartmentId, "DepartmentEntity__", "Product_", JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.ProductStatusEntityUsingProductStatus, "Product_", string.Empty, JoinHint.None);
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId, "DepartmentEntity__"));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'ProductTypeEntity' using relation(s) of type '1:n'. This method is optimized for usage with the RelationPredicateBucket.MergeUsingPrefetchPathElements() method,
		/// which can take an array of these objects (this class). With this class it will collapse multiple prefetch path elements of the same type into a single element,
		/// as on the database level these filters are identical. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductTypeCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.Add(DepartmentEntity.Relations.ProductEntityUsingDepartmentId, "DepartmentEntity__", "Product_", JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.ProductTypeEntityUsingProductType, "Product_", string.Empty, JoinHint.None);
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId, "DepartmentEntity__"));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'MajorDepartmentEntity'. This method is optimized for usage with the ConstructRelationPredicateBucket method, which can take an array of these objects (this class). With
		/// this list of objects it will construct a single filter with which all related entities are fetched. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMajorDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MajorDepartmentFields.MajorDepartmentId, null, ComparisonOperator.Equal, this.MajorDepartmentId));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object for this entity which contains the predicate expressions and relation collections to create a related entity filter for
		/// entities of type 'DefaultMarkupEntity'. This method is optimized for usage with the ConstructRelationPredicateBucket method, which can take an array of these objects (this class). With
		/// this list of objects it will construct a single filter with which all related entities are fetched. Only single field keys are supported..</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefaultMarkup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only single field keys are supported
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefaultMarkupFields.DepartmentId, null, ComparisonOperator.Equal, this.DepartmentId));
			return bucket;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field gets its own empty table. The keys must match the entity's field names,
			// and duplicates would make Add throw during type initialization.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MajorDepartmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FoodStamp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TradingStamp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Wic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxA", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxB", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxC", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxE", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxF", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GeneralLedgerId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeptCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Limit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Minimum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentKeyUpcCode", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _majorDepartment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMajorDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// MajorDepartment is the FK side of the relation (true), so MajorDepartmentId can be
			// reset when resetFKFields is set. The field is cleared after the base call because
			// that call still needs the old instance to unsubscribe it.
			base.PerformDesetupSyncRelatedEntity(_majorDepartment, new PropertyChangedEventHandler(OnMajorDepartmentPropertyChanged), "MajorDepartment", DepartmentEntity.Relations.MajorDepartmentEntityUsingMajorDepartmentId, true, signalRelatedEntity, "Department", resetFKFields, new int[] { (int)DepartmentFieldIndex.MajorDepartmentId } );		
			_majorDepartment = null;
		}
		
		/// <summary> setups the sync logic for member _majorDepartment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMajorDepartment(IEntity2 relatedEntity)
		{
			// If the same instance is assigned again, the method returns early. This keeps it from
			// being unhooked and hooked again and from having its property-changed handler
			// doubled.
			if(_majorDepartment!=relatedEntity)
			{
				// The old related entity is detached and signalled before the new one is stored.
				// Without this, the old one would keep a handler pointing back at this entity.
				DesetupSyncMajorDepartment(true, true);
				_majorDepartment = (MajorDepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_majorDepartment, new PropertyChangedEventHandler(OnMajorDepartmentPropertyChanged), "MajorDepartment", DepartmentEntity.Relations.MajorDepartmentEntityUsingMajorDepartmentId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity. It will set the fields of this entity which are related to the related entity.</summary>
		private void OnMajorDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No MajorDepartment property is copied into this entity, so every change notification
			// is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Removes the sync logic for member _defaultMarkup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefaultMarkup(bool signalRelatedEntity, bool resetFKFields)
		{
			// DefaultMarkup is the PK side (false). This entity's DepartmentId is never reset
			// here, whatever the caller passes, because it is this entity's own key.
			base.PerformDesetupSyncRelatedEntity(_defaultMarkup, new PropertyChangedEventHandler(OnDefaultMarkupPropertyChanged), "DefaultMarkup", DepartmentEntity.Relations.DefaultMarkupEntityUsingDepartmentId, false, signalRelatedEntity, "Department", false, new int[] { (int)DepartmentFieldIndex.DepartmentId } );		
			_defaultMarkup = null;
		}
		
		/// <summary> setups the sync logic for member _defaultMarkup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefaultMarkup(IEntity2 relatedEntity)
		{
			// Same guard as SetupSyncMajorDepartment. Assigning the current DefaultMarkup again
			// does nothing.
			if(_defaultMarkup!=relatedEntity)
			{
				// The old DefaultMarkup is detached first so that only one markup entity is ever
				// synced with this department.
				DesetupSyncDefaultMarkup(true, true);
				_defaultMarkup = (DefaultMarkupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_defaultMarkup, new PropertyChangedEventHandler(OnDefaultMarkupPropertyChanged), "DefaultMarkup", DepartmentEntity.Relations.DefaultMarkupEntityUsingDepartmentId, false, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity. It will set the fields of this entity which are related to the related entity.</summary>
		private void OnDefaultMarkupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No DefaultMarkup property is copied into this entity, so every change notification
			// is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DepartmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist, and OnInitialized runs after the
			// members are reset, so hooks see the entity at those two points.
			OnInitializing();
			this.Fields = fields;
			// Every instance built through this path is marked new, including one built with a
			// key, until it is fetched or saved.
			this.IsNew = true;

			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		/// <summary>Initializes the collections members of this entity class. </summary>
		protected virtual void InitClassMembers()
		{
			// All relation members start null and are created lazily by their getters. An entity
			// that is never touched serializes and deep-fetches nothing.
			_batchItem = null;
			_product = null;
			_batchCollectionViaBatchItem = null;
			_batchReasonCodeMasterCollectionViaBatchItem = null;
			_brandCollectionViaProduct = null;
			_productCollectionViaBatchItem = null;
			_productStatusCollectionViaProduct = null;
			_productTypeCollectionViaProduct = null;
			_majorDepartment = null;
			_defaultMarkup = null;
			// Dependency injection runs after the members are cleared, so injected values are not
			// wiped by the resets above.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		
		/// <summary>Creates a new IEntityFields2 collection. Using this method a driver (for Datasets) can create an EntityFields object and passed it to this class's constructor.</summary>
		/// <returns>IEntityFields2 with the fields of this entity and the fields of all the EntityUse / Prefetch paths which could be used with this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.DepartmentEntity);
		}
		
		/// <summary>Creates a new TypeDefaultValue object which will be assigned to this entity.</summary>
		/// <returns>ITypeDefaultValue to use in this Entity</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates a new instance of the EntityFactory related to this entity</summary>
		/// <returns>Requested EntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory));
		}

		/// <summary> Adds the member collections to the collection queue (used for deep saving)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToSaveQueueStartEarly
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here, the dequeue order in GetFromMemberEntityCollectionsQueue and
			// the order in CreateMemberEntityCollectionsQueue must stay identical. Base
			// collections come first in all three, and null entries are enqueued as well to keep
			// the slots aligned.
			collectionsQueue.Enqueue(_batchItem);
			collectionsQueue.Enqueue(_product);
			collectionsQueue.Enqueue(_batchCollectionViaBatchItem);
			collectionsQueue.Enqueue(_batchReasonCodeMasterCollectionViaBatchItem);
			collectionsQueue.Enqueue(_brandCollectionViaProduct);
			collectionsQueue.Enqueue(_productCollectionViaBatchItem);
			collectionsQueue.Enqueue(_productStatusCollectionViaProduct);
			collectionsQueue.Enqueue(_productTypeCollectionViaProduct);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToSaveQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Gets the member collections from the collection queue (used for deep saving)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromSaveQueueStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the enqueue order above. Swapping two lines assigns a collection
			// to the wrong field or throws an InvalidCastException.
			_batchItem = (EntityCollection<BatchItemEntity>)collectionsQueue.Dequeue();
			_product = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_batchCollectionViaBatchItem = (EntityCollection<BatchEntity>)collectionsQueue.Dequeue();
			_batchReasonCodeMasterCollectionViaBatchItem = (EntityCollection<BatchReasonCodeMasterEntity>)collectionsQueue.Dequeue();
			_brandCollectionViaProduct = (EntityCollection<BrandEntity>)collectionsQueue.Dequeue();
			_productCollectionViaBatchItem = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_productStatusCollectionViaProduct = (EntityCollection<ProductStatusEntity>)collectionsQueue.Dequeue();
			_productTypeCollectionViaProduct = (EntityCollection<ProductTypeEntity>)collectionsQueue.Dequeue();
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromSaveQueueEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Determines whether there are populated member collections (used for deep fetch)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one created earlier by a
			// getter.
			if(_batchItem != null)
				return true;
			if(_product != null)
				return true;
			if(_batchCollectionViaBatchItem != null)
				return true;
			if(_batchReasonCodeMasterCollectionViaBatchItem != null)
				return true;
			if(_brandCollectionViaProduct != null)
				return true;
			if(_productCollectionViaBatchItem != null)
				return true;
			if(_productStatusCollectionViaProduct != null)
				return true;
			if(_productTypeCollectionViaProduct != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue (used for deep fetch)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection consumes one bool from requiredQueue, in the same order as the
			// fields. A false value leaves its slot null instead of creating an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchReasonCodeMasterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BrandEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BrandEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductTypeEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary containing all FK fields (key) and the value which is pointed to by the field (value, can be NULL) this entity instance
		/// This instance is also referred to by the entities the values in the dictionary point to, in one-to-one relations (1:1). This dictionary is used while saving an entity, to synchronize
		/// the in-memory state of an entity with the state in the persistent storage.</summary>
		/// <returns>Dictionary with per FK field the entity it references and the value of the field.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Every relation is listed, including null ones, so callers can tell a relation that
			// is unset from one that is missing.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MajorDepartment", _majorDepartment);
			toReturn.Add("BatchItem", _batchItem);
			toReturn.Add("Product", _product);
			toReturn.Add("BatchCollectionViaBatchItem", _batchCollectionViaBatchItem);
			toReturn.Add("BatchReasonCodeMasterCollectionViaBatchItem", _batchReasonCodeMasterCollectionViaBatchItem);
			toReturn.Add("BrandCollectionViaProduct", _brandCollectionViaProduct);
			toReturn.Add("ProductCollectionViaBatchItem", _productCollectionViaBatchItem);
			toReturn.Add("ProductStatusCollectionViaProduct", _productStatusCollectionViaProduct);
			toReturn.Add("ProductTypeCollectionViaProduct", _productTypeCollectionViaProduct);
			toReturn.Add("DefaultMarkup", _defaultMarkup);
			return toReturn;
		}

		/// <summary> Adds this entity's internals to the active context, including all the child elements in the object graph.</summary>
		protected override void AddInternalsToContext() 
		{
			// Context is pushed only to members that already exist. Collections created later by
			// the lazy getters do not get it from this method.
			if(_batchItem != null)
				_batchItem.ActiveContext = base.ActiveContext;
			if(_product != null)
				_product.ActiveContext = base.ActiveContext;
			if(_batchCollectionViaBatchItem != null)
				_batchCollectionViaBatchItem.ActiveContext = base.ActiveContext;
			if(_batchReasonCodeMasterCollectionViaBatchItem != null)
				_batchReasonCodeMasterCollectionViaBatchItem.ActiveContext = base.ActiveContext;
			if(_brandCollectionViaProduct != null)
				_brandCollectionViaProduct.ActiveContext = base.ActiveContext;
			if(_productCollectionViaBatchItem != null)
				_productCollectionViaBatchItem.ActiveContext = base.ActiveContext;
			if(_productStatusCollectionViaProduct != null)
				_productStatusCollectionViaProduct.ActiveContext = base.ActiveContext;
			if(_productTypeCollectionViaProduct != null)
				_productTypeCollectionViaProduct.ActiveContext = base.ActiveContext;
			if(_majorDepartment != null)
				_majorDepartment.ActiveContext = base.ActiveContext;
			if(_defaultMarkup != null)
				_defaultMarkup.ActiveContext = base.ActiveContext;
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DepartmentRelations Relations
		{
			// A new relations object is built on every access. Because of this, the SetAliases
			// calls in the prefetch getters change only their own relation instance and never a
			// shared one.
			get { return new DepartmentRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BatchItem' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBatchItem
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory))),
					DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity, 0, null, null, null, null, "BatchItem", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))),
					DepartmentEntity.Relations.ProductEntityUsingDepartmentId, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Batch' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBatchCollectionViaBatchItem
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId;
				// The relation passed to the element gets "BatchItem_" as its end alias so that it
				// lines up with the intermediate join below. The start alias is left empty.
				relation.SetAliases(string.Empty, "BatchItem_");
				// The relation is fetched again here as a separate instance, so its aliases come
				// only from this Add.
				intermediateRelations.Add(DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId, "DepartmentEntity__", "BatchItem_", JoinHint.None);
				// The far end has an empty alias, so the target batch fields are not aliased in
				// the join.
				intermediateRelations.Add(BatchItemEntity.Relations.BatchEntityUsingBatchIdStoreId, "BatchItem_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchEntityFactory))), relation, 
					(int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, 0, null, null, intermediateRelations, null, "BatchCollectionViaBatchItem", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BatchReasonCodeMaster' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBatchReasonCodeMasterCollectionViaBatchItem
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId;
				// Same aliasing scheme as the batch path, ending at the reason code master through
				// BatchItem.
				relation.SetAliases(string.Empty, "BatchItem_");
				intermediateRelations.Add(DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId, "DepartmentEntity__", "BatchItem_", JoinHint.None);
				intermediateRelations.Add(BatchItemEntity.Relations.BatchReasonCodeMasterEntityUsingReasonCode, "BatchItem_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchReasonCodeMasterEntityFactory))), relation, 
					(int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity, 0, null, null, intermediateRelations, null, "BatchReasonCodeMasterCollectionViaBatchItem", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Brand' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBrandCollectionViaProduct
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = DepartmentEntity.Relations.ProductEntityUsingDepartmentId;
				// Here the join runs through Product, so the alias is "Product_".
				relation.SetAliases(string.Empty, "Product_");
				intermediateRelations.Add(DepartmentEntity.Relations.ProductEntityUsingDepartmentId, "DepartmentEntity__", "Product_", JoinHint.None);
				intermediateRelations.Add(ProductEntity.Relations.BrandEntityUsingBrandId, "Product_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<BrandEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BrandEntityFactory))), relation, 
					(int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.BrandEntity, 0, null, null, intermediateRelations, null, "BrandCollectionViaProduct", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaBatchItem
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId;
				// The target is again ProductEntity, reached this time through BatchItem. It is
				// kept separate from the direct Product collection.
				relation.SetAliases(string.Empty, "BatchItem_");
				intermediateRelations.Add(DepartmentEntity.Relations.BatchItemEntityUsingDepartmentId, "DepartmentEntity__", "BatchItem_", JoinHint.None);
				intermediateRelations.Add(BatchItemEntity.Relations.ProductEntityUsingUpc, "BatchItem_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), relation, 
					(int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, intermediateRelations, null, "ProductCollectionViaBatchItem", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductStatus' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductStatusCollectionViaProduct
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = DepartmentEntity.Relations.ProductEntityUsingDepartmentId;
				relation.SetAliases(string.Empty, "Product_");
				intermediateRelations.Add(DepartmentEntity.Relations.ProductEntityUsingDepartmentId, "DepartmentEntity__", "Product_", JoinHint.None);
				intermediateRelations.Add(ProductEntity.Relations.ProductStatusEntityUsingProductStatus, "Product_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProductStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductStatusEntityFactory))), relation, 
					(int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.ProductStatusEntity, 0, null, null, intermediateRelations, null, "ProductStatusCollectionViaProduct", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductType' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductTypeCollectionViaProduct
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = DepartmentEntity.Relations.ProductEntityUsingDepartmentId;
				relation.SetAliases(string.Empty, "Product_");
				intermediateRelations.Add(DepartmentEntity.Relations.ProductEntityUsingDepartmentId, "DepartmentEntity__", "Product_", JoinHint.None);
				intermediateRelations.Add(ProductEntity.Relations.ProductTypeEntityUsingProductType, "Product_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory))), relation, 
					(int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.ProductTypeEntity, 0, null, null, intermediateRelations, null, "ProductTypeCollectionViaProduct", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MajorDepartment' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMajorDepartment
		{
			get
			{
				// A non-generic collection is used for the single-entity m:1 path. The result is
				// assigned to MajorDepartment rather than added to a list.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MajorDepartmentEntityFactory))),
					DepartmentEntity.Relations.MajorDepartmentEntityUsingMajorDepartmentId, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.MajorDepartmentEntity, 0, null, null, null, null, "MajorDepartment", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefaultMarkup' 
		/// for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDefaultMarkup
		{
			get
			{
				// The 1:1 path to DefaultMarkup joins on DepartmentId on both sides.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefaultMarkupEntityFactory))),
					DepartmentEntity.Relations.DefaultMarkupEntityUsingDepartmentId, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, (int)CydeRex.Shared.Dal.EntityType.DefaultMarkupEntity, 0, null, null, null, null, "DefaultMarkup", RelationType.OneToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// The instance property returns the same static table as CustomProperties, so it is
			// shared by every instance.
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This is the same static per-field table for every instance. Editing it changes all
			// of them.
			get { return FieldsCustomProperties;}
		}

		/// <summary> The DepartmentId property of the Entity Department<br/><br/></summary>
		public virtual System.Int16 DepartmentId
		{
			// DepartmentId is Int16, so the valid range is -32768 to 32767.
			get { return (System.Int16)GetValue((int)DepartmentFieldIndex.DepartmentId, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepartmentId, value); }
		}

		/// <summary> The DepartmentName property of the Entity Department<br/><br/></summary>
		public virtual System.String DepartmentName
		{
			get { return (System.String)GetValue((int)DepartmentFieldIndex.DepartmentName, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepartmentName, value); }
		}

		/// <summary> The MajorDepartmentId property of the Entity Department<br/><br/></summary>
		public virtual System.Int16 MajorDepartmentId
		{
			// MajorDepartmentId has the same Int16 range as DepartmentId, and changing it detaches
			// the MajorDepartment object.
			get { return (System.Int16)GetValue((int)DepartmentFieldIndex.MajorDepartmentId, true); }
			set	{ SetValue((int)DepartmentFieldIndex.MajorDepartmentId, value); }
		}

		/// <summary> The FoodStamp property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean FoodStamp
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.FoodStamp, true); }
			set	{ SetValue((int)DepartmentFieldIndex.FoodStamp, value); }
		}

		/// <summary> The TradingStamp property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean TradingStamp
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.TradingStamp, true); }
			set	{ SetValue((int)DepartmentFieldIndex.TradingStamp, value); }
		}

		/// <summary> The Wic property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean Wic
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.Wic, true); }
			set	{ SetValue((int)DepartmentFieldIndex.Wic, value); }
		}

		/// <summary> The TaxA property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean TaxA
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.TaxA, true); }
			set	{ SetValue((int)DepartmentFieldIndex.TaxA, value); }
		}

		/// <summary> The TaxB property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean TaxB
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.TaxB, true); }
			set	{ SetValue((int)DepartmentFieldIndex.TaxB, value); }
		}

		/// <summary> The TaxC property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean TaxC
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.TaxC, true); }
			set	{ SetValue((int)DepartmentFieldIndex.TaxC, value); }
		}

		/// <summary> The TaxD property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean TaxD
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.TaxD, true); }
			set	{ SetValue((int)DepartmentFieldIndex.TaxD, value); }
		}

		/// <summary> The TaxE property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean TaxE
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.TaxE, true); }
			set	{ SetValue((int)DepartmentFieldIndex.TaxE, value); }
		}

		/// <summary> The TaxF property of the Entity Department<br/><br/></summary>
		public virtual System.Boolean TaxF
		{
			get { return (System.Boolean)GetValue((int)DepartmentFieldIndex.TaxF, true); }
			set	{ SetValue((int)DepartmentFieldIndex.TaxF, value); }
		}

		/// <summary> The GeneralLedgerId property of the Entity Department<br/><br/></summary>
		public virtual System.String GeneralLedgerId
		{
			get { return (System.String)GetValue((int)DepartmentFieldIndex.GeneralLedgerId, true); }
			set	{ SetValue((int)DepartmentFieldIndex.GeneralLedgerId, value); }
		}

		/// <summary> The TaxId property of the Entity Department<br/><br/></summary>
		public virtual System.Byte TaxId
		{
			// TaxId is a byte, so only 0 to 255 can be stored.
			get { return (System.Byte)GetValue((int)DepartmentFieldIndex.TaxId, true); }
			set	{ SetValue((int)DepartmentFieldIndex.TaxId, value); }
		}

		/// <summary> The DeptCode property of the Entity Department<br/><br/></summary>
		public virtual System.String DeptCode
		{
			get { return (System.String)GetValue((int)DepartmentFieldIndex.DeptCode, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DeptCode, value); }
		}

		/// <summary> The Limit property of the Entity Department<br/><br/></summary>
		public virtual System.Decimal Limit
		{
			get { return (System.Decimal)GetValue((int)DepartmentFieldIndex.Limit, true); }
			set	{ SetValue((int)DepartmentFieldIndex.Limit, value); }
		}

		/// <summary> The Minimum property of the Entity Department<br/><br/></summary>
		public virtual System.Decimal Minimum
		{
			get { return (System.Decimal)GetValue((int)DepartmentFieldIndex.Minimum, true); }
			set	{ SetValue((int)DepartmentFieldIndex.Minimum, value); }
		}

		/// <summary> The DepartmentKeyUpcCode property of the Entity Department<br/><br/></summary>
		public virtual System.String DepartmentKeyUpcCode
		{
			get { return (System.String)GetValue((int)DepartmentFieldIndex.DepartmentKeyUpcCode, true); }
			set	{ SetValue((int)DepartmentFieldIndex.DepartmentKeyUpcCode, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BatchItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BatchItemEntity))]
		public virtual EntityCollection<BatchItemEntity> BatchItem
		{
			get
			{
				// Created on first read and bound to this entity as "Department", so that
				// additions set the child's back reference.
				if(_batchItem==null)
				{
					_batchItem = new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory)));
					_batchItem.SetContainingEntityInfo(this, "Department");
				}
				return _batchItem;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> Product
		{
			get
			{
				if(_product==null)
				{
					_product = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_product.SetContainingEntityInfo(this, "Department");
				}
				return _product;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BatchEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(BatchEntity))]
		public virtual EntityCollection<BatchEntity> BatchCollectionViaBatchItem
		{
			get
			{
				// Created read-only on first read. Only SetRelatedEntityProperty lifts the flag to
				// fill it.
				if(_batchCollectionViaBatchItem==null)
				{
					_batchCollectionViaBatchItem = new EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchEntityFactory)));
					_batchCollectionViaBatchItem.IsReadOnly=true;
				}
				return _batchCollectionViaBatchItem;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BatchReasonCodeMasterEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(BatchReasonCodeMasterEntity))]
		public virtual EntityCollection<BatchReasonCodeMasterEntity> BatchReasonCodeMasterCollectionViaBatchItem
		{
			get
			{
				if(_batchReasonCodeMasterCollectionViaBatchItem==null)
				{
					_batchReasonCodeMasterCollectionViaBatchItem = new EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchReasonCodeMasterEntityFactory)));
					_batchReasonCodeMasterCollectionViaBatchItem.IsReadOnly=true;
				}
				return _batchReasonCodeMasterCollectionViaBatchItem;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BrandEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(BrandEntity))]
		public virtual EntityCollection<BrandEntity> BrandCollectionViaProduct
		{
			get
			{
				if(_brandCollectionViaProduct==null)
				{
					_brandCollectionViaProduct = new EntityCollection<BrandEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BrandEntityFactory)));
					_brandCollectionViaProduct.IsReadOnly=true;
				}
				return _brandCollectionViaProduct;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaBatchItem
		{
			get
			{
				if(_productCollectionViaBatchItem==null)
				{
					_productCollectionViaBatchItem = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaBatchItem.IsReadOnly=true;
				}
				return _productCollectionViaBatchItem;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductStatusEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductStatusEntity))]
		public virtual EntityCollection<ProductStatusEntity> ProductStatusCollectionViaProduct
		{
			get
			{
				if(_productStatusCollectionViaProduct==null)
				{
					_productStatusCollectionViaProduct = new EntityCollection<ProductStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductStatusEntityFactory)));
					_productStatusCollectionViaProduct.IsReadOnly=true;
				}
				return _productStatusCollectionViaProduct;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductTypeEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductTypeEntity))]
		public virtual EntityCollection<ProductTypeEntity> ProductTypeCollectionViaProduct
		{
			get
			{
				if(_productTypeCollectionViaProduct==null)
				{
					_productTypeCollectionViaProduct = new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory)));
					_productTypeCollectionViaProduct.IsReadOnly=true;
				}
				return _productTypeCollectionViaProduct;
			}
		}

		/// <summary> Gets / sets related entity of type 'MajorDepartmentEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual MajorDepartmentEntity MajorDepartment
		{
			get
			{
				return _majorDepartment;
			}
			set
			{
				// While deserializing, the graph is being rebuilt, so the sync is set up directly
				// and no round trip goes through the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncMajorDepartment(value);
				}
				else
				{
					// Outside deserialization this setter never assigns _majorDepartment itself.
					// The change reaches this entity only when the related side calls back
					// SetRelatedEntity or UnsetRelatedEntity.
					if(value==null)
					{
						// Assigning null when no major department is set does nothing.
						if(_majorDepartment != null)
						{
							_majorDepartment.UnsetRelatedEntity(this, "Department");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Department");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DefaultMarkupEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual DefaultMarkupEntity DefaultMarkup
		{
			get
			{
				return _defaultMarkup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefaultMarkup(value);
				}
				else
				{
					if(value==null)
					{
						if(_defaultMarkup != null)
						{
							// The reference is captured first, because DesetupSyncDefaultMarkup
							// sets _defaultMarkup to null before the unset notification is raised.
							IEntity2 relatedEntity = _defaultMarkup;
							DesetupSyncDefaultMarkup(true, true);
							OnRelatedEntityUnset(relatedEntity, "DefaultMarkup");
						}
					}
					else
					{
						IEntity2 relatedEntity = value;
						// The markup is told about this department before the local sync is set
						// up. The notification is raised last, so listeners see the finished
						// state.
						relatedEntity.SetRelatedEntity(this, "Department");
						SetupSyncDefaultMarkup(relatedEntity);
						OnRelatedEntitySet(relatedEntity, "DefaultMarkup");
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity; }
		}
		#endregion
	}
}
