using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses {
    /// <summary>Entity class which represents the entity 'BatchTypeMaster'.<br/><br/></summary>
    [global::System.Serializable]
    public class BatchTypeMasterEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
    {
        private CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity> _batch;
        private CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchDescriptionMasterEntity> _batchDescriptionMaster;
        private static Dictionary<System.String, System.String> _customProperties;
        private static Dictionary<System.String, Dictionary<System.String, System.String>> _fieldsCustomProperties;

        /// <summary>
        /// Fills the custom property tables once per type, before any instance or static property
        /// can read them.
        /// </summary>
        static BatchTypeMasterEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public BatchTypeMasterEntity():base("BatchTypeMasterEntity")
        {
            // Fields come from the factory for this entity type, and the new entity starts with
            // IsNew set and no validator.
            InitClassEmpty(null, CreateFields());
        }

        /// <summary> CTor</summary>
        /// <remarks>For framework usage.</remarks>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public BatchTypeMasterEntity(IEntityFields2 fields):base("BatchTypeMasterEntity")
        {
            // Uses the given fields object as is, without creating a new one.
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this BatchTypeMasterEntity</param>
        public BatchTypeMasterEntity(IValidator validator):base("BatchTypeMasterEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }

        /// <summary> CTor</summary>
        /// <param name="batchType">PK value for BatchTypeMaster which data should be fetched into this BatchTypeMaster object</param>
        public BatchTypeMasterEntity(System.String batchType):base("BatchTypeMasterEntity")
        {
            InitClassEmpty(null, CreateFields());
            // Sets the key only; nothing is fetched here, and the entity is still new until data
            // is loaded into it.
            this.BatchType = batchType;
        }

        /// <summary> CTor</summary>
        /// <param name="batchType">PK value for BatchTypeMaster which data should be fetched into this BatchTypeMaster object</param>
        /// <param name="validator">The custom validator object for this BatchTypeMasterEntity</param>
        public BatchTypeMasterEntity(System.String batchType, IValidator validator):base("BatchTypeMasterEntity")
        {
            InitClassEmpty(validator, CreateFields());
            // As in the constructor above, only the key is set, here with the given validator.
            this.BatchType = batchType;
        }

        /// <summary>CTor for deserialization</summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected BatchTypeMasterEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Mirrors the condition in GetObjectData: the "_batch" and "_batchDescriptionMaster"
            // values exist in the stream only when the optimization is not Fast, so reading them
            // under Fast would fail.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _batch = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>)info.GetValue("_batch", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>));
                _batchDescriptionMaster = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchDescriptionMasterEntity>)info.GetValue("_batchDescriptionMaster", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchDescriptionMasterEntity>));

				// Runs only after both collections are restored, so the fixup sees the related
				// collections that came with this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will update the relation object in the hierarchy it points to with this entity.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which caused the setup of the relation to take place</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			BatchTypeMasterFieldIndex fieldIndexAsEnum = (BatchTypeMasterFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				// This entity has no FK fields of its own, so every field change goes to the base
				// handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Batch":
					// Goes through the property, so the collection is created first if needed; the
					// cast throws if the entity is not a BatchEntity.
					this.Batch.Add((BatchEntity)entity);
					break;
				case "BatchDescriptionMaster":
					this.BatchDescriptionMaster.Add((BatchDescriptionMasterEntity)entity);
					break;
				// Unknown property names are ignored without error.
				default:
					break;
			}
		}

		/// <summary>Returns true if the left-hand side of the relation is the parent of the right-hand side otherwise it returns false</summary>
		/// <param name="propertyName">Name of the Property</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This type has no one-way relations, so the count stays 0 and the decision
					// always falls to the base class.
					return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}			
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Batch":
					// Unlike SetRelatedEntityProperty, this also raises OnRelatedEntitySet so
					// listeners see entities added by prefetch.
					this.Batch.Add((BatchEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BatchDescriptionMaster":
					this.BatchDescriptionMaster.Add((BatchDescriptionMasterEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// Unknown field names are ignored without error.
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which matches the type of the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is to be removed as a related entity.</param>
		/// <param name="fieldName">Fieldname in related entity, according to which the relation is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will automatically unset the FK on the related entity, otherwise it will not</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Batch":
					// The signal flag decides whether the removed Batch also has its FK cleared.
					base.PerformRelatedEntityRemoval(this.Batch, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BatchDescriptionMaster":
					base.PerformRelatedEntityRemoval(this.BatchDescriptionMaster, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				// Unknown field names are ignored without error.
				default:
					break;
			}
		}

		/// <summary>Gets the related entities this entity depends on.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this type has no many-to-one or one-to-one relations; its relations
			// are the two one-to-many collections.
			return new List<IEntity2>();
		}

		/// <summary>Gets the related entities which depend on this entity.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets all related entity collections which are referenced by this entity. Only returns collections for which this entity is the PK side.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Returns the properties, not the fields, so calling this creates both collections if
			// they did not exist yet.
			toReturn.Add(this.Batch);
			toReturn.Add(this.BatchDescriptionMaster);
			return toReturn;
		}

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// With Fast optimization the two collections are neither written here nor read back in
			// the deserialization constructor; both sides must test the same condition or the
			// stored values and the reads get out of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so after a round trip the field is null and the Batch getter
				// creates a fresh empty collection on first access.
				info.AddValue("_batch", ((_batch!=null) && (_batch.Count>0) && !this.MarkedForDeletion)?_batch:null);
				info.AddValue("_batchDescriptionMaster", ((_batchDescriptionMaster!=null) && (_batchDescriptionMaster.Count>0) && !this.MarkedForDeletion)?_batchDescriptionMaster:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the entity is Original nullable (not mandatory) field is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if is NULL</param>
		public bool TestOriginalFieldValueForNull(BatchTypeMasterFieldIndex fieldIndex)
		{
			// Reads the null flag stored on the field object, which is not the current-value check
			// used by TestCurrentFieldValueForNull.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the entity field current is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if is NULL</param>
		public bool TestCurrentFieldValueForNull(BatchTypeMasterFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}

        /// <summary>Gets all relations of this entity type.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new BatchTypeMasterRelations().GetAllRelations();
		}

		/// <summary>Creates a new relation predicate bucket with which the related entities of type 'Batch' of this entity can be fetched.</summary>
		/// <returns>IRelationPredicateBucket instance with which the target entity should be fetched.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatch()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the Batch side's BatchType column equal to this entity's BatchType; if
			// BatchType is null the bucket compares against null rather than leaving the filter
			// out.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.BatchFields.BatchType, null, ComparisonOperator.Equal, this.BatchType));
			return bucket;
		}

		/// <summary>Creates a new relation predicate bucket with which the related entities of type 'BatchDescriptionMaster' of this entity can be fetched.</summary>
		/// <returns>IRelationPredicateBucket instance with which the target entity should be fetched.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchDescriptionMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same filter as for Batch, applied to the BatchType column of BatchDescriptionMaster.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.BatchDescriptionMasterFields.BatchType, null, ComparisonOperator.Equal, this.BatchType));
			return bucket;
		}

		/// <summary>Creates the fields collection object for this entity type.</summary>
		/// <returns>Ready to use IEntityFields2 object.</returns>
		/// <remarks>Not to be used by user code.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.BatchTypeMasterEntity);
		}

		/// <summary>Creates the ITypeDefaultValue object  with the default values for the properties/ fields for this type, which have them defined in the designer</summary>
		/// <returns>The object to use.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance with which new instances of EntityClass are created. Using the factory construct pattern. </summary>
		/// <returns>A fresh new factory to use to construct new entities.</returns>
		/// <remarks>Uses caching of factory objects</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache, so repeated calls share one factory object.
			return EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchTypeMasterEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with the entity collections it relates to.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are queued, not the properties, so a collection never created goes in
			// as null instead of being created just for the queue.
			collectionsQueue.Enqueue(_batch);
			collectionsQueue.Enqueue(_batchDescriptionMaster);
		}

		/// <summary>Gets from the queue the member entity collections with the right population state</summary>
		/// <param name="collectionsQueue">the queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class takes its own collections from the queue first, so this type's two
			// entries follow them.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the Enqueue order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, Batch first then BatchDescriptionMaster;
			// swapping them makes the casts throw.
			_batch = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>)collectionsQueue.Dequeue();
			_batchDescriptionMaster = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchDescriptionMasterEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Indicates whether any of the member entity collections has been created.</summary>
		/// <returns>True if a member entity collection exists, otherwise the result of the base class.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Reports true as soon as either collection object exists, even when it holds no
			// entities.
			if(_batch!=null) return true;
			if(_batchDescriptionMaster!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections list with empty collections defined by 'requiredQueue'</summary>
		/// <param name="collectionsQueue">The entity collections queue.</param>
		/// <param name="requiredQueue">The booleans which indicate for each collection if it should be created populated or unpopulated.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection in the same order as the other queue methods; a false
			// flag queues null so the collection stays uncreated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchDescriptionMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchDescriptionMasterEntityFactory))) : null);
		}

		/// <summary>Returns a dictionary with the related data of this entity. The key of each item is the property name of the related element</summary>
		/// <returns>Dictionary with related data</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Holds the raw fields, so a value is null when that collection was never created.
			toReturn.Add("Batch", _batch);
			toReturn.Add("BatchDescriptionMaster", _batchDescriptionMaster);
			return toReturn;
		}


        /// <summary> Adds the internals to the context.</summary>
        protected override void AddInternalsToContext()
        {
            // A collection that does not exist yet is skipped; a collection created later is not
            // given the context by this method.
            if(_batch != null)
            {
                _batch.ActiveContext = this.ActiveContext;
            }
            if(_batchDescriptionMaster != null)
            {
                _batchDescriptionMaster.ActiveContext = this.ActiveContext;
            }
        }

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both collections start as null and are created only when first read through their
			// properties.
			_batch = null;
			_batchDescriptionMaster = null;
	
			// Runs after the collection fields are reset, and before OnInitClassMembersComplete,
			// so that hook sees injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes and defines the custom property hashtables</summary>
		static private void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties = new Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>>();
			Dictionary<System.String, System.String> fieldHashtable;
			fieldHashtable = new Dictionary<System.String, System.String>();
			// One empty table for each of the three fields BatchType, ShortDescription and
			// Comments; no custom properties are defined for them.
			_fieldsCustomProperties.Add("BatchType", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("ShortDescription", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BatchTypeMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are set before InitClassMembers so that dependency injection and
			// OnInitClassMembersComplete see a complete field set.
			this.Fields = fields;
			// Every path through this method marks the entity as new, including the constructors
			// that take a key value.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the Relations collection that tell how this Entity relates to other entities.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.BatchTypeMasterRelations Relations
		{
			// Each read builds a new relations object; the prefetch path properties below read it
			// every time they run.
			get { return new CydeRex.Shared.Dal.RelationClasses.BatchTypeMasterRelations();}
		}
		
		/// <summary>Gets all the custom properties set on this Entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {return _customProperties;}
		}

		/// <summary>Returns prefetch path element to use in a prefetch path, which will prefetch the related entities of type 'Batch'</summary>
		public static IPrefetchPathElement2 PrefetchPathBatch
		{
			// Each read builds a new element with its own empty collection, so elements are never
			// shared between prefetch paths.
			get { return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchEntityFactory))),
					Relations.BatchEntityUsingBatchType, (int)CydeRex.Shared.Dal.EntityType.BatchTypeMasterEntity, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, 0, null, null, null, null, "Batch", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path element to use in a prefetch path, which will prefetch the related entities of type 'BatchDescriptionMaster'</summary>
		public static IPrefetchPathElement2 PrefetchPathBatchDescriptionMaster
		{
			get { return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchDescriptionMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchDescriptionMasterEntityFactory))),
					Relations.BatchDescriptionMasterEntityUsingBatchType, (int)CydeRex.Shared.Dal.EntityType.BatchTypeMasterEntity, (int)CydeRex.Shared.Dal.EntityType.BatchDescriptionMasterEntity, 0, null, null, null, null, "BatchDescriptionMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Contains the static member names of the members of this entity type.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Batch.</summary>
			public static readonly string Batch = "Batch";
			/// <summary>Member name BatchDescriptionMaster.</summary>
			public static readonly string BatchDescriptionMaster = "BatchDescriptionMaster";
		}

		#region Custom Entity Type code
		/// <summary>Gets all the custom properties set on this Entity type class, which occur on all instances of this typed object, also  base types of this type.</summary>
		/// <remarks>This property should be used both from instance or static, therefore it is also marked as browsable false</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<String, String> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets all the custom properties set on all the fields of this Entity type class which occur on all instances of this typed object.</summary>
		public static Dictionary<String, Dictionary<String, String>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
			
		/// <summary>Gets all the custom properties set on all the fields of this Entity type class which occur on all instances of this typed object</summary>
		/// <remarks>This property should be used both from instance or static, therefore it is also marked as browsable false</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<String, Dictionary<String, String>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		
		/// <summary>The BatchType property of the Entity BatchTypeMaster<br/><br/></summary>
		public virtual System.String BatchType
		{
			// Returns null when the field holds no value.
			get { return (System.String)GetValue((int)BatchTypeMasterFieldIndex.BatchType, true); }
			set	{ SetValue((int)BatchTypeMasterFieldIndex.BatchType, value);}
		}
		/// <summary>The ShortDescription property of the Entity BatchTypeMaster<br/><br/></summary>
		public virtual System.String ShortDescription
		{
			// Returns null when the field holds no value.
			get { return (System.String)GetValue((int)BatchTypeMasterFieldIndex.ShortDescription, true); }
			set	{ SetValue((int)BatchTypeMasterFieldIndex.ShortDescription, value);}
		}
		/// <summary>The Comments property of the Entity BatchTypeMaster<br/><br/></summary>
		public virtual System.String Comments
		{
			// Returns null when the field holds no value.
			get { return (System.String)GetValue((int)BatchTypeMasterFieldIndex.Comments, true); }
			set	{ SetValue((int)BatchTypeMasterFieldIndex.Comments, value);}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'BatchEntity.BatchType - BatchTypeMaster.BatchType (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.BatchEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity> Batch
		{
			get
			{
				if(_batch==null)
				{
					// Created lazily on first read, so this getter never returns null; reading it
					// merely to check contents also creates the collection and makes
					// HasPopulatedMemberEntityCollections return true.
					_batch = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchEntityFactory)));
					// Links the collection back to this entity under "BatchTypeMaster", the name
					// of the navigator on the Batch side.
					_batch.SetContainingEntityInfo(this, "BatchTypeMaster");
				}
				return _batch;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'BatchDescriptionMasterEntity.BatchType - BatchTypeMaster.BatchType (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.BatchDescriptionMasterEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchDescriptionMasterEntity> BatchDescriptionMaster
		{
			get
			{
				if(_batchDescriptionMaster==null)
				{
					_batchDescriptionMaster = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchDescriptionMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchDescriptionMasterEntityFactory)));
					// Links the collection back to this entity under "BatchTypeMaster", the name
					// of the navigator on the BatchDescriptionMaster side.
					_batchDescriptionMaster.SetContainingEntityInfo(this, "BatchTypeMaster");
				}
				return _batchDescriptionMaster;
			}
		}

		/// <summary>Gets the hierarchy type this entity type is in. If this entity equals the inheritance root class, the value is None.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			// None means this type is not part of an inheritance hierarchy.
			get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } 
		}

		/// <summary>Indicates whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return (false);}}
		
		/// <summary>Gets the type of the hierarchy. This property is only valid if this entity type is in an hierarchy, which means
		/// that the IsInHierarchyOfType property returns true</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)CydeRex.Shared.Dal.EntityType.BatchTypeMasterEntity; }
		}
		#endregion
}
}
