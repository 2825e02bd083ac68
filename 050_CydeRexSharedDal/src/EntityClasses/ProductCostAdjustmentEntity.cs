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
	/// <summary>Entity class which represents the entity 'ProductCostAdjustment'.<br/><br/></summary>
	[Serializable]
	public class ProductCostAdjustmentEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private ProductEntity _product;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ProductCostAdjustmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductCostAdjustmentEntity():base("ProductCostAdjustmentEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductCostAdjustmentEntity(IEntityFields2 fields):base("ProductCostAdjustmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductCostAdjustmentEntity</param>
		public ProductCostAdjustmentEntity(IValidator validator):base("ProductCostAdjustmentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="rowId">PK value for ProductCostAdjustment which data should be fetched into this ProductCostAdjustment object</param>
		public ProductCostAdjustmentEntity(System.Int32 rowId):base("ProductCostAdjustmentEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.RowId = rowId;
		}

		/// <summary> CTor</summary>
		/// <param name="rowId">PK value for ProductCostAdjustment which data should be fetched into this ProductCostAdjustment object</param>
		/// <param name="validator">The custom validator object for this ProductCostAdjustmentEntity</param>
		public ProductCostAdjustmentEntity(System.Int32 rowId, IValidator validator):base("ProductCostAdjustmentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.RowId = rowId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductCostAdjustmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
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
			switch((ProductCostAdjustmentFieldIndex)fieldIndex)
			{
				case ProductCostAdjustmentFieldIndex.Upc:
					DesetupSyncProduct(true, false);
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
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: Upc, GroupCode .</summary>
		/// <returns>the filter on the fields of the unique constraint, with their current values</returns>
		public IPredicateExpression ConstructFilterForUCUpcGroupCode()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)ProductCostAdjustmentFieldIndex.Upc], null, ComparisonOperator.Equal));
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)ProductCostAdjustmentFieldIndex.GroupCode], null, ComparisonOperator.Equal));
			return filter;
		}

		/// <summary>Check if value is null for specified field</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestOriginalFieldValueForNull(ProductCostAdjustmentFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check if the current field value is null (only for row fetched entities which have posssibly a null value in the db)</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestCurrentFieldValueForNull(ProductCostAdjustmentFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all RelationDescriptor implementations for this entity. (to which entities does it hold an FK to)</summary>
		/// <returns>list with IRelationDescriptor objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProductCostAdjustmentRelations().GetAllRelations();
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
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ProductCostAdjustmentEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue for this entity type. Required by the entity base class.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for this entity type. Required by the entity base class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductCostAdjustmentEntityFactory));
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
			toReturn.Add("Product", _product);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_product!=null)
			{
				_product.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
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
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Amount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InflationFactor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CostAdjustmentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChangeDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", ProductCostAdjustmentEntity.Relations.ProductEntityUsingUpc, true, signalRelatedEntity, "ProductCostAdjustment", resetFKFields, new int[] { (int)ProductCostAdjustmentFieldIndex.Upc } );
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
				this.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", ProductCostAdjustmentEntity.Relations.ProductEntityUsingUpc, true, new string[] { } );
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
		/// <param name="validator">The validator object for this ProductCostAdjustmentEntity</param>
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
		public  static ProductCostAdjustmentRelations Relations
		{
			get	{ return new ProductCostAdjustmentRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), ProductCostAdjustmentEntity.Relations.ProductEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.ProductCostAdjustmentEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProductCostAdjustmentEntity.CustomProperties;}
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
			get { return ProductCostAdjustmentEntity.FieldsCustomProperties;}
		}

		/// <summary> The RowId property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."RowId"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 RowId
		{
			get { return (System.Int32)GetValue((int)ProductCostAdjustmentFieldIndex.RowId, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.RowId, value); }
		}

		/// <summary> The Upc property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."Upc"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Char, 0, 0, 13<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)ProductCostAdjustmentFieldIndex.Upc, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.Upc, value); }
		}

		/// <summary> The StartDate property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."StartDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime StartDate
		{
			get { return (System.DateTime)GetValue((int)ProductCostAdjustmentFieldIndex.StartDate, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.StartDate, value); }
		}

		/// <summary> The EndDate property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."EndDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EndDate
		{
			get { return (System.DateTime)GetValue((int)ProductCostAdjustmentFieldIndex.EndDate, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.EndDate, value); }
		}

		/// <summary> The Amount property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."Amount"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Decimal, 18, 2, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal Amount
		{
			get { return (System.Decimal)GetValue((int)ProductCostAdjustmentFieldIndex.Amount, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.Amount, value); }
		}

		/// <summary> The InflationFactor property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."InflationFactor"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Decimal, 18, 2, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal InflationFactor
		{
			get { return (System.Decimal)GetValue((int)ProductCostAdjustmentFieldIndex.InflationFactor, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.InflationFactor, value); }
		}

		/// <summary> The CostAdjustmentType property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."CostAdjustmentType"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.VarChar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CostAdjustmentType
		{
			get { return (System.String)GetValue((int)ProductCostAdjustmentFieldIndex.CostAdjustmentType, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.CostAdjustmentType, value); }
		}

		/// <summary> The GroupCode property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."GroupCode"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Int32 GroupCode
		{
			get { return (System.Int32)GetValue((int)ProductCostAdjustmentFieldIndex.GroupCode, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.GroupCode, value); }
		}

		/// <summary> The CreateDateTime property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."CreateDateTime"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreateDateTime
		{
			get { return (System.DateTime)GetValue((int)ProductCostAdjustmentFieldIndex.CreateDateTime, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.CreateDateTime, value); }
		}

		/// <summary> The ChangeDateTime property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."ChangeDateTime"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime ChangeDateTime
		{
			get { return (System.DateTime)GetValue((int)ProductCostAdjustmentFieldIndex.ChangeDateTime, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.ChangeDateTime, value); }
		}

		/// <summary> The BatchId property of the Entity ProductCostAdjustment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductCostAdjustment"."BatchId"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Int32 BatchId
		{
			get { return (System.Int32)GetValue((int)ProductCostAdjustmentFieldIndex.BatchId, true); }
			set	{ SetValue((int)ProductCostAdjustmentFieldIndex.BatchId, value); }
		}

		/// <summary> Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Represents the navigator which is mapped onto the association 'ProductCostAdjustment.Product - Product.ProductCostAdjustment (m:1)'</summary>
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
							_product.UnsetRelatedEntity(this, "ProductCostAdjustment");
						}
					}
					else
					{
						if(_product!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "ProductCostAdjustment");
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
			get { return (int)CydeRex.Shared.Dal.EntityType.ProductCostAdjustmentEntity;}
		}

		#endregion

		#region ProductCostAdjustmentEntity.MemberNames
		/// <summary>Definition for MemberNames for use with Entity classes, exposes all field names and other used members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
		}
		#endregion
	}
}
