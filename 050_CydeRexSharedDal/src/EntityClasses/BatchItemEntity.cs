using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BatchItem'.<br/><br/></summary>
	[Serializable]
	public class BatchItemEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Each reference is set and cleared only through its SetupSync and DesetupSync pair, which
		/// keep event wiring and the related collection in step.
		/// </summary>
		private BatchEntity _batch;
		private BatchReasonCodeMasterEntity _batchReasonCodeMaster;
		private DepartmentEntity _department;
		private ProductEntity _product;

		/// <summary>
		/// Shared by all instances and filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Batch</summary>
			public static readonly string Batch = "Batch";
			/// <summary>Member name BatchReasonCodeMaster</summary>
			public static readonly string BatchReasonCodeMaster = "BatchReasonCodeMaster";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BatchItemEntity()
		{
			// Runs once per AppDomain before any instance, so both static dictionaries exist
			// before the first property access.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public BatchItemEntity() : base("BatchItemEntity")
		{
			// Every constructor goes through InitClassEmpty, so a new instance always starts with
			// IsNew true.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useable in entity inheritance scenarios, when setting up the root entity of an inheritance hierarchy. Called from within the constructors
		/// of the entity in the hierarchy. Can't be made protected as the generated code of the actual entity has to call it.</remarks>
		public BatchItemEntity(IEntityFields2 fields) : base("BatchItemEntity")
		{
			// The given fields object is used as is instead of building a new one through
			// CreateFields.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BatchItemEntity</param>
		public BatchItemEntity(IValidator validator) : base("BatchItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="batchId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="storeId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="rowId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		public BatchItemEntity(System.Int32 batchId, System.Int16 storeId, System.Guid rowId):base("BatchItemEntity")
		{
			// Fields must exist before the key setters below run, since each setter writes into
			// Fields.
			InitClassEmpty(null, CreateFields());
			// Setting the three key values only fills the fields; nothing is fetched here, and
			// IsNew stays true.
			BatchId = batchId;
			StoreId = storeId;
			RowId = rowId;
		}

		/// <summary>CTor</summary>
		/// <param name="batchId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="storeId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="rowId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="validator">The custom validator object for this BatchItemEntity</param>
		public BatchItemEntity(System.Int32 batchId, System.Int16 storeId, System.Guid rowId, IValidator validator):base("BatchItemEntity")
		{
			// The validator is installed before the key values are set, so it is in place when
			// those setters run.
			InitClassEmpty(validator, CreateFields());
			BatchId = batchId;
			StoreId = storeId;
			RowId = rowId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected BatchItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are only restored when the serializer ran in non-Fast mode, because
			// GetObjectData writes these four entries only under the same condition; both checks
			// must stay in step or deserialization will look for entries that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_batch = (BatchEntity)info.GetValue("_batch", typeof(BatchEntity));
				if(_batch!=null)
				{
					// The AfterSave handler is re-attached by hand because event handlers are not
					// serialized; without it, saving the restored Batch would no longer notify
					// this line.
					_batch.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_batchReasonCodeMaster = (BatchReasonCodeMasterEntity)info.GetValue("_batchReasonCodeMaster", typeof(BatchReasonCodeMasterEntity));
				if(_batchReasonCodeMaster!=null)
				{
					_batchReasonCodeMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				if(_product!=null)
				{
					_product.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all four references are restored, so the base fixup sees the
				// complete set of related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync actions when FK field(s) which are in common with a RelatedEntity which is Required (so changing the value of the FK field will set the field at related entity X to null)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BatchItemFieldIndex)fieldIndex)
			{
				// Batch is joined on two columns, so a change to either BatchId or StoreId
				// detaches the Batch reference.
				case BatchItemFieldIndex.BatchId:
					// Passes signalRelatedEntity true and resetFKFields false: the Batch is told
					// to drop this line, but the key value just assigned is left in place.
					DesetupSyncBatch(true, false);
					break;
				case BatchItemFieldIndex.StoreId:
					DesetupSyncBatch(true, false);
					break;
				case BatchItemFieldIndex.Upc:
					DesetupSyncProduct(true, false);
					break;
				case BatchItemFieldIndex.DepartmentId:
					DesetupSyncDepartment(true, false);
					break;
				case BatchItemFieldIndex.ReasonCode:
					DesetupSyncBatchReasonCodeMaster(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Processes property value changes which might indicate that an FK field (which is a common FK for an optional relation) has changed. If so it will UN-do the relation
		/// e.g. when FK value changes to NULL. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Batch":
					// The cast throws if the entity passed does not match the navigator named; an
					// unknown property name is silently ignored.
					this.Batch = (BatchEntity)entity;
					break;
				case "BatchReasonCodeMaster":
					this.BatchReasonCodeMaster = (BatchReasonCodeMasterEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "Product":
					this.Product = (ProductEntity)entity;
					break;

				default:
					break;
			}
		}

		/// <summary>Checks to see if the property / navigator with the name specified is one that has one-way logic (so it should be set after the related entity is available). Certain relationships
		/// which are saved in the database first before the entity which owns the relationship are saved first and then the action is performed</summary>
		/// <param name="propertyName">Name of the property/navigator to check</param>
		/// <returns>True if it's a one-way relationship otherwise false</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int num = 0;
			switch(propertyName)
			{
				case null:
					// num is never incremented, so a null name always defers to the base class.
					return ((num > 0) || (base.CheckOneWayRelations(null)));		// num should be zero
			}

			// None of this entity's navigators are one-way, so every name is handled by the base
			// class.
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Performs a set of the specified related entity to the field with the field name specified. Used by prefetch path logic only.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field where the related entity is mapped onto</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Batch":
					// Prefetch wires the reference first and raises the notification only after
					// _batch is set, so listeners see the new value.
					SetupSyncBatch(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BatchReasonCodeMaster":
					SetupSyncBatchReasonCodeMaster(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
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

		/// <summary>Notifies this entity that the entity it had a relation with through the field with the fieldname specified has been removed. Mostly this means that
		/// this entity has to reset it's reference to that entity (either by setting it to null or by removing it from a list), however it might also
		/// lead to deleting this entity (entity cascade)</summary>
		/// <param name="relatedEntity">Entity which has been removed.</param>
		/// <param name="fieldName">Name of the field which links this instance to relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Batch":
					// The reverse of the FK-change case: the related side already knows it is
					// gone, so it is not signalled again, but the FK fields pointing to it are
					// reset.
					DesetupSyncBatch(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BatchReasonCodeMaster":
					DesetupSyncBatchReasonCodeMaster(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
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

		/// <summary>Gets a list with all the entities this Entity has a dependency on. This means that those entities have to be saved first before this one.</summary>
		/// <returns>A list with Entity instances</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always returns an empty list.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list with all the entities that have a dependency on this entity. This means that this entity has to be saved first, before those entities can be saved.</summary>
		/// <returns>A list with Entity instances</returns>
		public override List<IEntity2> GetDependentRelatedEntities() 
		{
			// Only non-null references are included, so a line with no loaded related entities
			// yields an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_batch!=null)
			{
				toReturn.Add(_batch);
			}
			if(_batchReasonCodeMaster!=null)
			{
				toReturn.Add(_batchReasonCodeMaster);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_product!=null)
			{
				toReturn.Add(_product);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used by the llblgen pro engine.</summary>
		/// <returns>A list with IEntityCollection references, one for each member variable in this entity which is of the type IEntityCollection.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			// This entity holds no collections (all its relations are m:1), so the list is always
			// empty.
			return new List<IEntityCollection2>();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A line marked for deletion writes null for each related entity, so the
				// deserialized copy comes back with no Batch, Product, Department or reason-code
				// reference.
				info.AddValue("_batch", (!this.MarkedForDeletion?_batch:null));
				info.AddValue("_batchReasonCodeMaster", (!this.MarkedForDeletion?_batchReasonCodeMaster:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets the relations this entity has, and information about those relations.</summary>
		/// <returns>List of EntityRelationInfo objects, which contain information about the relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object per call; the list it returns is not cached.
			BatchItemRelations relations = new CydeRex.Shared.Dal.RelationClasses.BatchItemRelations();
			return relations.GetAllRelations();
		}


		/// <summary>Creates new fields object for this entity. Is also used by the related factory. Will also set the Fields property if not yet set.
		/// Uses the related FieldInfoProviderSingleton instance.</summary>
		/// <returns>A new IEntityFields2 object with all the fields defined which are defined in the schema for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Built from the factory for this entity type, so a derived type overrides this method
			// to supply its own fields.
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.BatchItemEntity);
		}

		/// <summary>Creates a new instance of the ITypeDefaultValue implementation object which is specific for the FillConcurrencyEnforcer related code which has to run client side. </summary>
		/// <returns>ITypeDefaultValue object to use for client side concurrency violation handling.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>A new BatchItemEntityFactory instance, as an IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Taken from the factory cache, so repeated calls return the shared factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory));
		}

		/// <summary>Adds the member collections to queue, so derived classes can add their own member collections before save.</summary>
		/// <param name="collectionsQueue">Queue of collections already prepared up until now. Derived instances have to add their own collections to this queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// This entity owns no collections, so nothing is added beyond what the base enqueues.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the collection of member collections already prepared for save.</summary>
		/// <param name="collectionsQueue">Queue of collections already prepared up until now</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if all member entity collections which have been retrieved or added are empty.</summary>
		/// <returns>true if no entity collections are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections to queue which have to be saved. </summary>
		/// <param name="collectionsQueue">Queue of collections to save. </param>
		/// <param name="requiredQueue">Queue accompanying collectionsQueue for the is required info per collection to save</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a collection of all 'related data' which has been fetched into this entity. Related data is all data that isn't fetched into the entity using
		/// the regular fetch logic but through prefetch using paths and for references also the @ref fetch logic but with the entity queries.</summary>
		/// <returns>A dictionary with 'related data', the name of the member as the key.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Every navigator is added even when null, so the result always has these four keys.
			toReturn.Add("Batch", _batch);
			toReturn.Add("BatchReasonCodeMaster", _batchReasonCodeMaster);
			toReturn.Add("Department", _department);
			toReturn.Add("Product", _product);
			return toReturn;
		}


		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Null references are skipped; each loaded related entity joins the same context as
			// this line.
			if(_batch!=null)
			{
				_batch.ActiveContext = this.ActiveContext;
			}
			if(_batchReasonCodeMaster!=null)
			{
				_batchReasonCodeMaster.ActiveContext = this.ActiveContext;
			}
			if(_department!=null)
			{
				_department.ActiveContext = this.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = this.ActiveContext;
			}
		}
	
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Navigators start unset; the FK field values live in Fields and are not touched here.
			_batch = null;
			_batchReasonCodeMaster = null;
			_department = null;
			_product = null;
			// Dependency injection runs after the references are cleared, so injected members see
			// a blank entity.
			PerformDependencyInjection();

			// Signals completion only after injection, so partial-class hooks see the injected
			// state.
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each call replaces both dictionaries, so it must run only from the static
			// constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary; sharing one instance would make a property
			// set on one field appear on all of them.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Qty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegularUnitPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegularUnitCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedUnitPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedUnitCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReasonCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// One entry per field; a field missing here would be absent from
			// FieldsCustomProperties lookups.
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _batch</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBatch(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK field indexes tied to this relation; it must match the
			// two-column join BatchId plus StoreId, or a reset would leave one half of the key
			// stale.
			base.PerformDesetupSyncRelatedEntity( _batch, new PropertyChangedEventHandler( OnBatchPropertyChanged ), "Batch", Relations.BatchEntityUsingBatchIdStoreId, true, signalRelatedEntity, "BatchItem", resetFKFields, new int[] { (int)BatchItemFieldIndex.BatchId, (int)BatchItemFieldIndex.StoreId } );
			// Cleared after the base call, because PerformDesetupSyncRelatedEntity needs the old
			// reference to unhook its property-changed handler.
			_batch = null;
		}

		/// <summary>setups the sync logic for member _batch</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBatch(IEntity2 relatedEntity)
		{
			if(_batch!=relatedEntity)
			{
				// Detaches any earlier Batch first, signalling it and resetting BatchId and StoreId,
				// so an old Batch never keeps this line in its collection alongside the new one.
				DesetupSyncBatch(true, true);
				// The cast throws InvalidCastException if the related entity is not a BatchEntity; a
				// null relatedEntity just leaves _batch null.
				_batch = (BatchEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _batch, new PropertyChangedEventHandler( OnBatchPropertyChanged ), "Batch", Relations.BatchEntityUsingBatchIdStoreId, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which flow up from certain properties on referenced PK/SK side.</summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnBatchPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No properties of the Batch are synced into this line yet, so every change
			// notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _batchReasonCodeMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBatchReasonCodeMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// ReasonCode is the only FK field of this relation, so it is the only field a reset
			// clears.
			base.PerformDesetupSyncRelatedEntity( _batchReasonCodeMaster, new PropertyChangedEventHandler( OnBatchReasonCodeMasterPropertyChanged ), "BatchReasonCodeMaster", Relations.BatchReasonCodeMasterEntityUsingReasonCode, true, signalRelatedEntity, "BatchItem", resetFKFields, new int[] { (int)BatchItemFieldIndex.ReasonCode } );
			_batchReasonCodeMaster = null;
		}

		/// <summary>setups the sync logic for member _batchReasonCodeMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBatchReasonCodeMaster(IEntity2 relatedEntity)
		{
			if(_batchReasonCodeMaster!=relatedEntity)
			{
				DesetupSyncBatchReasonCodeMaster(true, true);
				_batchReasonCodeMaster = (BatchReasonCodeMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _batchReasonCodeMaster, new PropertyChangedEventHandler( OnBatchReasonCodeMasterPropertyChanged ), "BatchReasonCodeMaster", Relations.BatchReasonCodeMasterEntityUsingReasonCode, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which flow up from certain properties on referenced PK/SK side.</summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnBatchReasonCodeMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No reason-code properties are synced, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// DepartmentId is the only FK field reset when the Department link is removed.
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", Relations.DepartmentEntityUsingDepartmentId, true, signalRelatedEntity, "BatchItem", resetFKFields, new int[] { (int)BatchItemFieldIndex.DepartmentId } );
			_department = null;
		}

		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntity2 relatedEntity)
		{
			if(_department!=relatedEntity)
			{
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", Relations.DepartmentEntityUsingDepartmentId, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which flow up from certain properties on referenced PK/SK side.</summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No department properties are synced, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			// Upc is the only FK field of the Product relation and the only one a reset clears.
			base.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", Relations.ProductEntityUsingUpc, true, signalRelatedEntity, "BatchItem", resetFKFields, new int[] { (int)BatchItemFieldIndex.Upc } );
			_product = null;
		}

		/// <summary>setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			if(_product!=relatedEntity)
			{
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", Relations.ProductEntityUsingUpc, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which flow up from certain properties on referenced PK/SK side.</summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnProductPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No product properties are synced, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BatchItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing fires before Fields is set, so hooks in it cannot read field values
			// yet.
			OnInitializing();
			this.Fields = fields;
			// IsNew is set before the validator and members, so a save of a fresh instance inserts
			// rather than updates.
			this.IsNew = true;
			
			this.Validator = validator;
			// Member references are reset after Fields and Validator are in place, since
			// dependency injection may rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Represents the navigator which is mapped onto the association 'BatchItem.Batch - Batch.BatchItem (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BatchEntity Batch
		{
			get { return _batch; }
			set
			{
				// During deserialization the link is wired directly, without calling the other
				// entity, because the other side may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncBatch(value);
				}
				else
				{
					// Assigning null only acts when a Batch is currently set; the Batch then calls
					// back through UnsetRelatedEntity, and that clears _batch here.
					if(value==null)
					{
						if(_batch != null)
						{
							_batch.UnsetRelatedEntity(this, "BatchItem");
						}
					}
					else
					{
						// The new Batch is asked to add this line; it calls back SetRelatedEntity,
						// which sets _batch. So the field is never written directly on this path.
						value.SetRelatedEntity(this, "BatchItem");
					}
				}
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'BatchItem.BatchReasonCodeMaster - BatchReasonCodeMaster.BatchItem (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BatchReasonCodeMasterEntity BatchReasonCodeMaster
		{
			get { return _batchReasonCodeMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBatchReasonCodeMaster(value);
				}
				else
				{
					if(value==null)
					{
						if(_batchReasonCodeMaster != null)
						{
							_batchReasonCodeMaster.UnsetRelatedEntity(this, "BatchItem");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "BatchItem");
					}
				}
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'BatchItem.Department - Department.BatchItem (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					if(value==null)
					{
						if(_department != null)
						{
							_department.UnsetRelatedEntity(this, "BatchItem");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "BatchItem");
					}
				}
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'BatchItem.Product - Product.BatchItem (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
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
							_product.UnsetRelatedEntity(this, "BatchItem");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "BatchItem");
					}
				}
			}
		}
		/// <summary>Gets / sets the value of the field BatchId. </summary>
		/// <remarks>Mapped on database field: BatchItem.BatchId</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.BatchId</remarks>
		/// <remarks>PK field</remarks>
		public virtual System.Int32 BatchId
		{
			get { return (System.Int32)GetValue((int)BatchItemFieldIndex.BatchId, true); }
			set	{ SetValue((int)BatchItemFieldIndex.BatchId, value); }
		}
		/// <summary>Gets / sets the value of the field StoreId. </summary>
		/// <remarks>Mapped on database field: BatchItem.StoreId</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.StoreId</remarks>
		/// <remarks>PK field</remarks>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)BatchItemFieldIndex.StoreId, true); }
			set	{ SetValue((int)BatchItemFieldIndex.StoreId, value); }
		}
		/// <summary>Gets / sets the value of the field RowId. </summary>
		/// <remarks>Mapped on database field: BatchItem.RowId</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.RowId</remarks>
		/// <remarks>PK field</remarks>
		public virtual System.Guid RowId
		{
			get { return (System.Guid)GetValue((int)BatchItemFieldIndex.RowId, true); }
			set	{ SetValue((int)BatchItemFieldIndex.RowId, value); }
		}
		/// <summary>Gets / sets the value of the field Upc. </summary>
		/// <remarks>Mapped on database field: BatchItem.Upc</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.Upc</remarks>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)BatchItemFieldIndex.Upc, true); }
			set	{ SetValue((int)BatchItemFieldIndex.Upc, value); }
		}
		/// <summary>Gets / sets the value of the field DepartmentId. </summary>
		/// <remarks>Mapped on database field: BatchItem.DepartmentId</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.DepartmentId</remarks>
		public virtual System.Int16 DepartmentId
		{
			get { return (System.Int16)GetValue((int)BatchItemFieldIndex.DepartmentId, true); }
			set	{ SetValue((int)BatchItemFieldIndex.DepartmentId, value); }
		}
		/// <summary>Gets / sets the value of the field Qty. </summary>
		/// <remarks>Mapped on database field: BatchItem.Qty</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.Qty</remarks>
		public virtual System.Decimal Qty
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.Qty, true); }
			set	{ SetValue((int)BatchItemFieldIndex.Qty, value); }
		}
		/// <summary>Gets / sets the value of the field RegularUnitPrice. </summary>
		/// <remarks>Mapped on database field: BatchItem.RegularUnitPrice</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.RegularUnitPrice</remarks>
		public virtual System.Decimal RegularUnitPrice
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.RegularUnitPrice, true); }
			set	{ SetValue((int)BatchItemFieldIndex.RegularUnitPrice, value); }
		}
		/// <summary>Gets / sets the value of the field RegularUnitCost. </summary>
		/// <remarks>Mapped on database field: BatchItem.RegularUnitCost</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.RegularUnitCost</remarks>
		public virtual System.Decimal RegularUnitCost
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.RegularUnitCost, true); }
			set	{ SetValue((int)BatchItemFieldIndex.RegularUnitCost, value); }
		}
		/// <summary>Gets / sets the value of the field PromotedUnitPrice. </summary>
		/// <remarks>Mapped on database field: BatchItem.PromotedUnitPrice</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.PromotedUnitPrice</remarks>
		public virtual System.Decimal PromotedUnitPrice
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.PromotedUnitPrice, true); }
			set	{ SetValue((int)BatchItemFieldIndex.PromotedUnitPrice, value); }
		}
		/// <summary>Gets / sets the value of the field PromotedUnitCost. </summary>
		/// <remarks>Mapped on database field: BatchItem.PromotedUnitCost</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.PromotedUnitCost</remarks>
		public virtual System.Decimal PromotedUnitCost
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.PromotedUnitCost, true); }
			set	{ SetValue((int)BatchItemFieldIndex.PromotedUnitCost, value); }
		}
		/// <summary>Gets / sets the value of the field ReasonCode. </summary>
		/// <remarks>Mapped on database field: BatchItem.ReasonCode</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.ReasonCode</remarks>
		public virtual System.String ReasonCode
		{
			get { return (System.String)GetValue((int)BatchItemFieldIndex.ReasonCode, true); }
			set	{ SetValue((int)BatchItemFieldIndex.ReasonCode, value); }
		}
		/// <summary>Gets / sets the value of the field Comments. </summary>
		/// <remarks>Mapped on database field: BatchItem.Comments</remarks>
		/// <remarks>This property is mapped on the following fields: BatchItem.Comments</remarks>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)BatchItemFieldIndex.Comments, true); }
			set	{ SetValue((int)BatchItemFieldIndex.Comments, value); }
		}
		/// <summary>Returns true if the original value for the field represented by fieldIndex is null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null</param>
		/// <returns>true if the original value for the field represented by fieldIndex is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(BatchItemFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag directly instead of going through the current-value
			// check used below.
			return Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Returns true if the current value for the field represented by fieldIndex is null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>true if the current value for the field represented by fieldIndex is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(BatchItemFieldIndex fieldIndex)
		{
			// Unlike the method above, this checks the current value held in the entity.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Batch' to this entity.</summary>
		/// <returns>The IRelationPredicateBucket object with the partial predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatch()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both key parts are required because Batch is keyed on BatchId plus StoreId; with one
			// alone, batches of other stores would match.
			bucket.PredicateExpression.Add(HelperClasses.BatchFields.BatchId == BatchId);
			bucket.PredicateExpression.Add(HelperClasses.BatchFields.StoreId == StoreId);
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BatchReasonCodeMaster' to this entity.</summary>
		/// <returns>The IRelationPredicateBucket object with the partial predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchReasonCodeMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current ReasonCode; when it is null, the comparison is built
			// against null.
			bucket.PredicateExpression.Add(HelperClasses.BatchReasonCodeMasterFields.ReasonCode == ReasonCode);
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Department' to this entity.</summary>
		/// <returns>The IRelationPredicateBucket object with the partial predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(HelperClasses.DepartmentFields.DepartmentId == DepartmentId);
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Product' to this entity.</summary>
		/// <returns>The IRelationPredicateBucket object with the partial predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Product is matched on Upc only, so the filter follows whatever Upc is set now, even
			// if not yet saved.
			bucket.PredicateExpression.Add(HelperClasses.ProductFields.Upc == Upc);
			return bucket;
		}


		/// <summary>Gets the inheritance hierarchy type of this entity. This entity is not part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity; } }


		/// <summary>Property for custom properties hashtable. Used by custom property handling using (for example) the Dataservice class.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Property for the custom properties for the fields, stored in a hashtable with per entry a hashtable for a specific field. Used by custom property handling using (for example) the Dataservice class.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get  { return _fieldsCustomProperties;} }

		/// <summary>Property for the custom properties for the fields, stored in a hashtable with per entry a hashtable for a specific field. Used by custom property handling using (for example) the Dataservice class.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Batch' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBatch
		{
			// Each get builds a new path element and collection, so callers can change the result
			// without affecting later reads.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BatchEntityFactory))), Relations.BatchEntityUsingBatchIdStoreId, (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, 0, null, null, null, null, "Batch", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BatchReasonCodeMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBatchReasonCodeMaster
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BatchReasonCodeMasterEntityFactory))), Relations.BatchReasonCodeMasterEntityUsingReasonCode, (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity, (int)CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity, 0, null, null, null, null, "BatchReasonCodeMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Department' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), Relations.DepartmentEntityUsingDepartmentId, (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), Relations.ProductEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.BatchItemRelations Relations
		{
			// A new relations object is made on every access; each call allocates, so cache it in
			// a tight loop.
			get	{ return new CydeRex.Shared.Dal.RelationClasses.BatchItemRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
	}
}
