using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AllowanceBatchDetail'.<br/><br/></summary>
	[Serializable]
	public class AllowanceBatchDetailEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private AllowanceBatchHeaderEntity _allowanceBatchHeader;
		private ProductEntity _product;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static AllowanceBatchDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public AllowanceBatchDetailEntity():base("AllowanceBatchDetailEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AllowanceBatchDetailEntity(IEntityFields2 fields):base("AllowanceBatchDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AllowanceBatchDetailEntity</param>
		public AllowanceBatchDetailEntity(IValidator validator):base("AllowanceBatchDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="upc">PK value for AllowanceBatchDetail which data should be fetched into this AllowanceBatchDetail object</param>
		/// <param name="batchId">PK value for AllowanceBatchDetail which data should be fetched into this AllowanceBatchDetail object</param>
		public AllowanceBatchDetailEntity(System.String upc, System.Int32 batchId):base("AllowanceBatchDetailEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.Upc = upc;
			this.BatchId = batchId;
		}

		/// <summary> CTor</summary>
		/// <param name="upc">PK value for AllowanceBatchDetail which data should be fetched into this AllowanceBatchDetail object</param>
		/// <param name="batchId">PK value for AllowanceBatchDetail which data should be fetched into this AllowanceBatchDetail object</param>
		/// <param name="validator">The custom validator object for this AllowanceBatchDetailEntity</param>
		public AllowanceBatchDetailEntity(System.String upc, System.Int32 batchId, IValidator validator):base("AllowanceBatchDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Upc = upc;
			this.BatchId = batchId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AllowanceBatchDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_allowanceBatchHeader = (AllowanceBatchHeaderEntity)info.GetValue("_allowanceBatchHeader", typeof(AllowanceBatchHeaderEntity));
				if(_allowanceBatchHeader!=null)
				{
					_allowanceBatchHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				if(_product!=null)
				{
					_product.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. Is called from within a synchronized section and after the FK field is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((AllowanceBatchDetailFieldIndex)fieldIndex)
			{
				case AllowanceBatchDetailFieldIndex.Upc:
					DesetupSyncProduct(true, false);
					break;
				case AllowanceBatchDetailFieldIndex.BatchId:
					DesetupSyncAllowanceBatchHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "AllowanceBatchHeader":
					this.AllowanceBatchHeader = (AllowanceBatchHeaderEntity)entity;
					break;
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AllowanceBatchHeader":
					SetupSyncAllowanceBatchHeader(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Product":
					SetupSyncProduct(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AllowanceBatchHeader":
					DesetupSyncAllowanceBatchHeader(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Product":
					DesetupSyncProduct(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity (so entities which reference this entity using a FK).</summary>
		/// <returns>List with entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities this entity depends on (so entities this entity points to using a FK).</summary>
		/// <returns>List with entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_allowanceBatchHeader!=null)
			{
				toReturn.Add(_allowanceBatchHeader);
			}
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			return toReturn;
		}

		/// <summary>Gets the list of all entity collections stored as member variables in this entity. (list of 1:n relationships)</summary>
		/// <returns>List with entity collections this entity has references to.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_allowanceBatchHeader", (!this.MarkedForDeletion?_allowanceBatchHeader:null));
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Check if value is null for specified field</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestOriginalFieldValueForNull(AllowanceBatchDetailFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check if the current field value is null (only for row fetched entities which have posssibly a null value in the db)</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestCurrentFieldValueForNull(AllowanceBatchDetailFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all RelationDescriptor implementations for this entity. (to which entities does it hold an FK to)</summary>
		/// <returns>list with IRelationDescriptor objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new AllowanceBatchDetailRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type AllowanceBatchHeader</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAllowanceBatchHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AllowanceBatchHeaderFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));
			return bucket;
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type Product</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which represents the entityfields for this entity.</summary>
		/// <returns>A hierarchy of fields</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.AllowanceBatchDetailEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue for this entity type. Required by the entity base class.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for this entity type. Required by the entity base class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AllowanceBatchHeader", _allowanceBatchHeader);
			toReturn.Add("Product", _product);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_allowanceBatchHeader!=null)
			{
				_allowanceBatchHeader.ActiveContext = this.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_allowanceBatchHeader = null;
			_product = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowanceThreshold", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowanceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowanceAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowancePercent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CommonDealType", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _allowanceBatchHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAllowanceBatchHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _allowanceBatchHeader, new PropertyChangedEventHandler( OnAllowanceBatchHeaderPropertyChanged ), "AllowanceBatchHeader", AllowanceBatchDetailEntity.Relations.AllowanceBatchHeaderEntityUsingBatchId, true, signalRelatedEntity, "AllowanceBatchDetail", resetFKFields, new int[] { (int)AllowanceBatchDetailFieldIndex.BatchId } );
			_allowanceBatchHeader = null;
		}

		/// <summary> setups the sync logic for member _allowanceBatchHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAllowanceBatchHeader(IEntity2 relatedEntity)
		{
			if(_allowanceBatchHeader!=relatedEntity)
			{
				DesetupSyncAllowanceBatchHeader(true, true);
				_allowanceBatchHeader = (AllowanceBatchHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _allowanceBatchHeader, new PropertyChangedEventHandler( OnAllowanceBatchHeaderPropertyChanged ), "AllowanceBatchHeader", AllowanceBatchDetailEntity.Relations.AllowanceBatchHeaderEntityUsingBatchId, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAllowanceBatchHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", AllowanceBatchDetailEntity.Relations.ProductEntityUsingUpc, true, signalRelatedEntity, "AllowanceBatchDetail", resetFKFields, new int[] { (int)AllowanceBatchDetailFieldIndex.Upc } );
			_product = null;
		}

		/// <summary> setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			if(_product!=relatedEntity)
			{
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", AllowanceBatchDetailEntity.Relations.ProductEntityUsingUpc, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnProductPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AllowanceBatchDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static AllowanceBatchDetailRelations Relations
		{
			get	{ return new AllowanceBatchDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AllowanceBatchHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAllowanceBatchHeader
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchHeaderEntityFactory))), AllowanceBatchDetailEntity.Relations.AllowanceBatchHeaderEntityUsingBatchId, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchDetailEntity, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchHeaderEntity, 0, null, null, null, null, "AllowanceBatchHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), AllowanceBatchDetailEntity.Relations.ProductEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchDetailEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AllowanceBatchDetailEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AllowanceBatchDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The Upc property of the Entity AllowanceBatchDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AllowanceBatchDetail"."UPC"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)3, 0, 0, 13<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)AllowanceBatchDetailFieldIndex.Upc, true); }
			set	{ SetValue((int)AllowanceBatchDetailFieldIndex.Upc, value); }
		}

		/// <summary> The BatchId property of the Entity AllowanceBatchDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AllowanceBatchDetail"."BatchId"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)8, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 BatchId
		{
			get { return (System.Int32)GetValue((int)AllowanceBatchDetailFieldIndex.BatchId, true); }
			set	{ SetValue((int)AllowanceBatchDetailFieldIndex.BatchId, value); }
		}

		/// <summary> The StoreId property of the Entity AllowanceBatchDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AllowanceBatchDetail"."StoreId"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)16, 5, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)AllowanceBatchDetailFieldIndex.StoreId, true); }
			set	{ SetValue((int)AllowanceBatchDetailFieldIndex.StoreId, value); }
		}

		/// <summary> The AllowanceThreshold property of the Entity AllowanceBatchDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AllowanceBatchDetail"."AllowanceThreshold"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)8, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Int32 AllowanceThreshold
		{
			get { return (System.Int32)GetValue((int)AllowanceBatchDetailFieldIndex.AllowanceThreshold, true); }
			set	{ SetValue((int)AllowanceBatchDetailFieldIndex.AllowanceThreshold, value); }
		}

		/// <summary> The AllowanceType property of the Entity AllowanceBatchDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AllowanceBatchDetail"."AllowanceType"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)3, 0, 0, 1<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AllowanceType
		{
			get { return (System.String)GetValue((int)AllowanceBatchDetailFieldIndex.AllowanceType, true); }
			set	{ SetValue((int)AllowanceBatchDetailFieldIndex.AllowanceType, value); }
		}

		/// <summary> The AllowanceAmount property of the Entity AllowanceBatchDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AllowanceBatchDetail"."AllowanceAmount"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)17, 10, 4, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Decimal AllowanceAmount
		{
			get { return (System.Decimal)GetValue((int)AllowanceBatchDetailFieldIndex.AllowanceAmount, true); }
			set	{ SetValue((int)AllowanceBatchDetailFieldIndex.AllowanceAmount, value); }
		}

		/// <summary> The AllowancePercent property of the Entity AllowanceBatchDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AllowanceBatchDetail"."AllowancePercent"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)5, 5, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Decimal AllowancePercent
		{
			get { return (System.Decimal)GetValue((int)AllowanceBatchDetailFieldIndex.AllowancePercent, true); }
			set	{ SetValue((int)AllowanceBatchDetailFieldIndex.AllowancePercent, value); }
		}

		/// <summary> The CommonDealType property of the Entity AllowanceBatchDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AllowanceBatchDetail"."CommonDealType"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)5, 13, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Decimal CommonDealType
		{
			get { return (System.Decimal)GetValue((int)AllowanceBatchDetailFieldIndex.CommonDealType, true); }
			set	{ SetValue((int)AllowanceBatchDetailFieldIndex.CommonDealType, value); }
		}

		/// <summary> Gets / sets related entity of type 'AllowanceBatchHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Represents the navigator which is mapped onto the association 'AllowanceBatchDetail.AllowanceBatchHeader - AllowanceBatchHeader.AllowanceBatchDetail (m:1)'</summary>
		[Browsable(false)]
		public virtual AllowanceBatchHeaderEntity AllowanceBatchHeader
		{
			get { return _allowanceBatchHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAllowanceBatchHeader(value);
				}
				else
				{
					if(value==null)
					{
						if(_allowanceBatchHeader != null)
						{
							_allowanceBatchHeader.UnsetRelatedEntity(this, "AllowanceBatchDetail");
						}
					}
					else
					{
						if(_allowanceBatchHeader!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "AllowanceBatchDetail");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Represents the navigator which is mapped onto the association 'AllowanceBatchDetail.Product - Product.AllowanceBatchDetail (m:1)'</summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get { return _product; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					if(value==null)
					{
						if(_product != null)
						{
							_product.UnsetRelatedEntity(this, "AllowanceBatchDetail");
						}
					}
					else
					{
						if(_product!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "AllowanceBatchDetail");
						}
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
			get { return (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchDetailEntity;}
		}

		#endregion

		#region AllowanceBatchDetailEntity.MemberNames
		/// <summary>Definition for MemberNames for use with Entity classes, exposes all field names and other used members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AllowanceBatchHeader</summary>
			public static readonly string AllowanceBatchHeader = "AllowanceBatchHeader";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
		}
		#endregion
	}
}
