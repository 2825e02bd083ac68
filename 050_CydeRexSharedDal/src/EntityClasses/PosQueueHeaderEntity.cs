using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosQueueHeader'.<br/><br/></summary>
	[Serializable]
	public class PosQueueHeaderEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<PosQueueItemEntity>	_posQueueItem;
		private EntityCollection<ProductEntity>	_productCollectionViaPosQueueItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PosQueueHeaderEntity()
		{
			// The tables are built once per type, before any instance exists. Every instance
			// shares them through CustomPropertiesOfType and FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public PosQueueHeaderEntity() : base("PosQueueHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosQueueHeaderEntity(IEntityFields2 fields) : base("PosQueueHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this PosQueueHeaderEntity</param>
		public PosQueueHeaderEntity(IValidator validator) : base("PosQueueHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="headerKey">PK value for PosQueueHeader which data should be fetched into this PosQueueHeader object</param>
		public PosQueueHeaderEntity(System.Int32 headerKey) : base("PosQueueHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
			// This only sets the key. No data is fetched until an adapter fills the entity, and
			// the entity stays IsNew until then.
			this.HeaderKey = headerKey;
		}

		/// <summary>CTor</summary>
		/// <param name="headerKey">PK value for PosQueueHeader which data should be fetched into this PosQueueHeader object</param>
		/// <param name="validator">The custom validator object for this PosQueueHeaderEntity</param>
		public PosQueueHeaderEntity(System.Int32 headerKey, IValidator validator) : base("PosQueueHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.HeaderKey = headerKey;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosQueueHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Field names read here must match the keys written in GetObjectData; a renamed
				// key makes GetValue throw on deserialization.
				_posQueueItem = (EntityCollection<PosQueueItemEntity>)info.GetValue("_posQueueItem", typeof(EntityCollection<PosQueueItemEntity>));
				_productCollectionViaPosQueueItem = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaPosQueueItem", typeof(EntityCollection<ProductEntity>));
							
				// Runs only after both collections are restored, so it can rewire them to this
				// entity. With Fast optimization the base constructor restores the graph and this
				// block is skipped.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. This can be the case when the entity is synchronized, refetched or theends of the relation have been changed. It will make sure the entity is still valid.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			PosQueueHeaderFieldIndex fieldIndexEnum = (PosQueueHeaderFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				default:
					break;
			}
			// No foreign key field on this header needs its own desync handling, so every index
			// goes straight to the base.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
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
				case "PosQueueItem":
					this.PosQueueItem.Add((PosQueueItemEntity)entity);
					break;
				case "ProductCollectionViaPosQueueItem":
					// The m:n collection is kept read-only by its getter. Prefetch lifts the flag
					// for one Add and restores it at once. Keep the pair together, or user code
					// could change the collection, or the Add would fail.
					this.ProductCollectionViaPosQueueItem.IsReadOnly = false;
					this.ProductCollectionViaPosQueueItem.Add((ProductEntity)entity);
					this.ProductCollectionViaPosQueueItem.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks whether the relation with the property specified will result in an cyclic relation.</summary>
		/// <param name="propertyName">Property which points to the entity for which to check for the cyclic relation</param>
		/// <remarks>Used by CheckForCyclicRelation, which is used by prefetch path logic. Base method returns always false</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist for this entity, so the count stays zero and the base
			// decides, always returning false.
			if(numberOfOneWayRelations > 0)
			{
				return !this.CheckForTwoWayRelations(numberOfOneWayRelations);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the specified entity as the related entity. Will update the one-way nullable foreign key field.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the related entity member which references the other entity.</param>
		/// <remarks>Used by the OnSave() method to create the correct insert queue.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosQueueItem":
					this.PosQueueItem.Add((PosQueueItemEntity)relatedEntity);
					// The collection is changed before the related entity is notified, so handlers
					// see the item already added.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the specified entity as the related entity. Will update the one-way nullable foreign key field.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the FK field on this entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the ManyToOne relation on otherEntity, specified.</param>
		/// <remarks>Used by the OnSave() method to create the correct insert queue.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosQueueItem":
					// signalRelatedEntityManyToOne is passed on, so the caller decides whether the
					// item's reference back to this header is cleared too.
					base.PerformRelatedEntityRemoval(this.PosQueueItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which have to be removed before this entity can be removed</summary>
		/// <returns>An empty list, as this entity has no depending related entities.</returns>
		/// <remarks>Used by the DataAccessAdapter.DeleteEntity() method within a transaction to clean the database to prevent FK violations</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty, because nothing must be deleted before this header. The database must still
			// let the delete go ahead when PosQueueItem rows point at this header.
			return new List<IEntity2>();
		}
		/// <summary> Gets a list of all entities which have to be saved first, otherwise this entity can't be saved because of FK violations.</summary>
		/// <returns>An empty list, as this entity has no dependent related entities.</returns>
		/// <remarks>Used by the DataAccessAdapter.SaveEntity() method within a transaction to first save dependent entities in the right order.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty, because this header references no parent that must be saved first.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all EntityCollection objects, stored in field of this entity.</summary>
		/// <returns>A list with the member collections of this entity.</returns>
		/// <remarks>Used by the DataAccessAdapter.DeleteEntity() method within a transaction to cascade deletes, if any, throughout the object graph</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the 1:n items take part in cascading deletes. The read-only product collection
			// is left out, so deleting a header never deletes products.
			toReturn.Add(this.PosQueueItem);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The two keys are written only when the optimization is not Fast. This mirrors the
			// check in the deserialization constructor, and both sides must agree or the reader
			// asks for keys that were never written.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so the reader gets null rather than an empty collection. The
				// getters recreate an empty one lazily when asked.
				info.AddValue("_posQueueItem", ((_posQueueItem!=null) && (_posQueueItem.Count>0) && !this.MarkedForDeletion)?_posQueueItem:null);
				info.AddValue("_productCollectionViaPosQueueItem", ((_productCollectionViaPosQueueItem!=null) && (_productCollectionViaPosQueueItem.Count>0) && !this.MarkedForDeletion)?_productCollectionViaPosQueueItem:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests the original value of the field with the index specified against Null.</summary>
		/// <param name="fieldIndex">Fieldindex of the field to test.</param>
		/// <returns>True if Null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(PosQueueHeaderFieldIndex fieldIndex)
		{
			// This reads the stored field through base.Fields, which the XML comment calls the
			// original value. TestCurrentFieldValueForNull uses the current value instead.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current value of the field with the index specified against Null.</summary>
		/// <param name="fieldIndex">Fieldindex of the field to test.</param>
		/// <returns>True if Null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(PosQueueHeaderFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}
		
		/// <summary> Gets a list with all relations for this entity</summary>
		/// <returns>list with all relations for this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PosQueueHeaderRelations().GetAllRelations();
		}
		/// <summary> Retrieves the related entities of type 'PosQueueItemEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate which can be set as an updatable relation to get all the related entities inside a predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosQueueItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current HeaderKey. On a new entity whose key is not assigned
			// yet, the filter uses the default value rather than a real key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosQueueItemFields.HeaderKey, null, ComparisonOperator.Equal, this.HeaderKey));
			return bucket;
		}
		/// <summary> Retrieves the related entities of type 'ProductEntity' in an m:n relation, using a bucket and a relations collection which can join.</summary>
		/// <returns>A bucket with a predicate filter for the m:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaPosQueueItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The aliases must match the predicate below. "PosQueueHeaderEntity__" ties the header
			// key filter to the joined header, and "PosQueueItem_" links the two joins. An empty
			// alias leaves Product unaliased, as the fetched entity.
			bucket.Relations.Add(PosQueueHeaderEntity.Relations.PosQueueItemEntityUsingHeaderKey, "PosQueueHeaderEntity__", "PosQueueItem_", JoinHint.None);
			bucket.Relations.Add(PosQueueItemEntity.Relations.ProductEntityUsingUpc, "PosQueueItem_", string.Empty, JoinHint.None);
			// The filter compares the aliased header key with this entity's HeaderKey, so the key
			// must be set before the bucket is built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosQueueHeaderFields.HeaderKey, null, ComparisonOperator.Equal, this.HeaderKey, "PosQueueHeaderEntity__"));
			return bucket;
		}

		/// <summary>Creates the fields for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.PosQueueHeaderEntity);
		}

		/// <summary>Creates a new instance of the default value provider for the field types.</summary>
		/// <returns>The type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosQueueHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing here must match the order of dequeueing in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class always goes first, so a swap would cast an item collection to a product
			// collection.
			collectionsQueue.Enqueue(this._posQueueItem);
			collectionsQueue.Enqueue(this._productCollectionViaPosQueueItem);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The same order as the enqueue: items first, then products. A null queued by
			// CreateMemberEntityCollectionsQueue is kept as null.
			this._posQueueItem = (EntityCollection<PosQueueItemEntity>) collectionsQueue.Dequeue();
			this._productCollectionViaPosQueueItem = (EntityCollection<ProductEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it exists, even when it is empty, because the
			// getters create it on first access.
			if (this._posQueueItem != null)
			{
				return true;
			}
			if (this._productCollectionViaPosQueueItem != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether a collection is built or null is
			// queued. One flag is used per collection, in the same order as the members.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosQueueItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosQueueItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
		}

		/// <summary>Creates a new related data dictionary.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Collections never touched appear here as null values, not empty ones.
			toReturn.Add("PosQueueItem", _posQueueItem);
			toReturn.Add("ProductCollectionViaPosQueueItem", _productCollectionViaPosQueueItem);
			return toReturn;
		}

		/// <summary>Adds data into context added by entities this entity is related to. Used for scenario's where deletions can cascade into 1:1 relations of queued entities.</summary>
		protected override void AddInternalsToContext()
		{
			if (_posQueueItem!=null)
			{
				// A null collection is skipped. A collection created later through its getter does
				// not pick up the active context from this call.
				_posQueueItem.ActiveContext = base.ActiveContext;
			}
			if (_productCollectionViaPosQueueItem!=null)
			{
				_productCollectionViaPosQueueItem.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The collections start as null so the lazy getters and
			// HasPopulatedMemberEntityCollections can tell whether they were ever touched.
			_posQueueItem = null;
			_productCollectionViaPosQueueItem = null;

			// Dependency injection runs after the members are reset, so injected values are not
			// overwritten. The completion hook comes after it.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty table per field name, and each key must match a field name in
			// PosQueueHeaderFieldIndex so lookups by field name work.
			_fieldsCustomProperties.Add("HeaderKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Priority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubmitTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoginName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Source", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProcessStartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProcessStopTime", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosQueueHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and the validator, and before InitClassMembers,
			// because those steps work on the field set. OnInitialized fires only after everything
			// is in place.
			this.Fields = fields;
			this.IsNew=true;
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

				
		/// <summary>Returns an instance of the Relations class this entity uses for usage in static methods of aggregates.</summary>
		public static PosQueueHeaderRelations Relations
		{
			// A new Relations instance is built on every access, so changing a relation object
			// from it has no effect on later callers.
			get	{ return new PosQueueHeaderRelations(); }
		}

		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch Path Element creator for the collection naviagor object described by this property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosQueueItem
		{
			// Each access builds a new element with an empty collection, so a prefetch path never
			// shares state between fetches.
			get { return new PrefetchPathElement2(new EntityCollection<PosQueueItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosQueueItemEntityFactory))), PosQueueHeaderEntity.Relations.PosQueueItemEntityUsingHeaderKey, (int)CydeRex.Shared.Dal.EntityType.PosQueueHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.PosQueueItemEntity, 0, null, null, null, null, "PosQueueItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Prefetch Path Element creator for the target collection object described by this property.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaPosQueueItem
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation tmpRel = PosQueueHeaderEntity.Relations.PosQueueItemEntityUsingHeaderKey;
				// The aliases are set on tmpRel only. A fresh Relations instance is created on
				// every access, so each call gets its own relation object.
				tmpRel.SetAliases(string.Empty, "PosQueueItem_");
				// This chain of relations must keep the same aliases as
				// GetRelationInfoProductCollectionViaPosQueueItem, so a prefetch and a direct
				// fetch give the same join.
				relations.Add(PosQueueHeaderEntity.Relations.PosQueueItemEntityUsingHeaderKey, "PosQueueHeaderEntity__", "PosQueueItem_", JoinHint.None);
				relations.Add(PosQueueItemEntity.Relations.ProductEntityUsingUpc, "PosQueueItem_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), tmpRel, (int)CydeRex.Shared.Dal.EntityType.PosQueueHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaPosQueueItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary>Gets the custom properties hashtable for the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return PosQueueHeaderEntity.CustomProperties;}}

		/// <summary>Gets the fields custom properties hashtable of a field of the type of this entity instance</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable of a field for the type of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PosQueueHeaderEntity.FieldsCustomProperties;}}

		/// <summary>The HeaderKey property of the Entity PosQueueHeader<br/><br/></summary>
		public virtual System.Int32 HeaderKey
		{
			get { return (System.Int32)GetValue((int)PosQueueHeaderFieldIndex.HeaderKey, true); }
			set	{ SetValue((int)PosQueueHeaderFieldIndex.HeaderKey, value); }
		}
		/// <summary>The Priority property of the Entity PosQueueHeader<br/><br/></summary>
		public virtual System.Int32 Priority
		{
			get { return (System.Int32)GetValue((int)PosQueueHeaderFieldIndex.Priority, true); }
			set	{ SetValue((int)PosQueueHeaderFieldIndex.Priority, value); }
		}
		/// <summary>The SubmitTime property of the Entity PosQueueHeader<br/><br/></summary>
		public virtual System.DateTime SubmitTime
		{
			get { return (System.DateTime)GetValue((int)PosQueueHeaderFieldIndex.SubmitTime, true); }
			set	{ SetValue((int)PosQueueHeaderFieldIndex.SubmitTime, value); }
		}
		/// <summary>The LoginName property of the Entity PosQueueHeader<br/><br/></summary>
		public virtual System.String LoginName
		{
			get { return (System.String)GetValue((int)PosQueueHeaderFieldIndex.LoginName, true); }
			set	{ SetValue((int)PosQueueHeaderFieldIndex.LoginName, value); }
		}
		/// <summary>The Source property of the Entity PosQueueHeader<br/><br/></summary>
		public virtual System.String Source
		{
			get { return (System.String)GetValue((int)PosQueueHeaderFieldIndex.Source, true); }
			set	{ SetValue((int)PosQueueHeaderFieldIndex.Source, value); }
		}
		/// <summary>The Comments property of the Entity PosQueueHeader<br/><br/></summary>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)PosQueueHeaderFieldIndex.Comments, true); }
			set	{ SetValue((int)PosQueueHeaderFieldIndex.Comments, value); }
		}
		/// <summary>The ProcessStartTime property of the Entity PosQueueHeader<br/><br/></summary>
		public virtual System.DateTime ProcessStartTime
		{
			get { return (System.DateTime)GetValue((int)PosQueueHeaderFieldIndex.ProcessStartTime, true); }
			set	{ SetValue((int)PosQueueHeaderFieldIndex.ProcessStartTime, value); }
		}
		/// <summary>The ProcessStopTime property of the Entity PosQueueHeader<br/><br/></summary>
		public virtual System.DateTime ProcessStopTime
		{
			get { return (System.DateTime)GetValue((int)PosQueueHeaderFieldIndex.ProcessStopTime, true); }
			set	{ SetValue((int)PosQueueHeaderFieldIndex.ProcessStopTime, value); }
		}

		/// <summary>Retrieves all related entities of type 'PosQueueItemEntity'. They are related by the 1:n relation defined by the 'PosQueueItem' field in the foreign key definition of the entity 'PosQueueItem'</summary>
		[TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.PosQueueItemEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.PosQueueItemEntity> PosQueueItem
		{
			get
			{
				if(_posQueueItem==null)
				{
					_posQueueItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<PosQueueItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.PosQueueItemEntityFactory)));
					// Binding the collection to this header makes items added to it take this
					// header as their owner. The m:n collection gets no such binding.
					_posQueueItem.SetContainingEntityInfo(this, "PosQueueHeader");
				}
				return _posQueueItem;
			}
		}

		/// <summary>Retrieves all related entities of type 'ProductEntity' using a m:n join. The m:n relation is defined by the relation between the entities: 'PosQueueHeader' and 'PosQueueItem', and the relation between the entities: 'PosQueueItem' and 'Product'.</summary>
		[TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.ProductEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.ProductEntity> ProductCollectionViaPosQueueItem
		{
			get
			{
				if(_productCollectionViaPosQueueItem==null)
				{
					_productCollectionViaPosQueueItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory)));
					// Products reached through PosQueueItem cannot be saved through this path, so
					// the collection is locked. Change these rows through PosQueueItem.
					_productCollectionViaPosQueueItem.IsReadOnly=true;
				}
				return _productCollectionViaPosQueueItem;
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value of the hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this entity is in a type hierarchy which represents an inheritance hierarchy.</summary>
		/// <remarks>When true, the actual own type is represented by LLBLGenProOwnTypeValue, and otherwise by LLBLGenProEntityTypeValue.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the actual value stored in the field used to discriminate the type of the entity. Unless you're using inheritance, in which case use LLBLGenProEntityTypeValue to get the value
		/// which represents the type of this instance. OwnTypeValue can differ from the EntityTypeValue in inheritance scenario's</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)CydeRex.Shared.Dal.EntityType.PosQueueHeaderEntity; } }

		/// <summary>Member names class which is able to provide string based member names usable in various .NET databinding related class, like DataGridViewColumn.DataMember</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosQueueItem</summary>
			public static readonly string PosQueueItem = "PosQueueItem";
			/// <summary>Member name ProductCollectionViaPosQueueItem</summary>
			public static readonly string ProductCollectionViaPosQueueItem = "ProductCollectionViaPosQueueItem";
		}
	}
}
