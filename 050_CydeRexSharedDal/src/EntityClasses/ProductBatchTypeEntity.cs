using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;

using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;


namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductBatchType'.<br/><br/></summary>
	[Serializable]
	public class ProductBatchTypeEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ProductBatchHeaderEntity>	_productBatchHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used. </summary>
		static ProductBatchTypeEntity()
		{
			// Runs once per AppDomain before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductBatchTypeEntity()
			: base("ProductBatchTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set on this entity.</param>
		public ProductBatchTypeEntity(IEntityFields2 fields)
			: base("ProductBatchTypeEntity")
		{
			// The supplied fields object is used as it is, not copied, and the entity is still
			// marked new.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductBatchTypeEntity</param>
		public ProductBatchTypeEntity(IValidator validator)
			: base("ProductBatchTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="productBatchTypeId">PK value for ProductBatchType which data should be fetched into this ProductBatchType object</param>
		public ProductBatchTypeEntity(System.Int32 productBatchTypeId) : base("ProductBatchTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
			// This only assigns the key value; nothing is read here, and IsNew stays true as set
			// by InitClassEmpty.
			this.ProductBatchTypeId = productBatchTypeId;
		}

		/// <summary> CTor</summary>
		/// <param name="productBatchTypeId">PK value for ProductBatchType which data should be fetched into this ProductBatchType object</param>
		/// <param name="validator">The custom validator object for this ProductBatchTypeEntity</param>
		public ProductBatchTypeEntity(System.Int32 productBatchTypeId, IValidator validator) : base("ProductBatchTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As above, only the key is assigned and the entity keeps its new state.
			this.ProductBatchTypeId = productBatchTypeId;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductBatchTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base class handles the whole payload and this member
			// stays null until first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_productBatchHeader" must match the name used in GetObjectData exactly,
				// or GetValue throws when reading.
				_productBatchHeader = (EntityCollection<ProductBatchHeaderEntity>)info.GetValue("_productBatchHeader", typeof(EntityCollection<ProductBatchHeaderEntity>));

				// Runs after the member collection is restored so the restored headers are linked
				// back to this entity's fields.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary> Performs the desync setup required for entities which have FK fields mapped onto PK fields of a parent entity and the value of that parent is changed.</summary>
		/// <param name="fieldIndex">Index of the field which PK field each FK field in this entity is mapped to </param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			var entityCore = (ProductBatchTypeFieldIndex)fieldIndex;
			// This entity has no foreign key fields, so no index needs local desync work and every
			// value falls through to the base.
			switch(entityCore)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. 
		/// This method is used by the automated delete rule enforcement as declared in the relationtables for related entities.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property in which the entity should be set</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 relatedEntity)
		{
			switch(propertyName)
			{
				// Adds without raising OnRelatedEntitySet; delete rule enforcement only needs the
				// entity placed in the collection.
				case "ProductBatchHeader": { this.ProductBatchHeader.Add((ProductBatchHeaderEntity)relatedEntity); break; }
				default: { break; }
			}
		}

		/// <summary> Checks if for a property with the name specified there is a related entity and propagates this call to the related entity itself, so it can cascade to it's related entities.
		/// This method is used by the automated delete rule enforcement as declared in the relationtables for related entities.</summary>
		/// <param name="propertyName">Name of the property in which the entity should be set</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			// This type has no one-to-one relations and the counter stays zero, so every name ends
			// at the base implementation.
			switch(propertyName)
			{
				case "INCORRECTLY_NAMED_METHOD___THIS__SHOULD__NOT_HAPPEN________": { break; }
				default: { if (numberOfOneToOneRelations > 0) return true; break;}
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. 
		/// This method is used by the automated update cascades as declared in the relationtables for related entities.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which mapped with the relation has to be updated.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Unlike SetRelatedEntityProperty, this path also raises OnRelatedEntitySet,
				// because update cascades rely on the notification.
				case "ProductBatchHeader": { this.ProductBatchHeader.Add((ProductBatchHeaderEntity)relatedEntity); this.OnRelatedEntitySet(relatedEntity, fieldName); break; }
				default: { break; }
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection. 
		/// This method is used by the automated update cascades as declared in the relationtables for related entities.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which mapped with the relation has to be updated.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Removal goes through the base so the header side is told of the change when
				// signalRelatedEntityManyToOne is true. Any unknown field name is ignored.
				case "ProductBatchHeader": { base.PerformRelatedEntityRemoval(this.ProductBatchHeader, relatedEntity, signalRelatedEntityManyToOne); this.OnRelatedEntityUnset(relatedEntity, fieldName); break; }
				default: { break; }
			}
		}
		
		/// <summary>Gets a list of all entities of a dependent type (= 1:n) related to this entity. </summary>
		/// <returns>List of all dependent entities related to this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this type depends on no parent entity.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all n:m related entities. </summary>
		/// <returns>List of all N:M related entities of this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty because this type takes part in no m:n relation.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all entity collections stored as member collections in this entity.</summary>
		/// <returns>List of the member entity collections of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property here creates the collection if it was still null, so the list
			// always holds one non-null collection.
			toReturn.Add(this.ProductBatchHeader);
			return toReturn;
		}
		

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This test must stay the same as the one in the deserialization constructor. With
			// Fast optimization neither side touches "_productBatchHeader", and a mismatch would
			// make the reader ask for a key that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The header collection is written only when it exists, holds at least one entity
				// and this entity is not marked for deletion; otherwise null is stored under the
				// key. A reader then gets null and the lazy ProductBatchHeader getter builds an
				// empty collection on first access, so an empty or deleted graph costs nothing in
				// the stream.
				info.AddValue("_productBatchHeader", ((_productBatchHeader!=null) && (_productBatchHeader.Count>0) && !this.MarkedForDeletion)?_productBatchHeader:null);

			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Determines whether the fieldvalue of the field with the fieldIndex specified is null
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductBatchTypeFieldIndex fieldIndex)
		{
			// Reads the field's own IsNull flag, while TestCurrentFieldValueForNull asks the base
			// class to check the current value, so the two can differ after a change.
			return (this.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>
		/// Determines whether the fieldvalue of the field with the fieldIndex specified is null
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProductBatchTypeFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
	
		/// <summary>
		/// Gets all the relations of this Entity with other entities, recursively if wanted. Used by the entity inspector UI.
		/// </summary>
		/// <returns>Collection of entityrelations containing all relations this entity has with other entities, recursively if wanted</returns>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations() 
		{
			// A new relations object is built on every call; callers should keep the result
			// instead of calling repeatedly.
			return new ProductBatchTypeRelations().GetAllRelations();
		}
	

		/// <summary> Returns the relation info based on a conventional name for use in prefetch paths. See the class RelationCollection for the conventional names.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductBatchHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the ProductBatchTypeId value at call time. Calling this before the
			// key is set or saved filters on whatever value the field holds then.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductBatchHeaderFields.ProductBatchTypeId, null, ComparisonOperator.Equal, this.ProductBatchTypeId));
			return bucket;
		}
		
		/// <summary> Creates the <see cref="IEntityFields2"/> object with the fields for this entity type.</summary>
		/// <returns>Newly created <see cref="IEntityFields2"/> object for this entity type.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProductBatchTypeEntity);
		}

		/// <summary> Creates a new <see cref="ITypeDefaultValue"/> instance that is used to recognize default value for value type fields.</summary>
		/// <returns>Newly created <see cref="ITypeDefaultValue"/> object for this entity type.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by type, so repeated calls return the
			// same instance.
			return EntityFactoryCache2.GetEntityFactory((typeof(ProductBatchTypeEntityFactory)));
		}

		/// <summary>Adds the member collections to the collections queue (_collectionsQueue) for deep fetch operations.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueued after the base entries so the matching Dequeue finds it at the same
			// position. The field may be null here if the collection was never accessed.
			collectionsQueue.Enqueue(_productBatchHeader); 
		}
		
		/// <summary>Gets the member collections from the collections queue (_collectionsQueue) for deep save and delete operations.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position AddToMemberEntityCollectionsQueue enqueued in, always
			// after the base class has taken its own entries. Adding another collection means
			// keeping the same order in all three queue methods, or collections get cast to the
			// wrong type.
			_productBatchHeader = (EntityCollection<ProductBatchHeaderEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member collections (=1:n and m:n related entities) stored in this entity.</summary>
		/// <returns>True if there are populated Member collections in this entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it has been created, even if it holds no
			// entities. Reading ProductBatchHeader alone is enough to make this return true.
			if(_productBatchHeader!=null) return true;

			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates member collections (=1:n and m:n related entities) stored in this entity and adds it to the collectionsqueue. Used for recursive graph traversal.</summary>
		/// <param name="collectionsQueue">Queue of member collection to add the newly created member collections to</param>
		/// <param name="requiredQueue">Queue of booleans which indicates whether a new collection object has to be created or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per member collection, in the same order as
			// the other queue methods. False enqueues null so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()? new EntityCollection<ProductBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchHeaderEntityFactory))) : null);
		}

		/// <summary> Gets the related data of this entity, mapped on the member name.</summary>
		/// <returns>Dictionary with the related data per member name</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The raw field is used, so the value may be null when the collection was never
			// created.
			toReturn.Add("ProductBatchHeader", _productBatchHeader);

			return toReturn;
		}

		/// <summary> This method will add any entity/entity collection to the ActiveContext, it encounters inspecting all it's member collections and member
		/// entities recursively.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			// Skipped while the collection is null; a collection created later must be placed in
			// the context separately.
			if(_productBatchHeader!=null) _productBatchHeader.ActiveContext = base.ActiveContext;
		}
		
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Left null so the getter can create it on demand.
			_productBatchHeader = null;
			
			// Runs after members are reset so injected values are not overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the field names. Every field gets an empty dictionary, so a lookup
			// by a known field name finds an empty set rather than a missing key.
			_fieldsCustomProperties.Add("ProductBatchTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AffectsPricing", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Priority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPromoted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDisabled", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductBatchTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: Fields must be set before InitClassMembers and the hooks, which
			// may read them. IsNew is true, so a save inserts unless the entity is fetched.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductBatchTypeRelations Relations { get { return new ProductBatchTypeRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType Property is declared virtual so that LLBLGen Pro can return the custom properties of derrived entities, 
		/// in entity hierarchies. Property is used by relative path fetches</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ProductBatchTypeEntity.CustomProperties;}}

		/// <summary> Returns a prefetch path element which contains all the related data of type 'ProductBatchHeaderEntity' which are related
		/// to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductBatchHeader { get { return new PrefetchPathElement2(new EntityCollection<ProductBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchHeaderEntityFactory))), Relations.ProductBatchHeaderEntityUsingProductBatchTypeId, (int)CydeRex.Shared.Dal.EntityType.ProductBatchTypeEntity, (int)CydeRex.Shared.Dal.EntityType.ProductBatchHeaderEntity, 0, null, null, null, null, "ProductBatchHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
			
		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable of name-value pairs.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType Property is declared virtual so that LLBLGen Pro can return the field custom properties of derrived entities, 
		/// in entity hierarchies. Property is used by relative path fetches.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ProductBatchTypeEntity.FieldsCustomProperties;}}

		/// <summary> The ProductBatchTypeId property of the Entity ProductBatchType<br/><br/></summary>
		public virtual System.Int32 ProductBatchTypeId
		{
			get { return (System.Int32)GetValue((int)ProductBatchTypeFieldIndex.ProductBatchTypeId, true); }
			set	{ SetValue((int)ProductBatchTypeFieldIndex.ProductBatchTypeId, value); }
		}
		/// <summary> The TypeName property of the Entity ProductBatchType<br/><br/></summary>
		public virtual System.String TypeName
		{
			get { return (System.String)GetValue((int)ProductBatchTypeFieldIndex.TypeName, true); }
			set	{ SetValue((int)ProductBatchTypeFieldIndex.TypeName, value); }
		}
		/// <summary> The GroupName property of the Entity ProductBatchType<br/><br/></summary>
		public virtual System.String GroupName
		{
			get { return (System.String)GetValue((int)ProductBatchTypeFieldIndex.GroupName, true); }
			set	{ SetValue((int)ProductBatchTypeFieldIndex.GroupName, value); }
		}
		/// <summary> The AffectsPricing property of the Entity ProductBatchType<br/><br/></summary>
		public virtual System.Boolean AffectsPricing
		{
			get { return (System.Boolean)GetValue((int)ProductBatchTypeFieldIndex.AffectsPricing, true); }
			set	{ SetValue((int)ProductBatchTypeFieldIndex.AffectsPricing, value); }
		}
		/// <summary> The Priority property of the Entity ProductBatchType<br/><br/></summary>
		public virtual System.Int16 Priority
		{
			// Stored as Int16, so priorities are limited to -32768 through 32767.
			get { return (System.Int16)GetValue((int)ProductBatchTypeFieldIndex.Priority, true); }
			set	{ SetValue((int)ProductBatchTypeFieldIndex.Priority, value); }
		}
		/// <summary> The IsPromoted property of the Entity ProductBatchType<br/><br/></summary>
		public virtual System.Boolean IsPromoted
		{
			get { return (System.Boolean)GetValue((int)ProductBatchTypeFieldIndex.IsPromoted, true); }
			set	{ SetValue((int)ProductBatchTypeFieldIndex.IsPromoted, value); }
		}
		/// <summary> The IsDisabled property of the Entity ProductBatchType<br/><br/></summary>
		public virtual System.Boolean IsDisabled
		{
			get { return (System.Boolean)GetValue((int)ProductBatchTypeFieldIndex.IsDisabled, true); }
			set	{ SetValue((int)ProductBatchTypeFieldIndex.IsDisabled, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'ProductBatchHeaderEntity' which are related to this entity via a relation of type '1:n'. The collection is created on first access.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductBatchHeaderEntity))]
		public virtual EntityCollection<ProductBatchHeaderEntity> ProductBatchHeader
		{
			get 
			{ 
				// Created lazily so unused relations allocate nothing. Serialization, the queue
				// methods and HasPopulatedMemberEntityCollections read the field directly and can
				// see null.
				if(_productBatchHeader==null)
				{
					_productBatchHeader = new EntityCollection<ProductBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchHeaderEntityFactory)));
					// Registers this entity as the owner under the related property name
					// "ProductBatchType". Entities added to the collection are tied to this type
					// through that name, so it must match the property on the header entity.
					_productBatchHeader.SetContainingEntityInfo(this, "ProductBatchType");
				}
				return _productBatchHeader;
			}
		}

		/// <summary>Returns the value indicating whether this entity is a subtype</summary>
		/// <remarks>Used for entity inheritance information in the ORM framework. Not for public use.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns false </summary>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false;
			}
		}
		/// <summary>Returns the Type value which indicates the type of this instance (entity) used used for entity inheritance
		/// information in the ORM framework. Not for public use.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)CydeRex.Shared.Dal.EntityType.ProductBatchTypeEntity; } 
		}

		/// <summary>Statics which hold the names of the members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ProductBatchHeader</summary>
			public static readonly string ProductBatchHeader = "ProductBatchHeader";
		}
	}
}
