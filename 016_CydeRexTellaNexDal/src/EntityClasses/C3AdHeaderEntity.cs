using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.RelationClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal;


namespace CydeRex.TellaNex.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'C3AdHeader'.<br/><br/></summary>
	[Serializable]
	public partial class C3AdHeaderEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// Null until first read through C3AdDetail or until set by deserialization or prefetch;
		/// several members below test it for null.
		/// </summary>
		private CydeRex.TellaNex.Dal.HelperClasses.EntityCollection<C3AdDetailEntity> _c3AdDetail;
		#endregion

		#region Statics
		/// <summary>
		/// Filled once by the static constructor and shared by all instances, so runtime changes
		/// affect every header entity.
		/// </summary>
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name C3AdDetail</summary>
			public static readonly string C3AdDetail = "C3AdDetail";
		}
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static C3AdHeaderEntity()
		{
			// Runs before any instance exists, so the custom property tables are never null when
			// read through instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="C3AdHeaderEntity"/> class.</summary>
		public C3AdHeaderEntity()
			: base("C3AdHeaderEntity")
		{
			// InitClassEmpty marks the entity new, so saving it inserts rather than updates.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="C3AdHeaderEntity"/> class for deserialization purposes.<br/><br/>
		/// The <i>isReadOnly</i> parameter controls if the new instance is to be readonly or not. Readonly entities can't be changed. Not all called methods will perform their function on their own: for example
		/// setting a collection attribute on a readonly entity will NOT cause de collection to be filled with its related entities. This because the action
		/// to take due to a call is application dependent. If a call you make has no effect, please check if the object is marked readonly.
		/// <br/><br/>
		/// If an entity is readonly, attempting to save an instance of such an entity will result in a Framework Exception: InvalidEntityInformationException.</summary>
		/// <param name="fields">Fields object to set in the new entity.</param>
		public C3AdHeaderEntity(IEntityFields2 fields)
			: base("C3AdHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="C3AdHeaderEntity"/> class for deserialization purposes.<br/><br/>
		/// The <i>isReadOnly</i> parameter controls if the new instance is to be readonly or not. Readonly entities can't be changed. Not all called methods will perform their function on their own: for example
		/// setting a collection attribute on a readonly entity will NOT cause de collection to be filled with its related entities. This because the action
		/// to take due to a call is application dependent. If a call you make has no effect, please check if the object is marked readonly.
		/// <br/><br/>
		/// If an entity is readonly, attempting to save an instance of such an entity will result in a Framework Exception: InvalidEntityInformationException.</summary>
		/// <param name="validator">The custom validator object for this C3AdHeaderEntity</param>
		public C3AdHeaderEntity(IValidator validator)
			: base("C3AdHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="C3AdHeaderEntity"/> class.</summary>
		/// <param name="adId">PK value for C3AdHeader which data should be fetched into this C3AdHeader object</param>
		public C3AdHeaderEntity(System.Int32 adId):base("C3AdHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key after initialization leaves the entity new; this only sets AdId and
			// does not fetch a row.
			AdId = adId;
		}

		/// <summary> Initializes a new instance of the <see cref="C3AdHeaderEntity"/> class.</summary>
		/// <param name="adId">PK value for C3AdHeader which data should be fetched into this C3AdHeader object</param>
		/// <param name="validator">The custom validator object for this C3AdHeaderEntity</param>
		public C3AdHeaderEntity(System.Int32 adId, IValidator validator):base("C3AdHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As above, the key is set after the validator and fields are in place, and the entity
			// stays new.
			AdId = adId;
		}

		/// <summary>Initializes a new instance of the <see cref="C3AdHeaderEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected C3AdHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related collection is not read here; it travels through the member
			// collection queue methods further down instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection may come back null, because GetObjectData writes null when it is
				// empty or the entity is marked for deletion.
				_c3AdDetail = (CydeRex.TellaNex.Dal.HelperClasses.EntityCollection<C3AdDetailEntity>)info.GetValue("_c3AdDetail", typeof(CydeRex.TellaNex.Dal.HelperClasses.EntityCollection<C3AdDetailEntity>));
				
				// Re-links deserialized fields to the shared field info, which binary
				// serialization does not carry.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field is changed, it will sync / desync fields.</summary>
		/// <param name="fieldIndex">Index of the field which value is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The header has no foreign key fields, so no case applies and only the base handling
			// runs.
			switch((C3AdHeaderFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Sets the related entity property to the entity passed in.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "C3AdDetail":
					// Reading C3AdDetail creates the collection if needed, so prefetch can add to
					// it before it exists.
					this.C3AdDetail.Add((C3AdDetailEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>returns true if the PropertyName specified has a one-way relation setup with at least one other entity. This implies 
		/// that there's an element in the _referencingAdapters vector which has to be updated as well.</summary>
		/// <remarks>Used internally.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations on this side, so the count stays zero and the
					// result rests on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is a 'OrderEntity', it will set Order property</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">The field which is representing the foreign key pointing to the entity to set. Sometimes more than one foreign keys point to the same entity. In that case, the field name is needed
		/// to identify the exact field which is meant to be used for the referenced entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "C3AdDetail":
					// The field name here is the relation name C3AdDetail, not a foreign key
					// column.
					this.C3AdDetail.Add((C3AdDetailEntity)relatedEntity);
					// Raised only after the entity has been added to the collection.
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property 'propertyName'. Will also unset the inverse field / fields on that entity. This means that
		/// the property which represents the inverse of the relation this interface property represents and all other objects related to the inverse relation 
		/// will be unset, if present. For example: Order.Customer can be unset using this method with propertyName = 'Customer'. Customer.Orders will also be unset. All other Customer - Order
		/// relations which are present in memory will be unset as well.<br/>
		/// Preferred way to unset a relation, because it will unset both sides of the relation.
		/// </summary>
		/// <param name="signalRelatedEntityManyToOne">flag to signal that the unset action has to signal the entity related to this entity via the many-to-one this entity 
		/// has with that related entity.</param>
		/// <param name="relatedEntity">The related entity instance which has to be unset from this entity</param>
		/// <param name="fieldName">The field which represents the referenced entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "C3AdDetail":
					// Removal goes through the base class so the detail's side of the relation is
					// unset as well, if flagged.
					base.PerformRelatedEntityRemoval(this.C3AdDetail, relatedEntity, signalRelatedEntityManyToOne);
					// Raised after the removal has finished.
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity instances which have to be removed first because they will be deleted later.</summary>
		/// <remarks>Because entities can't be deleted when they're still referenced, the entities referenced must be saved first. Some entities
		/// however are to be deleted because of the delete of this entity (cascading deletes). This method will return those entities so these
		/// can be removed from the fetch. As the entities returned can already be loaded in memory, it's possible to remove the entities from
		/// the fetch if they'll be deleted anyways, so this can prevent deadlocks as these entities are already in memory.</remarks>
		/// <returns>A list with entities required to be saved first.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: the header references no other entity that must be saved first.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entity instances which will also be deleted when this entity is going to be deleted (cascading delete). Changing
		/// a relation which is part of a cascading delete is not allowed, because it will result in a different path of deletion, possibly causing FK violations
		/// in the deletion process.</summary>
		/// <returns>A list with read-only entities which will also be deleted when this entity is going to be deleted with a cascading delete.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty: no cascading delete is set up, so deleting a header does not delete
			// its details here.
			return new List<IEntity2>();
		}

		/// <summary>Creates a list of member collections as a queue</summary>
		/// <returns>A list with member collections ready for batch processing.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection, so the list never holds null.
			toReturn.Add(this.C3AdDetail);
			return toReturn;
		}

		/// <summary>EntityContainers use the ISerializable interface. This method is required for that interface to perform the serialization process on this object</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null to keep the payload small; the deserializing constructor then
				// gets null.
				info.AddValue("_c3AdDetail", ((this._c3AdDetail!=null) && this._c3AdDetail.Count>0 && !this.MarkedForDeletion) ? this._c3AdDetail : null);
			}
			// The base call comes after the collection so the base fields are written in every
			// mode.
			base.GetObjectData(info, context);
		}
		/// <summary>Tests the original field value for null.</summary>
		public bool TestOriginalFieldValueForNull(C3AdHeaderFieldIndex fieldIndex)
		{
			// Despite the name, this reads the field's current IsNull flag and not a saved
			// original value.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for null.</summary>
		public bool TestCurrentFieldValueForNull(C3AdHeaderFieldIndex fieldIndex)
		{
			return	CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new C3AdHeaderRelations().GetAllRelations();
		}

		/// <summary>Gets the related entity of referenced entity type C3AdDetail by creating a new RelationPredicateBucket instance and adding an expression based on this entity's PK fields and 
		/// foreign key fields which referenced the related entity.<br/><br/> Will also set fields of the referenced entity (which point back to this entity) to link the two entities. This way the two entity graphs are connected 
		/// on both sides. In normal usage situations the returned relationPredicateBucket is going to be used in a fetch in a Dataaccess Adapter call.
		/// </summary>
		/// <returns>
		/// RelationPredicateBucket with the proper expressions to get the related entity of type C3AdDetail.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoC3AdDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters details on AdId equal to this header's AdId; on a new header AdId may hold
			// only its default value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.C3AdDetailFields.AdId, null, ComparisonOperator.Equal, this.AdId));
			return bucket;
		}

		/// <summary>
		/// Creates the entity fields object for this entity.
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Returns null if the enum value has no case in EntityFieldsFactory, which would leave
			// the entity without fields.
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.TellaNex.Dal.EntityType.C3AdHeaderEntity);
		}

		/// <summary>
		/// Creates the typed list type provider for this entity
		/// </summary>
		/// <returns>A new instance of the type provider instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates the entity factory related to this entity
		/// </summary>
		/// <returns>A new instance of the factory related to this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Uses the cached factory instance rather than building a new one per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(C3AdHeaderEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with its own queue.</summary>
		/// <param name="collectionsQueue">The collections queue to add to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, with the
			// base class items first.
			collectionsQueue.Enqueue(this._c3AdDetail);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues at the same position it was enqueued, after the base class has taken its
			// items.
			_c3AdDetail = (CydeRex.TellaNex.Dal.HelperClasses.EntityCollection<C3AdDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections in this entity.</summary>
		/// <returns>true if there are populated member collections in this entity, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists but is empty still counts as populated here.
			if(this._c3AdDetail != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collection queue and non member queue, used by the serializer.</summary>
		/// <param name="collectionsQueue">The collection queue to create.</param>
		/// <param name="requiredQueue">The required queue to determine which collection should be instantiated.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The flag from the required queue decides whether an empty collection or null is
			// placed, keeping positions aligned with the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new CydeRex.TellaNex.Dal.HelperClasses.EntityCollection<C3AdDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(C3AdDetailEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, by relation name. This method is used by the Dataaccess engine to perform prefetch and queries.
		/// Using this method one can obtain related data elements. Only the related data objects currently in memory are returned. The related data returned is contained
		/// in a Dictionary of object arrays. The key in the dictionary is the name of the foreign key which represents the relation where the related entity
		/// toke part in.</summary>
		/// <returns>objectarray filled with related entities to this entity.</returns>
		/// <remarks> This method will never result in a database call.</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value may be null if the collection was never created.
			toReturn.Add("C3AdDetail", this._c3AdDetail);
			return toReturn;
		}

		/// <summary>Adds the internals to context by linking the entity to the passed in context.</summary>
		protected override void AddInternalsToContext()
		{
			// With no collection there is nothing to attach; a collection created later through
			// the property is not linked by this method.
			if(this._c3AdDetail != null)
			{
				_c3AdDetail.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Clearing the collection first means dependency injection and the completion hook see
			// an entity with no related details.
			_c3AdDetail = null;
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty table per mapped field, keyed by property name; a duplicate key here would
			// throw from the static constructor.
			_fieldsCustomProperties.Add("AdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImportFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MstoreBatchCreateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScanbackItemCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScanbackCompletedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillbackItemCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillbackCompletedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MstoreBatchid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this C3AdHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields must be in place before IsNew is set and before the members are
			// initialized, since the steps after depend on the field set.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static C3AdHeaderRelations Relations
		{
			// A new relations object is returned on every read.
			get	{ return new C3AdHeaderRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'C3AdDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathC3AdDetail
		{
			// Builds a one-to-many prefetch for details matched on AdId; the row limit is left as 0
			// and the rest as nulls.
			get	{ return new PrefetchPathElement2( new CydeRex.TellaNex.Dal.HelperClasses.EntityCollection<C3AdDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(C3AdDetailEntityFactory))), Relations.C3AdDetailEntityUsingAdId, (int)CydeRex.TellaNex.Dal.EntityType.C3AdHeaderEntity, (int)CydeRex.TellaNex.Dal.EntityType.C3AdDetailEntity, 0, null, null, null, null, "C3AdDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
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
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AdId property of the Entity C3AdHeader</summary>
		public virtual System.Int32 AdId
		{
			// Indices must follow C3AdHeaderFieldIndex; the cast to Int32 assumes the stored value
			// is never null.
			get { return (System.Int32)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The ImportFilename property of the Entity C3AdHeader</summary>
		public virtual System.String ImportFilename
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The AdName property of the Entity C3AdHeader</summary>
		public virtual System.String AdName
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The AdDate property of the Entity C3AdHeader</summary>
		public virtual System.String AdDate
		{
			// The ad dates are held as strings, not DateTime, so no date check is made on set.
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The StartDate property of the Entity C3AdHeader</summary>
		public virtual System.String StartDate
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The EndDate property of the Entity C3AdHeader</summary>
		public virtual System.String EndDate
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The MstoreBatchCreateDate property of the Entity C3AdHeader</summary>
		public virtual System.DateTime MstoreBatchCreateDate
		{
			// Non-nullable DateTime; the direct cast assumes a null column is already mapped to a
			// value by GetValue.
			get { return (System.DateTime)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> The ScanbackItemCount property of the Entity C3AdHeader</summary>
		public virtual System.Int32 ScanbackItemCount
		{
			// The count is a plain Int32 with no range check on set.
			get { return (System.Int32)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary> The ScanbackCompletedDate property of the Entity C3AdHeader</summary>
		public virtual System.DateTime ScanbackCompletedDate
		{
			get { return (System.DateTime)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary> The BillbackItemCount property of the Entity C3AdHeader</summary>
		public virtual System.Int32 BillbackItemCount
		{
			get { return (System.Int32)GetValue(9, true); }
			set	{ SetValue(9, value); }
		}

		/// <summary> The BillbackCompletedDate property of the Entity C3AdHeader</summary>
		public virtual System.DateTime BillbackCompletedDate
		{
			get { return (System.DateTime)GetValue(10, true); }
			set	{ SetValue(10, value); }
		}

		/// <summary> The MstoreBatchid property of the Entity C3AdHeader</summary>
		public virtual System.Int32 MstoreBatchid
		{
			get { return (System.Int32)GetValue(11, true); }
			set	{ SetValue(11, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'C3AdDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(C3AdDetailEntity))]
		public virtual CydeRex.TellaNex.Dal.HelperClasses.EntityCollection<C3AdDetailEntity> C3AdDetail
		{
			get
			{
				// Created lazily, so reading this property always gives a collection, never null.
				if(_c3AdDetail==null)
				{
					_c3AdDetail = new CydeRex.TellaNex.Dal.HelperClasses.EntityCollection<C3AdDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(C3AdDetailEntityFactory)));
					// Links the collection back to this header under the name C3AdHeader, so added
					// details can be tied to this header.
					_c3AdDetail.SetContainingEntityInfo(this, "C3AdHeader");
				}
				return _c3AdDetail;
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
		
		/// <summary>Returns the CydeRex.TellaNex.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// Must equal EntityType.C3AdHeaderEntity as an int, since
			// CreateEntityFromEntityTypeValue casts this number back to the enum.
			get { return 1;}
		}
		#endregion
	}
}
