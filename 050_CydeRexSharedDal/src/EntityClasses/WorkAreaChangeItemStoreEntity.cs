using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	///  Audit-purposed abstract entity base class which tracks source and descr of row changes
	/// </summary>
	[Serializable]
	public abstract partial class CommonEntityBase : EntityBase2
	{
		/// <summary>
		/// Both audit values default to an empty string rather than null.
		/// </summary>
		public string AuditSource { get; set; } = "";

		public string AuditRowDescr { get; set; } = "";

		/// <summary>CTor</summary>
		public CommonEntityBase():base()
		{
		}

		/// <summary> CTor</summary>
		/// <param name="name">A string based identifier to distinguish this EntityBase2 class instance from others.</param>
		public CommonEntityBase(string name) : base(name)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context.</param>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkAreaChangeItemStore'.</summary>
	[Serializable]
	public partial class WorkAreaChangeItemStoreEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private WorkAreaEntity _workArea;
		private WorkAreaChangeItemEntity _workAreaChangeItem;
		#endregion

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name WorkArea</summary>
			public static readonly string WorkArea = "WorkArea";
			/// <summary>Member name WorkAreaChangeItem</summary>
			public static readonly string WorkAreaChangeItem = "WorkAreaChangeItem";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static WorkAreaChangeItemStoreEntity()
		{
			// Runs once per AppDomain, before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the class members</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets its own empty dictionary, so per-field lookups always find an
			// entry. Adding a field later requires adding a key here, or a lookup for it will
			// fail.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WaChangeItemRowId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NewPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowProcessDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowProcessMsg", fieldHashtable);
		}
		#endregion

		/// <summary>CTor</summary>
		public WorkAreaChangeItemStoreEntity():base("WorkAreaChangeItemStoreEntity")
		{
			// New instances always start as IsNew with no validator and freshly created fields.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		public WorkAreaChangeItemStoreEntity(IEntityFields2 fields):base("WorkAreaChangeItemStoreEntity")
		{
			// The supplied fields object is used as given; no default fields are created.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this WorkAreaChangeItemStoreEntity</param>
		public WorkAreaChangeItemStoreEntity(IValidator validator):base("WorkAreaChangeItemStoreEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="waId"></param>
		/// <param name="waChangeItemRowId"></param>
		/// <param name="storeId"></param>
		/// <param name="rowId"></param>
		public WorkAreaChangeItemStoreEntity(System.Int32 waId, System.Int32 waChangeItemRowId, System.Int16 storeId, System.Int32 rowId):base("WorkAreaChangeItemStoreEntity")
		{
			// The key fields are assigned only after initialization, because InitClassEmpty
			// replaces the field set and would otherwise discard these values.
			InitClassEmpty(null, CreateFields());
			this.WaId = waId;
			this.WaChangeItemRowId = waChangeItemRowId;
			this.StoreId = storeId;
			this.RowId = rowId;
		}

		/// <summary>CTor</summary>
		/// <param name="waId"></param>
		/// <param name="waChangeItemRowId"></param>
		/// <param name="storeId"></param>
		/// <param name="rowId"></param>
		/// <param name="validator">The custom validator object for this WorkAreaChangeItemStoreEntity</param>
		public WorkAreaChangeItemStoreEntity(System.Int32 waId, System.Int32 waChangeItemRowId, System.Int16 storeId, System.Int32 rowId, IValidator validator):base("WorkAreaChangeItemStoreEntity")
		{
			// Same ordering as the constructor without a validator: initialization first, then the
			// four key values.
			InitClassEmpty(validator, CreateFields());
			this.WaId = waId;
			this.WaChangeItemRowId = waChangeItemRowId;
			this.StoreId = storeId;
			this.RowId = rowId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkAreaChangeItemStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast serialization mode GetObjectData writes neither related-entity value, so the
			// reads below would find no entries; returning here keeps the read side in step with
			// the write side.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Each restored related entity gets an AfterSave handler again, because event
			// subscriptions are not part of the serialized data.
			_workArea = (WorkAreaEntity)info.GetValue("_workArea", typeof(WorkAreaEntity));
			if(_workArea!=null)
			{
				_workArea.AfterSave+= new EventHandler(OnEntityAfterSave);
			}
			_workAreaChangeItem = (WorkAreaChangeItemEntity)info.GetValue("_workAreaChangeItem", typeof(WorkAreaChangeItemEntity));
			if(_workAreaChangeItem!=null)
			{
				_workAreaChangeItem.AfterSave+= new EventHandler(OnEntityAfterSave);
			}
			// Runs after both related entities are restored so that the field metadata is fixed up
			// on a complete object.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field component value is set, for example FKPersonId, which is mapped onto a field of this entity.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((WorkAreaChangeItemStoreFieldIndex)fieldIndex)
			{
				// WaId is part of both foreign keys, so changing it breaks the link to the
				// WorkArea and to the WorkAreaChangeItem; both cached references are dropped but
				// the FK fields are kept, because the caller has just set them.
				case WorkAreaChangeItemStoreFieldIndex.WaId:
					DesetupSyncWorkArea(true, false);
					DesetupSyncWorkAreaChangeItem(true, false);
					break;
				// WaChangeItemRowId belongs only to the composite key of WorkAreaChangeItem, so
				// the WorkArea link stays valid and is left in place.
				case WorkAreaChangeItemStoreFieldIndex.WaChangeItemRowId:
					DesetupSyncWorkAreaChangeItem(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "WorkArea":
					// The cast throws if the entity is not of the expected type. Unknown property
					// names are ignored.
					this.WorkArea = (WorkAreaEntity)entity;
					break;
				case "WorkAreaChangeItem":
					this.WorkAreaChangeItem = (WorkAreaChangeItemEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if for the current field values a related entity needs to be set (is mandatory and not set), and if so, throws an exception.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero here, so for a null property name the result depends only on the base
			// check; no relation of this entity counts as mandatory at this level.
			int numberOfNonPrefetchRelationsNotMet = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfNonPrefetchRelationsNotMet > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <remarks>The framework will make the assignment to the relatedEntity specified, with the foreign key field mapping specified in the relationname.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto RelationName's Foreign Key field in this entity which points to the primary key field of the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Sets up the sync first and then raises the set notification, so handlers already
				// see the new reference.
				case "WorkArea":
					SetupSyncWorkArea(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "WorkAreaChangeItem":
					SetupSyncWorkAreaChangeItem(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:	
					break;
			}
		}
		
		/// <summary>Gets the related entity property and gets the relatedEntity specified.</summary>
		/// <remarks>The framework will get the assignment from of the relatedEntity specified, with the foreign key field mapping specified in the relationname.</remarks>
		/// <param name="relatedEntity">Entity to unset the related entity for. Can be null, in which case all related entities for fieldname are removed as related entities.</param>
		/// <param name="fieldName">Name of field mapped onto RelationName's Foreign Key field in relatedEntity which points to the primary key field of this entity</param>
		/// <param name="signalRelatedEntityManyToOne">When true, the manytoone collection on the related entity (if present) will be signaled that the relation is removed.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkArea":
					// The related entity is not signalled back, because this call comes from it;
					// the FK fields are reset to null.
					DesetupSyncWorkArea(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "WorkAreaChangeItem":
					DesetupSyncWorkAreaChangeItem(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity instance depedencies, that is, entities that should be persisted before the current entity.</summary>
		/// <returns>List of IEntity2 instances</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: this entity has no relation in which it is the primary-key side.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entity instance depedencies, that is, entities that need to be persisted after the current entity.</summary>
		/// <returns>List of IEntity2 instances</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are the "one" side of many-to-one relations and are returned
			// here; only references that are actually loaded are included, and null links are
			// skipped.
			if(_workArea!=null)
			{
				toReturn.Add(_workArea);
			}
			if(_workAreaChangeItem!=null)
			{
				toReturn.Add(_workAreaChangeItem);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections this entity has in an any way. This means both EntityCollections with related entity instances as ones without.</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Always empty: this entity holds no one-to-many collections, only the two single
			// references.
			return new List<IEntityCollection2>();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the Optimization check in the deserialization constructor; changing only
			// one side leaves the reader looking for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related WorkArea, so the
				// receiving side does not rebuild a link to an entity graph this row is leaving.
				info.AddValue("_workArea", (!this.MarkedForDeletion?_workArea:null));
				info.AddValue("_workAreaChangeItem", (!this.MarkedForDeletion?_workAreaChangeItem:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all related data objects, stored in a dictionary which is keyed with the 'member name' of the member which had the related entity/entities.</summary>
		/// <returns>Dictionary with member name of the referenced member as the key, and its value being an IEntity2 implementation (for refetchable single entity refs), an EntityCollection (for refetchable collection refs) or null (if the reference wasn't refetchable). Will return an empty dictionary if the entity is unsaved.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, even when their value is null, so callers can look up
			// either member name without checking first.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WorkArea", _workArea);
			toReturn.Add("WorkAreaChangeItem", _workAreaChangeItem);
			return toReturn;
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in represents null.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null</param>
		/// <returns>True if the field's original value corresponding the fieldindex is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(WorkAreaChangeItemStoreFieldIndex fieldIndex)
		{
			// The field's IsNull flag is read directly rather than its current value, which is
			// what separates this from TestCurrentFieldValueForNull.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>True if the field's current value corresponding the fieldindex is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(WorkAreaChangeItemStoreFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Method which will construct a collection of the member collections of this entity. One is populated with entities related to this entity, the other with entities which aren't related to this entity, but which are directly or indirectly related to entities in the former collection.</summary>
		/// <param name="collectionsQueue">The queue containing all the collections for a multi-entity save 'operation'</param>
		/// <param name="requiredQueue">The queue containing the indication which entity collections are required to be saved in the multi-entity save 'operation'</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// no member entity collections to create
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Adds the member entity collections with data to the queue passed. This method is used for recursive saving.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Fetches all the data from the datacontainer passed and updates the internal state of this object. When an exception occurs, this method doesn't catch it</summary>
		/// <param name="collectionsQueue">The data to load into this object</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has any populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets the relation info for the Relation Work2WorkAreaChangeItemStore. This relation is a m:1, many to 1 relation, which coulbe be different to the actual PK-FK relation in the database, when the database model is an m:n normalized representation of a directed graph</summary>
		/// <returns>RelationInfo object with all the meta-data to traverse the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses only this row's current WaId; if WaId is changed later, the bucket
			// has to be built again.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaFields.WaId, null, ComparisonOperator.Equal, this.WaId));
			return bucket;
		}

		/// <summary>Gets the relation info for the Relation WorkAreaChangeItem2WorkAreaChangeItemStore. This relation is a m:1, many to 1 relation, which coulbe be different to the actual PK-FK relation in the database, when the database model is an m:n normalized representation of a directed graph</summary>
		/// <returns>RelationInfo object with all the meta-data to traverse the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAreaChangeItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The change item is matched on two columns: this row's WaId and WaChangeItemRowId,
			// which maps to the item's RowId. For example, WaId 7 and WaChangeItemRowId 3 select
			// the item with WaId 7 and RowId 3.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaChangeItemFields.WaId, null, ComparisonOperator.Equal, this.WaId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaChangeItemFields.RowId, null, ComparisonOperator.Equal, this.WaChangeItemRowId));
			return bucket;
		}

		/// <summary>Returns all relations of this entity, in HQL notation.</summary>
		/// <returns>List of HQL relation specifications, which together form the so-called 'relation graph' for this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new WorkAreaChangeItemStoreRelations().GetAllRelations();
		}
	
		/// <summary>Creates the Entity Fields object for this type.</summary>
		/// <returns>Fully initialized IEntityFields2 object with the fields of this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(global::CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemStoreEntity);
		}

		/// <summary>Creates a new TypeDefaultValue instance.</summary>
		/// <returns>Object with type default value information.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaChangeItemStoreEntityFactory));
		}
	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkAreaChangeItemStoreEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields are set before IsNew and the validator, and
			// InitClassMembers clears the related references before OnInitialized runs.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Passes this entity's active context on to each loaded related entity so that both
			// share it; unloaded references are skipped.
			if(_workArea!=null)
			{
				_workArea.ActiveContext = this.ActiveContext;
			}
			if(_workAreaChangeItem!=null)
			{
				_workAreaChangeItem.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes any eventual member variable used by (generated) code in this instance.</summary>
		/// <remarks>Is used by the constructors.</remarks>
		protected virtual void InitClassMembers()
		{
			_workArea = null;
			_workAreaChangeItem = null;
			// Runs after both references are cleared, so any injected values are never overwritten
			// by this reset.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Methods
		/// <summary>Desets the Related Entity 'WorkArea' with key 'WorkAreaChangeItemStore' and removes it from the currently set related entity. Optionally resets the FK fields to null.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call UnsetRelatedEntity on the currently related entity (if set), with field 'WorkAreaChangeItemStore'</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the currently related entity</param>
		private void DesetupSyncWorkArea(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only WaId is listed here, so resetting the FK fields for this relation leaves
			// WaChangeItemRowId untouched.
			PerformDesetupSyncRelatedEntity( _workArea, new PropertyChangedEventHandler( OnWorkAreaPropertyChanged ), "WorkArea", WorkAreaChangeItemStoreEntity.Relations.WorkAreaEntityUsingWaId, true, signalRelatedEntity, "WorkAreaChangeItemStore", resetFKFields, new int[] {  (int)WorkAreaChangeItemStoreFieldIndex.WaId } );
			_workArea = null;
		}

		/// <summary>Sets the Related Entity 'WorkArea' to the entity passed using the related entity's fieldName. Optionally replaces the old one with the new one if the old one is unequal to the new one.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkArea(IEntity2 relatedEntity)
		{
			if(_workArea!=relatedEntity)
			{
				// The previous WorkArea is detached first, with its FK fields reset, so this row is
				// never registered on two WorkArea entities at once.
				DesetupSyncWorkArea(true, true);
				_workArea = (WorkAreaEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _workArea, new PropertyChangedEventHandler( OnWorkAreaPropertyChanged ), "WorkArea", WorkAreaChangeItemStoreEntity.Relations.WorkAreaEntityUsingWaId, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for eventual property changed events in related entity WorkArea</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments, of type PropertyChangedEventArgs</param>
		private void OnWorkAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the Related Entity 'WorkAreaChangeItem' with key 'WorkAreaChangeItemStore' and removes it from the currently set related entity. Optionally resets the FK fields to null.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call UnsetRelatedEntity on the currently related entity (if set), with field 'WorkAreaChangeItemStore'</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the currently related entity</param>
		private void DesetupSyncWorkAreaChangeItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both WaId and WaChangeItemRowId are listed as FK fields, so with resetFKFields true
			// both are reset, including the WaId shared with the WorkArea relation.
			PerformDesetupSyncRelatedEntity( _workAreaChangeItem, new PropertyChangedEventHandler( OnWorkAreaChangeItemPropertyChanged ), "WorkAreaChangeItem", WorkAreaChangeItemStoreEntity.Relations.WorkAreaChangeItemEntityUsingWaIdWaChangeItemRowId, true, signalRelatedEntity, "WorkAreaChangeItemStore", resetFKFields, new int[] {  (int)WorkAreaChangeItemStoreFieldIndex.WaId, (int)WorkAreaChangeItemStoreFieldIndex.WaChangeItemRowId } );
			_workAreaChangeItem = null;
		}

		/// <summary>Sets the Related Entity 'WorkAreaChangeItem' to the entity passed using the related entity's fieldName. Optionally replaces the old one with the new one if the old one is unequal to the new one.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkAreaChangeItem(IEntity2 relatedEntity)
		{
			if(_workAreaChangeItem!=relatedEntity)
			{
				// The previous change item is detached first, with both key fields reset, before the
				// new one is attached and its key values copied in.
				DesetupSyncWorkAreaChangeItem(true, true);
				_workAreaChangeItem = (WorkAreaChangeItemEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _workAreaChangeItem, new PropertyChangedEventHandler( OnWorkAreaChangeItemPropertyChanged ), "WorkAreaChangeItem", WorkAreaChangeItemStoreEntity.Relations.WorkAreaChangeItemEntityUsingWaIdWaChangeItemRowId, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for eventual property changed events in related entity WorkAreaChangeItem</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments, of type PropertyChangedEventArgs</param>
		private void OnWorkAreaChangeItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static WorkAreaChangeItemStoreRelations Relations
		{
			// A new relations object is returned on every access; nothing is cached.
			get	{ return new WorkAreaChangeItemStoreRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkArea' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkArea
		{
			// Built new on every read, with a fresh collection each time. The first number passed
			// equals LLBLGenProEntityTypeValue of this entity.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaEntityFactory))), WorkAreaChangeItemStoreEntity.Relations.WorkAreaEntityUsingWaId, 62, 60, 0, (ISortExpression)null, (IPredicateExpression)null, (IRelationCollection)null, (IEntityFactory2)null, "WorkArea", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAreaChangeItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkAreaChangeItem
		{
			// Same pattern as PrefetchPathWorkArea, targeting the composite-key change-item
			// relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaChangeItemEntityFactory))), WorkAreaChangeItemStoreEntity.Relations.WorkAreaChangeItemEntityUsingWaIdWaChangeItemRowId, 62, 61, 0, (ISortExpression)null, (IPredicateExpression)null, (IRelationCollection)null, (IEntityFactory2)null, "WorkAreaChangeItem", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The WaId property of the Entity WorkAreaChangeItemStore</summary>
		public virtual System.Int32 WaId
		{
			// The getters cast without checking for null, so reading a field whose value is null
			// depends on what GetValue returns for that field type.
			get { return (System.Int32)GetValue((int)WorkAreaChangeItemStoreFieldIndex.WaId, true); }
			set	{ SetValue((int)WorkAreaChangeItemStoreFieldIndex.WaId, value); }
		}

		/// <summary>The WaChangeItemRowId property of the Entity WorkAreaChangeItemStore</summary>
		public virtual System.Int32 WaChangeItemRowId
		{
			get { return (System.Int32)GetValue((int)WorkAreaChangeItemStoreFieldIndex.WaChangeItemRowId, true); }
			set	{ SetValue((int)WorkAreaChangeItemStoreFieldIndex.WaChangeItemRowId, value); }
		}

		/// <summary>The StoreId property of the Entity WorkAreaChangeItemStore</summary>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)WorkAreaChangeItemStoreFieldIndex.StoreId, true); }
			set	{ SetValue((int)WorkAreaChangeItemStoreFieldIndex.StoreId, value); }
		}

		/// <summary>The RowId property of the Entity WorkAreaChangeItemStore</summary>
		public virtual System.Int32 RowId
		{
			get { return (System.Int32)GetValue((int)WorkAreaChangeItemStoreFieldIndex.RowId, true); }
			set	{ SetValue((int)WorkAreaChangeItemStoreFieldIndex.RowId, value); }
		}

		/// <summary>The NewPrice property of the Entity WorkAreaChangeItemStore</summary>
		public virtual System.Decimal NewPrice
		{
			get { return (System.Decimal)GetValue((int)WorkAreaChangeItemStoreFieldIndex.NewPrice, true); }
			set	{ SetValue((int)WorkAreaChangeItemStoreFieldIndex.NewPrice, value); }
		}

		/// <summary>The RowProcessDate property of the Entity WorkAreaChangeItemStore</summary>
		public virtual System.DateTime RowProcessDate
		{
			get { return (System.DateTime)GetValue((int)WorkAreaChangeItemStoreFieldIndex.RowProcessDate, true); }
			set	{ SetValue((int)WorkAreaChangeItemStoreFieldIndex.RowProcessDate, value); }
		}

		/// <summary>The RowProcessMsg property of the Entity WorkAreaChangeItemStore</summary>
		public virtual System.String RowProcessMsg
		{
			get { return (System.String)GetValue((int)WorkAreaChangeItemStoreFieldIndex.RowProcessMsg, true); }
			set	{ SetValue((int)WorkAreaChangeItemStoreFieldIndex.RowProcessMsg, value); }
		}

		/// <summary>Gets / sets related entity of type 'WorkAreaEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual WorkAreaEntity WorkArea
		{
			get	{ return _workArea; }
			set
			{
				// While deserializing, the link is wired directly on this side only, because the
				// related entity is still being rebuilt and cannot yet take part in the two-sided
				// handshake.
				if(this.IsDeserializing)
				{
					SetupSyncWorkArea(value);
				}
				else
				{
					// Outside deserialization the assignment is handed to the related entity,
					// which calls back into SetRelatedEntity or UnsetRelatedEntity here, so both
					// sides stay in sync. Assigning null when nothing is set does nothing.
					if(value==null)
					{
						if(_workArea != null)
						{
							_workArea.UnsetRelatedEntity(this, "WorkAreaChangeItemStore");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "WorkAreaChangeItemStore");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'WorkAreaChangeItemEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual WorkAreaChangeItemEntity WorkAreaChangeItem
		{
			get	{ return _workAreaChangeItem; }
			set
			{
				// Same rule as WorkArea: a direct setup during deserialization, otherwise a round
				// trip through the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncWorkAreaChangeItem(value);
				}
				else
				{
					// Assigning null with no current change item is a no-op.
					if(value==null)
					{
						if(_workAreaChangeItem != null)
						{
							_workAreaChangeItem.UnsetRelatedEntity(this, "WorkAreaChangeItemStore");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "WorkAreaChangeItemStore");
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// Must stay equal to the value EntityType.WorkAreaChangeItemStoreEntity has in
			// CreateFields and to the first number in the prefetch paths.
			get { return 62;}
		}
		#endregion
	}
}
