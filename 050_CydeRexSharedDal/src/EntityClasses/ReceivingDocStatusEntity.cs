using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ReceivingDocStatus'.<br/><br/></summary>
	[Serializable]
	public class ReceivingDocStatusEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ReceiveHeaderEntity> _receiveHeader;
		private EntityCollection<ReceivingDocTypeEntity> _receivingDocTypeCollectionViaReceiveHeader;
		private EntityCollection<SupplierEntity> _supplierCollectionViaReceiveHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static ReceivingDocStatusEntity()
		{
			// This runs once per type, so all instances share these static dictionaries.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public ReceivingDocStatusEntity() : base("ReceivingDocStatusEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReceivingDocStatusEntity(IEntityFields2 fields) : base("ReceivingDocStatusEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ReceivingDocStatusEntity</param>
		public ReceivingDocStatusEntity(IValidator validator) : base("ReceivingDocStatusEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="docStatus">PK value for ReceivingDocStatus which data should be fetched into this ReceivingDocStatus object</param>
		public ReceivingDocStatusEntity(System.Int32 docStatus) : base("ReceivingDocStatusEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key leaves the entity new and unfetched. The data is loaded later by an
			// adapter that uses this key value.
			this.DocStatus = docStatus;
		}
	
		/// <summary> CTor</summary>
		/// <param name="docStatus">PK value for ReceivingDocStatus which data should be fetched into this ReceivingDocStatus object</param>
		/// <param name="validator">The custom validator object for this ReceivingDocStatusEntity</param>
		public ReceivingDocStatusEntity(System.Int32 docStatus, IValidator validator) : base("ReceivingDocStatusEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the single-key constructor: the entity stays new with only its key set, but
			// this one also has a validator attached.
			this.DocStatus = docStatus;
		}

		/// <summary>Private CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReceivingDocStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This condition must match the one in GetObjectData. With Fast optimization the
			// collections are never written, so reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_receiveHeader = (EntityCollection<ReceiveHeaderEntity>)info.GetValue("_receiveHeader", typeof(EntityCollection<ReceiveHeaderEntity>));
				_receivingDocTypeCollectionViaReceiveHeader = (EntityCollection<ReceivingDocTypeEntity>)info.GetValue("_receivingDocTypeCollectionViaReceiveHeader", typeof(EntityCollection<ReceivingDocTypeEntity>));
				_supplierCollectionViaReceiveHeader = (EntityCollection<SupplierEntity>)info.GetValue("_supplierCollectionViaReceiveHeader", typeof(EntityCollection<SupplierEntity>));
				// This runs only after all three collections are restored, so fix-up sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been modified. It will create a new related entity instance of the currently referenced entity using the new value for the field. If a new value is specified, the entity will be set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			ReceivingDocStatusFieldIndex fieldIndexEnum = (ReceivingDocStatusFieldIndex)fieldIndex;
			
			switch(fieldIndexEnum)
			{
				// ReceivingDocStatus has no foreign-key fields, so no related entity needs
				// resyncing here.
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ReceiveHeader":
					this.ReceiveHeader.Add((ReceiveHeaderEntity)entity);
					break;
				case "ReceivingDocTypeCollectionViaReceiveHeader":
					// The many-to-many collection is created read-only. It is opened only for this
					// single add and closed again straight after, so prefetch can fill it while
					// callers still cannot change it.
					this.ReceivingDocTypeCollectionViaReceiveHeader.IsReadOnly = false;
					this.ReceivingDocTypeCollectionViaReceiveHeader.Add((ReceivingDocTypeEntity)entity);
					this.ReceivingDocTypeCollectionViaReceiveHeader.IsReadOnly = true;
					break;
				case "SupplierCollectionViaReceiveHeader":
					// Same pattern as the document-type collection: open the read-only collection
					// for one prefetch add, then close it again.
					this.SupplierCollectionViaReceiveHeader.IsReadOnly = false;
					this.SupplierCollectionViaReceiveHeader.Add((SupplierEntity)entity);
					this.SupplierCollectionViaReceiveHeader.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		
		/// <summary>Checks the one way relations if the property with the name specified is set and relevant.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations, so a null property name always defers
					// to the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic, and by EntityCollection instances in this framework.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReceiveHeader":
					// The header is added first, then listeners are told. A fieldName that is not
					// handled is ignored without notice.
					this.ReceiveHeader.Add((ReceiveHeaderEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity reference (used for deserialization) to the specified entity.</summary>
		/// <remarks>Used by EntityCollection instances in this framework.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReceiveHeader":
					// Removal goes through the base class, which decides from
					// signalRelatedEntityManyToOne whether the header also drops its reference to
					// this status.
					base.PerformRelatedEntityRemoval(this.ReceiveHeader, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities, contained in the hierarchical graph this entity is contained in. Entities sharing the same named reference will return only a single instance of that entity.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity refers to no other entity through a foreign key, so both dependency
			// lists are always empty.
			return new List<IEntity2>();
		}

		/// <summary> Gets a list of all entities, referenced by this entity. Entities sharing the same named reference will return only a single instance of that entity.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>();
		}


		/// <summary> Gets a list of all entity collections, stored as member variables in this entity. </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the 1:n header collection is listed. The two m:n collections are derived from
			// the headers and are not reported as member collections.
			toReturn.Add(this.ReceiveHeader);
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the base class handles the whole payload. The three
			// collection entries are written only in the other modes, and the deserialization
			// constructor reads them under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and so is any collection when this
				// entity is marked for deletion. After deserialization that member stays null
				// until its lazy getter builds a new empty collection.
				info.AddValue("_receiveHeader", ((_receiveHeader!=null) && (_receiveHeader.Count > 0) && !this.MarkedForDeletion)?_receiveHeader:null);
				// Follows the same rule as the header collection: an empty collection or a deleted
				// entity is written as null.
				info.AddValue("_receivingDocTypeCollectionViaReceiveHeader", ((_receivingDocTypeCollectionViaReceiveHeader!=null) && (_receivingDocTypeCollectionViaReceiveHeader.Count > 0) && !this.MarkedForDeletion)?_receivingDocTypeCollectionViaReceiveHeader:null);
				info.AddValue("_supplierCollectionViaReceiveHeader", ((_supplierCollectionViaReceiveHeader!=null) && (_supplierCollectionViaReceiveHeader.Count > 0) && !this.MarkedForDeletion)?_supplierCollectionViaReceiveHeader:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Tests if the original field value for the field with the fieldIndex specified is NULL </summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>True if the field's original value is NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ReceivingDocStatusFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, not a stored original value.
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary> Tests if the current field value for the field with the fieldIndex specified is NULL </summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is NULL</param>
		/// <returns>True if the field's current value is NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ReceivingDocStatusFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ReceivingDocStatusRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate for a relation</summary>
		/// <returns>a valid predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This is a direct 1:n filter on the header's DocStatus foreign key, so it needs no
			// join. With DocStatus 3 it matches every header with status 3.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReceiveHeaderFields.DocStatus, null, ComparisonOperator.Equal, this.DocStatus));
			return bucket;
		}

		/// <summary>Gets a predicate for a relation</summary>
		/// <returns>a valid predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReceivingDocTypeCollectionViaReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// These aliases must match the alias passed to the predicate below. Otherwise the
			// status filter would point at a table instance that is not in the joins.
			bucket.Relations.Add(Relations.ReceiveHeaderEntityUsingDocStatus, "ReceivingDocStatusEntity__", "ReceiveHeader_", JoinHint.None);
			bucket.Relations.Add(ReceiveHeaderEntity.Relations.ReceivingDocTypeEntityUsingDocType, "ReceiveHeader_", string.Empty, JoinHint.None);
			// This filters on this entity's own key through its alias. For DocStatus 3, it returns
			// the document types of every header whose status is 3, which can include duplicates
			// across headers.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReceivingDocStatusFields.DocStatus, null, ComparisonOperator.Equal, this.DocStatus, "ReceivingDocStatusEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicate for a relation</summary>
		/// <returns>a valid predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierCollectionViaReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.Add(Relations.ReceiveHeaderEntityUsingDocStatus, "ReceivingDocStatusEntity__", "ReceiveHeader_", JoinHint.None);
			bucket.Relations.Add(ReceiveHeaderEntity.Relations.SupplierEntityUsingSupplierId, "ReceiveHeader_", string.Empty, JoinHint.None);
			// This predicate, for example DocStatus 3, selects the suppliers reached through
			// headers with status 3.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReceivingDocStatusFields.DocStatus, null, ComparisonOperator.Equal, this.DocStatus, "ReceivingDocStatusEntity__"));
			return bucket;
		}


		/// <summary>Creates the fields collection which is necessary for this entity. This method is only used from within constructors of the Entity.</summary>
		/// <remarks>Should only be called from within a constructor in this or a deriving entity type</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(global::CydeRex.Shared.Dal.EntityType.ReceivingDocStatusEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object which will be used to retrieve type default values</summary>
		/// <remarks>When implementing a derived typed entity, override this method and supply a derived TypeDefaultValue class instance.</remarks>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Gets the FieldsCustomProperties of this entity type, used to get the object of custom properties typed per field for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the FieldsCustomProperties of this entity instance, used to get the object of custom properties typed per field for this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This returns the shared static dictionary, not a copy made for this instance.
			get { return ReceivingDocStatusEntity.FieldsCustomProperties;}
		}
		
		#region Custom Entity code

		/// <summary>Creates the IEntityFactory2 object for this type.</summary>
		/// <remarks>Used for duplicate instantion of this object.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocStatusEntityFactory));
		}

		/// <summary>private de-serialization member. Used by the entity internally. This method initializes the session specific members of this entity which haven't been serialized.</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are set before InitClassMembers and OnInitialized run, so hooks and
			// dependency injection see a complete field set. IsNew is always true here, even when
			// a key is supplied.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();		
			OnInitialized();
		}
		
		/// <summary>Adds the members collections known to this entity to the queue specified. Used by Dependency Injection.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. Items are matched by position, not by name.
			collectionsQueue.Enqueue(_receiveHeader);
			collectionsQueue.Enqueue(_receivingDocTypeCollectionViaReceiveHeader);
			collectionsQueue.Enqueue(_supplierCollectionViaReceiveHeader);
		}

		/// <summary>Gets one of the member collections by index. Used by Dependency Injection. Returns null if index is invalid.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the same order that AddToMemberEntityCollectionsQueue used.
			// Reordering either method puts a collection into the wrong field or throws an
			// InvalidCastException.
			_receiveHeader = (EntityCollection<ReceiveHeaderEntity>)collectionsQueue.Dequeue();
			_receivingDocTypeCollectionViaReceiveHeader = (EntityCollection<ReceivingDocTypeEntity>)collectionsQueue.Dequeue();
			_supplierCollectionViaReceiveHeader = (EntityCollection<SupplierEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Returns true if the entity currently has one or more member entity collections which have populated entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated when it is non-null, even if it holds no entities.
			// Touching a lazy getter is enough to make this return true.
			return (_receiveHeader!=null) || (_receivingDocTypeCollectionViaReceiveHeader!=null) || (_supplierCollectionViaReceiveHeader!=null) || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the entity collections queue needed for a fetch action for this type</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is taken in the same order as the member collections. A false
			// flag enqueues null, so that member is left unloaded rather than set to an empty
			// collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ReceiveHeaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ReceiveHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ReceivingDocTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ReceivingDocTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierEntityFactory))) : null);
		}
		
		/// <summary>Creates a new related data dictionary</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ReceiveHeader", _receiveHeader);
			toReturn.Add("ReceivingDocTypeCollectionViaReceiveHeader", _receivingDocTypeCollectionViaReceiveHeader);
			toReturn.Add("SupplierCollectionViaReceiveHeader", _supplierCollectionViaReceiveHeader);
			return toReturn;
		}
		
		/// <summary> Adds the internal sub-members to the context. This method has to be overriden in descendee classes to make sure the whole graph of objects is added to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Context is passed only to collections that already exist. A collection created later
			// by its getter does not get the context from this call.
			if(_receiveHeader!=null)
			{
				_receiveHeader.ActiveContext = base.ActiveContext;
			}
			if(_receivingDocTypeCollectionViaReceiveHeader!=null)
			{
				_receivingDocTypeCollectionViaReceiveHeader.ActiveContext = base.ActiveContext;
			}
			if(_supplierCollectionViaReceiveHeader!=null)
			{
				_supplierCollectionViaReceiveHeader.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The collections are cleared before dependency injection runs, so injected values are
			// not overwritten.
			_receiveHeader = null;
			_receivingDocTypeCollectionViaReceiveHeader = null;
			_supplierCollectionViaReceiveHeader = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Static Class Members
		/// <summary>Used by the static CTor to init custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty custom-property dictionary, so lookups by field name for
			// DocStatus or Description find an entry instead of throwing.
			_fieldsCustomProperties.Add("DocStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the DataAccessAdapter when it has to construct SelectSQL clauses</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion
		
		#region Class Property Declarations

		/// <summary>Returns a new relations object of this entity.</summary>
		/// <returns>Ready to use relations object</returns>
		public static ReceivingDocStatusRelations Relations { get { return new ReceivingDocStatusRelations(); } }


		/// <summary> Retains the prefetch element for the 1:n related entity ReceiveHeader and returns it</summary>
		public static IPrefetchPathElement2 PrefetchPathReceiveHeader
		{
			get
			{
				// "ReceiveHeader" must equal the case label in SetRelatedEntityProperty, because
				// prefetch results are routed back by that name.
				return new PrefetchPathElement2(new EntityCollection<ReceiveHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory))), Relations.ReceiveHeaderEntityUsingDocStatus, (int)CydeRex.Shared.Dal.EntityType.ReceivingDocStatusEntity, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, 0, null, null, null, null, "ReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}


		/// <summary> Retains the prefetch element for the m:n related entity ReceivingDocTypeCollectionViaReceiveHeader and returns it</summary>
		public static IPrefetchPathElement2 PrefetchPathReceivingDocTypeCollectionViaReceiveHeader
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.ReceiveHeaderEntityUsingDocStatus;
				// The intermediate relation gets the same "ReceiveHeader_" alias as the joins
				// below, so the prefetch filter and the join chain refer to the same aliased
				// header table.
				intermediateRelation.SetAliases(string.Empty, "ReceiveHeader_");
				// This join runs from the status, aliased "ReceivingDocStatusEntity__", to the
				// headers. The second join then runs from the headers to the target, which has no
				// alias.
				relations.Add(Relations.ReceiveHeaderEntityUsingDocStatus, "ReceivingDocStatusEntity__", "ReceiveHeader_", JoinHint.None);
				relations.Add(ReceiveHeaderEntity.Relations.ReceivingDocTypeEntityUsingDocType, "ReceiveHeader_", string.Empty, JoinHint.None);

				// The property name passed here is the key SetRelatedEntityProperty uses to add
				// fetched document types to the read-only collection.
				return new PrefetchPathElement2(new EntityCollection<ReceivingDocTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocTypeEntityFactory))), intermediateRelation,
					(int)CydeRex.Shared.Dal.EntityType.ReceivingDocStatusEntity, (int)CydeRex.Shared.Dal.EntityType.ReceivingDocTypeEntity, 0, null, null, relations, null, "ReceivingDocTypeCollectionViaReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}


		/// <summary> Retains the prefetch element for the m:n related entity SupplierCollectionViaReceiveHeader and returns it</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierCollectionViaReceiveHeader
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.ReceiveHeaderEntityUsingDocStatus;
				// Same aliasing as the document-type path: the intermediate relation and the join
				// chain must share "ReceiveHeader_".
				intermediateRelation.SetAliases(string.Empty, "ReceiveHeader_");
				relations.Add(Relations.ReceiveHeaderEntityUsingDocStatus, "ReceivingDocStatusEntity__", "ReceiveHeader_", JoinHint.None);
				relations.Add(ReceiveHeaderEntity.Relations.SupplierEntityUsingSupplierId, "ReceiveHeader_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))), intermediateRelation,
					(int)CydeRex.Shared.Dal.EntityType.ReceivingDocStatusEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, 0, null, null, relations, null, "SupplierCollectionViaReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance, used to get the value of a custom property for this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReceivingDocStatusEntity.CustomProperties;}
		}

		/// <summary>The DocStatus property of the Entity ReceivingDocStatus<br/><br/></summary>
		public virtual Int32 DocStatus
		{
			// The key is read as Int32. Its value is the one that the relation predicates and
			// prefetch filters compare against.
			get { return (Int32)GetValue((int)ReceivingDocStatusFieldIndex.DocStatus, true); }
			set	{ SetValue((int)ReceivingDocStatusFieldIndex.DocStatus, value); }
		}

		/// <summary>The Description property of the Entity ReceivingDocStatus<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ReceivingDocStatusFieldIndex.Description, true); }
			set	{ SetValue((int)ReceivingDocStatusFieldIndex.Description, value); }
		}

		/// <summary>Gets the related entities of type 'ReceiveHeaderEntity' which have a 1:n relation to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReceiveHeaderEntity))]
		public virtual EntityCollection<ReceiveHeaderEntity> ReceiveHeader
		{
			get
			{
				if(_receiveHeader==null)
				{
					_receiveHeader = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ReceiveHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory)));
					// The headers collection records this entity under the "ReceivingDocStatus"
					// name. Headers added to it can then be linked back to this status, unlike the
					// two read-only m:n collections.
					_receiveHeader.SetContainingEntityInfo(this, "ReceivingDocStatus");
				}
				return _receiveHeader;
			}
		}
		/// <summary>Gets the related entities of type 'ReceivingDocTypeEntity' which have a m:n relation to this entity via the entities in field 'ReceiveHeader'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReceivingDocTypeEntity))]
		public virtual EntityCollection<ReceivingDocTypeEntity> ReceivingDocTypeCollectionViaReceiveHeader
		{
			get
			{
				if(_receivingDocTypeCollectionViaReceiveHeader==null)
				{
					_receivingDocTypeCollectionViaReceiveHeader = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ReceivingDocTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocTypeEntityFactory)));
					// The collection is read-only because its contents come from headers. It can
					// be filled only by prefetch, through SetRelatedEntityProperty.
					_receivingDocTypeCollectionViaReceiveHeader.IsReadOnly = true;
				}
				return _receivingDocTypeCollectionViaReceiveHeader;
			}
		}
		/// <summary>Gets the related entities of type 'SupplierEntity' which have a m:n relation to this entity via the entities in field 'ReceiveHeader'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SupplierEntity))]
		public virtual EntityCollection<SupplierEntity> SupplierCollectionViaReceiveHeader
		{
			get
			{
				if(_supplierCollectionViaReceiveHeader==null)
				{
					_supplierCollectionViaReceiveHeader = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory)));
					_supplierCollectionViaReceiveHeader.IsReadOnly = true;
				}
				return _supplierCollectionViaReceiveHeader;
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType	{ get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity instance is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get{ return (int)CydeRex.Shared.Dal.EntityType.ReceivingDocStatusEntity; } }

		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ReceiveHeader</summary>
			public static readonly string ReceiveHeader = "ReceiveHeader";
			/// <summary>Member name ReceivingDocTypeCollectionViaReceiveHeader</summary>
			public static readonly string ReceivingDocTypeCollectionViaReceiveHeader = "ReceivingDocTypeCollectionViaReceiveHeader";
			/// <summary>Member name SupplierCollectionViaReceiveHeader</summary>
			public static readonly string SupplierCollectionViaReceiveHeader = "SupplierCollectionViaReceiveHeader";
		}
	}
}
