#region Using directives

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.RelationClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;


#endregion


namespace CydeRex.Dw.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Batch'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BatchEntity : CommonEntityBase, ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private EntityCollection<BatchItemEntity> _batchItem;
	
		#region Statics
		/// <summary>
		/// Runs once per type, before first use, so the static property tables are filled before
		/// any instance reads them.
		/// </summary>
		static BatchEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> Initializes a new instance of the <see cref="BatchEntity"/> class.</summary>
		/// <remarks>Uses the field set returned by CreateFields()</remarks>
		public BatchEntity() : base("BatchEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="BatchEntity"/> class.</summary>
		/// <remarks>Uses the field set provided.</remarks>
		/// <param name="fields">Field set to apply to the IEntityFields2 instance held by this entity</param>
		public BatchEntity(IEntityFields2 fields) : base("BatchEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BatchEntity"/> class.</summary>
		/// <remarks>Uses the field set returned by CreateFields()</remarks>
		/// <param name="validator">The custom validator object for this BatchEntity</param>
		public BatchEntity(IValidator validator) : base("BatchEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="BatchEntity"/> class. Uses the field set returned by CreateFields()</summary>
		/// <param name="batchId">PK value for Batch which data should be fetched into this Batch object</param>
		/// <param name="storeId">PK value for Batch which data should be fetched into this Batch object</param>
		public BatchEntity(System.Int32 batchId, System.Int16 storeId) : base("BatchEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key values are only set on a new entity; nothing is fetched from the database
			// here.
			this.BatchId = batchId;
			this.StoreId = storeId;
		}

		/// <summary> Initializes a new instance of the <see cref="BatchEntity"/> class. Uses the field set returned by CreateFields()</summary>
		/// <param name="batchId">PK value for Batch which data should be fetched into this Batch object</param>
		/// <param name="storeId">PK value for Batch which data should be fetched into this Batch object</param>
		/// <param name="validator">The custom validator object for this BatchEntity</param>
		public BatchEntity(System.Int32 batchId, System.Int16 storeId, IValidator validator) : base("BatchEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BatchId = batchId;
			this.StoreId = storeId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BatchEntity(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{

			if (SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The collection is read back only when the serializer is not in Fast mode,
				// matching the condition under which GetObjectData writes it; the two checks must
				// stay in step or the read finds no "_batchItem" entry.
				_batchItem = (EntityCollection<BatchItemEntity>)info.GetValue("_batchItem", typeof(EntityCollection<BatchItemEntity>));
				// Fixup runs after the collection is restored so the restored fields and related
				// items are reattached before the entity is used.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been set. Is used for setting the field and entity correctly when a directional master-desync slave relation has been set, and the master side is set (so the PK) and a related slave entity gets the relation set with the related entity (so the FK) going over the relation</summary>
		/// <param name="fieldIndex">Fieldindex of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BatchFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Sets the related entity property to the entity passed in.</summary>
		/// <param name="propertyName">Name of the property which is to be set</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "BatchItem":
					// Adds to the collection, creating it if needed; a property name other than
					// "BatchItem" is ignored.
					this.BatchItem.Add((BatchItemEntity)entity);
					break;
			}
		}
	
		/// <summary> returns true if the referenced entity propertyname given is a single entity representation.  </summary>
		/// <remarks>It will return false if the entity property points to a collection, and when the property name
		/// is unknown. </remarks>
		/// <param name="propertyName">Name of the property which represents the related entity</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int _oneWayRelationsSet = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			if(_oneWayRelationsSet > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);	
			}
		}
		
		/// <summary>
		/// Sets the related entity enclosed in IEntity parameter. Which relatedEntity to set is specified by the FieldName. Used by the prefetch path logic.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BatchItem":
					// Only "BatchItem" is handled; any other field name is ignored without raising
					// an error.
					this.BatchItem.Add((BatchItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity of the indicated FieldName. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "BatchItem":
					// Removal goes through the base so the item is taken out of the collection
					// and, when asked, the many-to-one side is notified.
					base.PerformRelatedEntityRemoval(this.BatchItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list with all depending related entities. This are the entities which currently depend on this entity because
		/// of a m:1 or m:n relation. This functionality is for example used in the business logic rule set to be able to generically delete
		/// an object which has dependent objects (which will than be deleted as well).</summary>
		/// <returns>List with related depending entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}
		
				
		/// <summary> Gets a list with all dependent related entities. This are the entities to which this entity is dependent because of a 
		/// m:1 or m:n relation. This functionality is for example used in the refetch logic to be able to invoke the prefetch process
		/// indirectionally</summary>
		/// <returns>List with related dependent entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>();
		}
		

		/// <summary> Gets a list with all related member entities which are of type EntityCollection or iMemberEntity. This function
		/// is used to generically update complete object graphs of entities.</summary>
		/// <returns>List with related member entities which are of type EntityCollection or iMemberEntity</returns>
		/// <remarks>Used by the deep save functionality in the generic framework.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The BatchItem getter creates the collection when it is null, so the list always
			// holds one collection and deep saves always visit it.
			toReturn.Add(this.BatchItem);
			return toReturn;
		}

		#region ISerializable Members
		
		/// <summary> Function which gets invoked when the object is being serialized, to perform object finalization and setting of state properties, pre-serialization</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			if (SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, a missing collection or an entity marked for deletion is
				// written as null, so such a batch deserializes with no items and the BatchItem
				// getter later creates a fresh empty collection.
				info.AddValue("_batchItem", ((_batchItem!=null) && (_batchItem.Count>0) && !this.MarkedForDeletion?_batchItem:null));
			}

			
			// The base data is written after the member collection; this class adds its own entry
			// first and leaves the field state to the base.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>
		/// Tests if the original value loaded for field with fieldIndex is Null. Is used by predicate expression to test if e.g. FieldA NOTNULL is necessary.
		/// </summary>
		/// <param name="fieldIndex">Index of field to test the original value for</param>
		/// <returns>True if the original value of field with index fieldIndex is null</returns>
		public bool TestOriginalFieldValueForNull(BatchFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>
		/// Tests if the currenty stored value stored in the entity's actual fields for field with fieldIndex is Null. Is used by predicate expression to test if e.g. FieldA NOTNULL is necessary.
		/// </summary>
		/// <param name="fieldIndex">Index of field to test the current value for</param>
		/// <returns>True if the currently stored value in the fields of field with index fieldIndex is null</returns>
		public bool TestCurrentFieldValueForNull(BatchFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>
		/// Gets all related data objects, stored in properties of this instance. 
		/// </summary>
		/// <returns>Dictionary with per name (key) the related object graph (value) of this object.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Reads the field, not the property, so the value is null when no items have been
			// touched.
			toReturn.Add("BatchItem", _batchItem);
			return toReturn;
		}

		/// <summary> Gets the relations this entity has with other entities.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new BatchRelations().GetAllRelations();
		}
	
		/// <summary>
		/// Gets a predicate which matches to go from this entity instance to the related entities over the referenced relationtype, with sub type filtering if applicable as defined on the relations.
		/// </summary>
		/// <returns>IRelationPredicateBucket ready for use by adapter/selfservicing to fetch related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// The related items are matched on both key parts; BatchId alone is not unique, since
			// the key is (BatchId, StoreId).
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchItemFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchItemFields.StoreId, null, ComparisonOperator.Equal, this.StoreId));

			return bucket;
		}

		/// <summary>
		/// Creates new fields collection.
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.BatchEntity);
		}

		/// <summary> 
		/// Creates a new instance of the typeDefaultValue type object for this type of entity
		/// </summary>
		/// <returns>The ITypeDefaultValue implementation to use as the type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates the entity factory for this type of entity.
		/// </summary>
		/// <returns>Factory to create entities of this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BatchEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections to queue for persistence, used in the saving process.
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The BatchItem collection is enqueued after the base collections;
			// GetFromMemberEntityCollectionsQueue dequeues in the same order, so both methods must
			// change together.
			collectionsQueue.Enqueue(this._batchItem);
		}

		/// <summary>
		/// Gets the member entity collections from queue for processing, used in the fetch process.
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the position AddToMemberEntityCollectionsQueue used; a mismatch would
			// hand this field another collection or fail the cast.
			this._batchItem = (EntityCollection<BatchItemEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether there are populated member entity collections, i.e. whether there are sub-entities which have to be saved as well
		/// </summary>
		/// <returns>
		///   <c>true</c> if there are populated member entity collections otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one, because reading
			// BatchItem alone creates it.
			if (this._batchItem != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the member entity collections queue. It creates the queue with collection object which have to be deleted prior to saving and which have to be saved afterwards. The required queue contains booleans which indicate per collection in the collection queue if it has to be saved or not. Collections with no IsDirty flag set will not be saved of course
		/// </summary>
		/// <param name="collectionsQueue">The collections queue to fill with data.</param>
		/// <param name="requiredQueue">The required queue to fill with data.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is taken from requiredQueue for the single BatchItem collection, so the
			// queue must hold exactly one entry per collection in the same order the base and this
			// class enqueue them; a false entry enqueues null to keep positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory))) : null);
		}

		/// <summary>
		/// Adds the internals to the context. Usually called by the Transaction default implementation of the AddToContext() method. This method is intended to make
		/// it possible AddToContext() is overridable while making it possible to add internals to the context.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if(this._batchItem!=null)
			{
				// The collection shares the entity's context only if it already exists; a
				// collection created later by the BatchItem getter is not given it here.
				this._batchItem.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The collection starts null and is created lazily by the BatchItem getter, so
			// serialization and queue code must allow for null.
			this._batchItem = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes the hashtables for custom properties and fields custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// CustomProperties is left empty; each field name gets its own empty table, and adding
			// a name twice would throw in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShortDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateLoginName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClosedDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolledDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertifyDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertifyLoginName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HistoryDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HistoryLoginName", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BatchEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be set before InitClassMembers so that members and dependency injection
			// see the field set.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Dw.Dal.RelationClasses.BatchRelations Relations
		{
			// A new relations object is built on every read.
			get	{ return new BatchRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned is must be in the same order as the fields in the fieldinfo objects returned for this entity.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field of this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		
		/// <summary>Gets the custom properties for the passed field and this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed entity field</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Batch.BatchItem - BatchItem.(BatchId, StoreId)'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBatchItem
		{
			// Builds a new one-to-many prefetch element over the (BatchId, StoreId) relation each
			// time it is read.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new CydeRex.Dw.Dal.HelperClasses.EntityCollection<CydeRex.Dw.Dal.EntityClasses.BatchItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Dw.Dal.FactoryClasses.BatchItemEntityFactory))), Relations.BatchItemEntityUsingBatchIdStoreId, (int)CydeRex.Dw.Dal.EntityType.BatchEntity, (int)CydeRex.Dw.Dal.EntityType.BatchItemEntity, 0, null, null, null, null, "BatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>The BatchId property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."BatchId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Primary key field in table "Batch".</remarks>
		public virtual System.Int32 BatchId
		{
			// The cast throws if the stored value is not an Int32, for example a null value on a
			// field not yet read.
			get { return (System.Int32)GetValue((int)BatchFieldIndex.BatchId, true); }
			set	{ SetValue((int)BatchFieldIndex.BatchId, value); }		}
		/// <summary>The StoreId property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."StoreId".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Primary key field in table "Batch".</remarks>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)BatchFieldIndex.StoreId, true); }
			set	{ SetValue((int)BatchFieldIndex.StoreId, value); }		}
		/// <summary>The BatchType property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."BatchType".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/></remarks>
		public virtual System.String BatchType
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.BatchType, true); }
			set	{ SetValue((int)BatchFieldIndex.BatchType, value); }		}
		/// <summary>The ShortDescription property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."ShortDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String ShortDescription
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.ShortDescription, true); }
			set	{ SetValue((int)BatchFieldIndex.ShortDescription, value); }		}
		/// <summary>The CreateDatetime property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."CreateDatetime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0.<br/></remarks>
		public virtual System.DateTime CreateDatetime
		{
			// A database null cannot be held by DateTime; the returned value then depends on the
			// type default provider.
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.CreateDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.CreateDatetime, value); }		}
		/// <summary>The CreateLoginName property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."CreateLoginName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String CreateLoginName
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.CreateLoginName, true); }
			set	{ SetValue((int)BatchFieldIndex.CreateLoginName, value); }		}
		/// <summary>The ClosedDatetime property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."ClosedDatetime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0.<br/></remarks>
		public virtual System.DateTime ClosedDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.ClosedDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.ClosedDatetime, value); }		}
		/// <summary>The PolledDatetime property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."PolledDatetime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0.<br/></remarks>
		public virtual System.DateTime PolledDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.PolledDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.PolledDatetime, value); }		}
		/// <summary>The CertifyDatetime property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."CertifyDatetime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0.<br/></remarks>
		public virtual System.DateTime CertifyDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.CertifyDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.CertifyDatetime, value); }		}
		/// <summary>The CertifyLoginName property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."CertifyLoginName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String CertifyLoginName
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.CertifyLoginName, true); }
			set	{ SetValue((int)BatchFieldIndex.CertifyLoginName, value); }		}
		/// <summary>The Comments property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."Comments".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/></remarks>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.Comments, true); }
			set	{ SetValue((int)BatchFieldIndex.Comments, value); }		}
		/// <summary>The HistoryDatetime property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."HistoryDatetime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 3, 0.<br/></remarks>
		public virtual System.DateTime HistoryDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.HistoryDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.HistoryDatetime, value); }		}
		/// <summary>The HistoryLoginName property of the Entity Batch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Batch"."HistoryLoginName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String HistoryLoginName
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.HistoryLoginName, true); }
			set	{ SetValue((int)BatchFieldIndex.HistoryLoginName, value); }		}

		/// <summary> Gets a collection with the set related entities for related entities of type 'BatchItemEntity', using the relation referenced by fieldIndex: BatchItem</summary>
		/// <remarks>The returned collection will contain all entities of type 'BatchItemEntity' for the field: 
		/// BatchItem which are currently related to this instance.</remarks>
		[TypeContainedAttribute(typeof(BatchItemEntity))]
		public virtual CydeRex.Dw.Dal.HelperClasses.EntityCollection<BatchItemEntity> BatchItem
		{
			get
			{
				// Created on first read and tied to this entity under the name "Batch", so items
				// added to it are known to belong to this batch.
				if(_batchItem==null)
				{
					_batchItem = new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory)));
					_batchItem.SetContainingEntityInfo(this, "Batch");
				}
				return _batchItem;
			}
		}

		/// <summary> Gets the inheritance hierarchy type this instance is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary> Gets a value indicating whether this entity instance is a subtype of the other entities, it returns false always</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)CydeRex.Dw.Dal.EntityType.BatchEntity; } 
		}
	
		#region Custom Entity code


		#endregion
	
		#region Included Entity Tests

		/// <summary> Contains the names for the navigators in this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name BatchItem</summary>
			public static readonly string BatchItem = "BatchItem";
		}

		#endregion
	}
}
