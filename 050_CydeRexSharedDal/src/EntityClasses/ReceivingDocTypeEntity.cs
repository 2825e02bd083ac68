using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReceivingDocType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class ReceivingDocTypeEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// The direct one-to-many collection of receiving headers whose DocType equals this
		/// entity's DocType. It stays null until the ReceiveHeader getter creates it or prefetch
		/// and deserialization assign it.
		/// </summary>
		private EntityCollection<ReceiveHeaderEntity> _receiveHeader;
		/// <summary>
		/// Statuses reached through ReceiveHeader. The getter creates this collection read-only, so
		/// only SetRelatedEntityProperty adds to it, and it does so by lifting the read-only flag
		/// around each Add.
		/// </summary>
		private EntityCollection<ReceivingDocStatusEntity> _receivingDocStatusCollectionViaReceiveHeader;
		/// <summary>
		/// Suppliers reached through ReceiveHeader. It follows the same read-only rule as the
		/// status collection above.
		/// </summary>
		private EntityCollection<SupplierEntity> _supplierCollectionViaReceiveHeader;

		/// <summary>
		/// This dictionary is shared by every instance. The static constructor fills it once, and
		/// the public CustomProperties property hands out this same reference.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// The static constructor runs before any instance or static member is used, so
		/// CustomProperties and FieldsCustomProperties are never null when read.
		/// </summary>
		static ReceivingDocTypeEntity() { SetupCustomPropertyHashtables(); }
		#endregion

		/// <summary> CTor</summary>
		public ReceivingDocTypeEntity():base("ReceivingDocTypeEntity")
		{
			// A new entity gets a fresh field set and is marked IsNew, so saving it produces an
			// insert rather than an update.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReceivingDocTypeEntity(IEntityFields2 fields):base("ReceivingDocTypeEntity")
		{
			// The caller's field set is used as given. No fresh set is created, so the fields must
			// belong to this entity type.
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ReceivingDocTypeEntity</param>
		public ReceivingDocTypeEntity(IValidator validator):base("ReceivingDocTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="docType">PK value for ReceivingDocType which data should be fetched into this ReceivingDocType object</param>
		public ReceivingDocTypeEntity(System.Int32 docType):base("ReceivingDocTypeEntity")
		{
			// Setting DocType after InitClassEmpty leaves the entity new with its key field set.
			// Nothing is fetched here, so a fetch or save must follow.
			InitClassEmpty(null, CreateFields());
			this.DocType = docType;
		}

		/// <summary> CTor</summary>
		/// <param name="docType">PK value for ReceivingDocType which data should be fetched into this ReceivingDocType object</param>
		/// <param name="validator">The custom validator object for this ReceivingDocTypeEntity</param>
		public ReceivingDocTypeEntity(System.Int32 docType, IValidator validator):base("ReceivingDocTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.DocType = docType;
		}


        /// <summary> Protected constructor for deserialization.</summary> 
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected ReceivingDocTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{			
			// In Fast mode none of the three collections are read back, so they stay null and get
			// rebuilt lazily on first access. This branch must match the one in GetObjectData, or
			// GetValue looks for names that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// GetObjectData stores null for an empty collection or a deleted entity, so any of
				// these three fields may come back null.
				_receiveHeader = (EntityCollection<ReceiveHeaderEntity>)info.GetValue("_receiveHeader", typeof(EntityCollection<ReceiveHeaderEntity>));
				_receivingDocStatusCollectionViaReceiveHeader = (EntityCollection<ReceivingDocStatusEntity>)info.GetValue("_receivingDocStatusCollectionViaReceiveHeader", typeof(EntityCollection<ReceivingDocStatusEntity>));
				_supplierCollectionViaReceiveHeader = (EntityCollection<SupplierEntity>)info.GetValue("_supplierCollectionViaReceiveHeader", typeof(EntityCollection<SupplierEntity>));

				// FixupDeserialization runs only after all three collections are assigned, so it
				// sees the final references.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// The switch has no FK cases because this entity holds no foreign key fields. Every
			// index falls through to the base handling.
			switch((ReceivingDocTypeFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		/// <summary>Sets the related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ReceiveHeader":
					// Adding to the direct 1:n collection goes through the collection's
					// containing-entity info, which is set when the collection is created.
					this.ReceiveHeader.Add((ReceiveHeaderEntity)entity);
					break;
				case "ReceivingDocStatusCollectionViaReceiveHeader":
					// The m:n collections are read-only to callers. Prefetch has to lift the flag
					// for each Add and restore it at once, or later user code could change the
					// collection.
					this.ReceivingDocStatusCollectionViaReceiveHeader.IsReadOnly = false;
					this.ReceivingDocStatusCollectionViaReceiveHeader.Add((ReceivingDocStatusEntity)entity);
					this.ReceivingDocStatusCollectionViaReceiveHeader.IsReadOnly = true;
					break;
				case "SupplierCollectionViaReceiveHeader":
					this.SupplierCollectionViaReceiveHeader.IsReadOnly = false;
					this.SupplierCollectionViaReceiveHeader.Add((SupplierEntity)entity);
					this.SupplierCollectionViaReceiveHeader.IsReadOnly = true;
					break;
				// An unknown property name is silently ignored, so a misspelled prefetch member
				// name drops the related entity without any error.
				default:
					break;
			}
		}
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default: return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets a related entity property to the specified value. DataBinding purposes only. Do not use in code</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the direct ReceiveHeader relation can be bound here. The two m:n
				// collections are read-only views and are not settable through data binding.
				case "ReceiveHeader":
					this.ReceiveHeader.Add((ReceiveHeaderEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity property to the specified value. DataBinding purposes only. Do not use in code</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity for this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReceiveHeader":
					// PerformRelatedEntityRemoval takes the entity out of the collection, and when
					// signalRelatedEntityManyToOne is true it also tells the header to drop its
					// reference back.
					this.PerformRelatedEntityRemoval(this.ReceiveHeader, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a List of all entity references from other types to this type (So all 1:1 or m:1 relations from other entities to this Entity). These entities should be cleaned, the referenced entities not.
		/// This method should only be called from within Validate() when an entity is about to get deleted.<br/>
		/// The entities to clean will have their reference
		///  to this Entity set to NULL. This won't be persisted unless the entity is actually saved.
		/// </summary>
		/// <returns>List with IEntity2 instances</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty because no other type's m:1 reference is cleaned by this
			// entity.
			return new List<IEntity2>();
		}

		/// <summary> Gets a List of all entity references from this type to other types (So all m:1 or 1:1 relations from this entity to others. These entities should not be cleaned, the referenced entities will).
		/// This method should only be called from within Validate() when an entity is about to get deleted.<br/>
		/// The entities to clean will have their reference
		/// to this Entity set to NULL. This won't be persisted unless the entity is actually saved.
		/// </summary>
		/// <returns>List with IEntity2 instances</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is always empty because this entity has no m:1 or 1:1 references of its
			// own.
			return new List<IEntity2>();
		}

		/// <summary> Gets a List of all member entity collections (so all 1:n and m:n relationships).
		/// </summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only ReceiveHeader is listed. The two m:n collections are derived through the
			// headers and are not saved as members.
			toReturn.Add(ReceiveHeader);
			return toReturn;
		}

		/// <summary> Implementation of the GetObjectData function, which is part of the ISerializable interface, which is necessary for Binary serialization, e.g. used by Remoting. Binary serialization has to be enabled</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection or a deleted entity is written as null to keep the payload
				// small. The deserializing constructor must therefore accept a null for each of
				// these three names.
				info.AddValue("_receiveHeader", (((_receiveHeader!=null) && (_receiveHeader.Count>0) && !this.MarkedForDeletion)?_receiveHeader:null));
				info.AddValue("_receivingDocStatusCollectionViaReceiveHeader", (((_receivingDocStatusCollectionViaReceiveHeader!=null) && (_receivingDocStatusCollectionViaReceiveHeader.Count>0) && !this.MarkedForDeletion)?_receivingDocStatusCollectionViaReceiveHeader:null));
				info.AddValue("_supplierCollectionViaReceiveHeader", (((_supplierCollectionViaReceiveHeader!=null) && (_supplierCollectionViaReceiveHeader.Count>0) && !this.MarkedForDeletion)?_supplierCollectionViaReceiveHeader:null));
			}
			// The base data is written after the collections, for both Fast and non-Fast
			// optimization.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value of the field with the index specified, as read from the persistent storage, is NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the original field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReceivingDocTypeFieldIndex fieldIndex)
		{
			// The value is read from the field's IsNull, which reflects the value as loaded from
			// storage, not any later in-memory change.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value of the field with the index specified is NULL or not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field.</param> 
		/// <returns>true if the current field value is NULL, false otherwise</returns> 
		public bool TestCurrentFieldValueForNull(ReceivingDocTypeFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets all relations of the ReceivingDocTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, so callers can change the returned
			// relations without affecting other callers.
			return new ReceivingDocTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a bucket to fetch the related entities of type 'ReceiveHeaderEntity' using a relation of type '1:n'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this entity's current DocType. If the key has not been set, the
			// bucket matches headers with the default value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReceiveHeaderFields.DocType, null, ComparisonOperator.Equal, this.DocType));

			return bucket;
		}

		/// <summary> Creates a bucket to fetch the related entities of type 'ReceivingDocStatusEntity' using a relation of type 'm:n'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReceivingDocStatusCollectionViaReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Aliases tie the two joins together: "ReceiveHeader_" must be identical in both Add
			// calls, and the predicate below must use "ReceivingDocTypeEntity__". Renaming one
			// without the others breaks the join.
			bucket.Relations.Add(ReceivingDocTypeEntity.Relations.ReceiveHeaderEntityUsingDocType, "ReceivingDocTypeEntity__", "ReceiveHeader_", JoinHint.None);
			// The empty end alias leaves ReceivingDocStatus unaliased, because it is the entity
			// being fetched.
			bucket.Relations.Add(ReceiveHeaderEntity.Relations.ReceivingDocStatusEntityUsingDocStatus, "ReceiveHeader_", string.Empty, JoinHint.None);

			// The predicate filters on the aliased start entity, not on ReceiveHeader.DocType,
			// because it must target the alias used in the join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReceivingDocTypeFields.DocType, null, ComparisonOperator.Equal, this.DocType, "ReceivingDocTypeEntity__"));

			return bucket;
		}

		/// <summary> Creates a bucket to fetch the related entities of type 'SupplierEntity' using a relation of type 'm:n'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierCollectionViaReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The alias pairing follows the same rules as the status bucket above, so these
			// strings must stay in step.
			bucket.Relations.Add(ReceivingDocTypeEntity.Relations.ReceiveHeaderEntityUsingDocType, "ReceivingDocTypeEntity__", "ReceiveHeader_", JoinHint.None);
			bucket.Relations.Add(ReceiveHeaderEntity.Relations.SupplierEntityUsingSupplierId, "ReceiveHeader_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReceivingDocTypeFields.DocType, null, ComparisonOperator.Equal, this.DocType, "ReceivingDocTypeEntity__"));

			return bucket;
		}
	
		/// <summary>Creates the entity fields object for the ReceivingDocTypeEntity</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Dal.EntityType.ReceivingDocTypeEntity);		
		}

		/// <summary>Creates a new, empty, ITypeDefaultValue object, ready for use by the outside world.</summary>
		/// <returns>Empty ITypeDefaultValue object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary> CreateEntityFactory
		/// </summary>
		/// <returns>EntityFactory to create new entities of this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is served from the cache, so every entity of this type shares one
			// factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocTypeEntityFactory));
		}		

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first. GetFromMemberEntityCollectionsQueue must
			// dequeue in this same order and count, or the casts will fail or assign the wrong
			// collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null entries are queued too, so the position of each collection stays fixed.
			collectionsQueue.Enqueue(_receiveHeader);
			collectionsQueue.Enqueue(_receivingDocStatusCollectionViaReceiveHeader);
			collectionsQueue.Enqueue(_supplierCollectionViaReceiveHeader);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The order here must mirror AddToMemberEntityCollectionsQueue: header, then status,
			// then supplier.
			_receiveHeader = (EntityCollection<ReceiveHeaderEntity>)collectionsQueue.Dequeue();
			_receivingDocStatusCollectionViaReceiveHeader = (EntityCollection<ReceivingDocStatusEntity>)collectionsQueue.Dequeue();
			_supplierCollectionViaReceiveHeader = (EntityCollection<SupplierEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has _one or more_ of its member collections instantiated.</summary>
		/// <returns>True if one or more member collections are instantiated, otherwise the result of the base class</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists counts as populated even when it is empty.
			if(_receiveHeader != null)
				return true;
			if(_receivingDocStatusCollectionViaReceiveHeader != null)
				return true;
			if(_supplierCollectionViaReceiveHeader != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the collections in the member collections queue. This queue is used by the multi-threaded prefetch path algorithm.</summary>
		/// <param name="collectionsQueue">The queue to add the new collection objects to, which will be used by the actual worker classes</param>
		/// <param name="requiredQueue">A list of bools, which are true when the collection is required, and false if not. The list must preserve the order
		/// so the N-th creator knows if its required or not, by checking the N-th entry in this list</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue uses up one flag in order: the 1st flag is the header, the 2nd the
			// status and the 3rd the supplier. When a flag is false, a null is queued to keep
			// later positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReceiveHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReceivingDocStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))) : null);
		}

		/// <summary> Creates a dictionary of the related data saved in this Entity, which isn't reflected by direct members of this object and not by fields. I.e. it returns the related entity collections which aren't in this entity but
		/// are related to this entity. The returned dictionary can contain zero or more EntityCollection objects. Don't use this routine to get
		/// related Entity objects. It's meant for DataBinding purposes.</summary>
		/// <returns>Dictionary with as Value an EntityCollection and as Key the related entity's name excl. Collection postfix.</returns>
		public override Dictionary<string, Object> GetRelatedData()
		{
			Dictionary<string, Object> toReturn = new Dictionary<string, Object>();
			// Null collections are added as null values, so every call returns all three keys.
			toReturn.Add("ReceiveHeader", _receiveHeader);
			toReturn.Add("ReceivingDocStatusCollectionViaReceiveHeader", _receivingDocStatusCollectionViaReceiveHeader);
			toReturn.Add("SupplierCollectionViaReceiveHeader", _supplierCollectionViaReceiveHeader);
			return toReturn;
		}

		/// <summary>Sets the active context of the instantiated member collections to the active context of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist get the context. A collection created lazily
			// later is not attached here.
			if(_receiveHeader != null)
			{
				_receiveHeader.ActiveContext = this.ActiveContext;
			}
			if(_receivingDocStatusCollectionViaReceiveHeader != null)
			{
				_receivingDocStatusCollectionViaReceiveHeader.ActiveContext = this.ActiveContext;
			}
			if(_supplierCollectionViaReceiveHeader != null)
			{
				_supplierCollectionViaReceiveHeader.ActiveContext = this.ActiveContext;
			}
		}



		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Reset to null so the getters create collections lazily. The
			// PerformDependencyInjection call that follows may replace members.
			_receiveHeader = null;
			_receivingDocStatusCollectionViaReceiveHeader = null;
			_supplierCollectionViaReceiveHeader = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// An empty dictionary is created for each mapped field, so FieldsCustomProperties has
			// a key for DocType and for Description even though no values are stored.
			_fieldsCustomProperties.Add("DocType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order here matters: the fields must be in place before IsNew and the validator
			// are set, and InitClassMembers runs before OnInitialized so hooks see a complete
			// object.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static ReceivingDocTypeRelations Relations { get { return new ReceivingDocTypeRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned is static, it will always return the same information, DO NOT cache it in your own instances!</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary>The prefetch path element creator for this entity. Used to create prefetch path elements on this entity. Useful for multi-path prefetches.</summary>
		public static IPrefetchPathElement2 PrefetchPathReceiveHeader { get { return new PrefetchPathElement2(new EntityCollection<ReceiveHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory))), ReceivingDocTypeEntity.Relations.ReceiveHeaderEntityUsingDocType, (int)Dal.EntityType.ReceivingDocTypeEntity, (int)Dal.EntityType.ReceiveHeaderEntity, 0, null, null, null, null, "ReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The prefetch path element creator for this entity. Used to create prefetch path elements on this entity. Useful for multi-path prefetches.</summary>
		public static IPrefetchPathElement2 PrefetchPathReceivingDocStatusCollectionViaReceiveHeader
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// The relation object is taken from a fresh Relations instance and its aliases are
				// changed here, so no shared relation is modified.
				IEntityRelation intermediateRelation = ReceivingDocTypeEntity.Relations.ReceiveHeaderEntityUsingDocType;
				// The start alias is empty and the end alias is "ReceiveHeader_", which matches
				// the alias the second relation below joins from.
				intermediateRelation.SetAliases(string.Empty, "ReceiveHeader_");
				relations.Add(ReceivingDocTypeEntity.Relations.ReceiveHeaderEntityUsingDocType, "ReceivingDocTypeEntity__", "ReceiveHeader_", JoinHint.None);
				relations.Add(ReceiveHeaderEntity.Relations.ReceivingDocStatusEntityUsingDocStatus, "ReceiveHeader_", string.Empty, JoinHint.None);
				// The intermediate relation links the fetched statuses back to their parent types,
				// and relations supplies the joins for the query.
				return new PrefetchPathElement2(new EntityCollection<ReceivingDocStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocStatusEntityFactory))), intermediateRelation, (int)Dal.EntityType.ReceivingDocTypeEntity, (int)Dal.EntityType.ReceivingDocStatusEntity, 0, null, null, relations, null, "ReceivingDocStatusCollectionViaReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
			
		/// <summary>The prefetch path element creator for this entity. Used to create prefetch path elements on this entity. Useful for multi-path prefetches.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierCollectionViaReceiveHeader
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = ReceivingDocTypeEntity.Relations.ReceiveHeaderEntityUsingDocType;
				// The aliases follow the same rules as in
				// PrefetchPathReceivingDocStatusCollectionViaReceiveHeader and must stay in step
				// with that getter.
				intermediateRelation.SetAliases(string.Empty, "ReceiveHeader_");
				relations.Add(ReceivingDocTypeEntity.Relations.ReceiveHeaderEntityUsingDocType, "ReceivingDocTypeEntity__", "ReceiveHeader_", JoinHint.None);
				relations.Add(ReceiveHeaderEntity.Relations.SupplierEntityUsingSupplierId, "ReceiveHeader_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))), intermediateRelation, (int)Dal.EntityType.ReceivingDocTypeEntity, (int)Dal.EntityType.SupplierEntity, 0, null, null, relations, null, "SupplierCollectionViaReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
			
		/// <summary>Returns the custom properties of this entity type</summary> 
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ReceivingDocTypeEntity.CustomProperties;}}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is static, it will always return the same information, DO NOT cache it in your own instances!</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Returns the custom properties of the fields of this entity type</summary> 
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ReceivingDocTypeEntity.FieldsCustomProperties;}}							
		#endregion
	}
}
