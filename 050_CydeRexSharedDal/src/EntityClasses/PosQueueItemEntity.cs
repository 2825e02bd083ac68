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
	/// Entity class which represents the entity 'PosQueueItem'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PosQueueItemEntity : CommonEntityBase, ISerializable
	{
		private PosQueueHeaderEntity _posQueueHeader;
		private ProductEntity _product;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static PosQueueItemEntity()
		{
			// Runs once per AppDomain, before any instance or static member is used, so the static
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public PosQueueItemEntity():base("PosQueueItemEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity</param>
		public PosQueueItemEntity(IEntityFields2 fields):base("PosQueueItemEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosQueueItemEntity</param>
		public PosQueueItemEntity(IValidator validator):base("PosQueueItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="headerKey">PK value for PosQueueItem which data should be fetched into this PosQueueItem object</param>
		/// <param name="upc">PK value for PosQueueItem which data should be fetched into this PosQueueItem object</param>
		public PosQueueItemEntity(System.Int32 headerKey, System.String upc):base("PosQueueItemEntity")
		{
			// Fields must exist before the key values are set, so initialization comes first.
			InitClassEmpty(null, CreateFields());
			this.HeaderKey = headerKey;
			this.Upc = upc;
		}

		/// <summary> CTor</summary>
		/// <param name="headerKey">PK value for PosQueueItem which data should be fetched into this PosQueueItem object</param>
		/// <param name="upc">PK value for PosQueueItem which data should be fetched into this PosQueueItem object</param>
		/// <param name="validator">The custom validator object for this PosQueueItemEntity</param>
		public PosQueueItemEntity(System.Int32 headerKey, System.String upc, IValidator validator):base("PosQueueItemEntity")
		{
			// Same order as the constructor above, with the given validator attached before the
			// keys are set.
			InitClassEmpty(validator, CreateFields());
			this.HeaderKey = headerKey;
			this.Upc = upc;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosQueueItemEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// In Fast serialization mode the related header and product are neither written nor
			// read, so an item round-tripped that way comes back with both references null and
			// skips the fixup below. This check must match the one in GetObjectData, or reads and
			// writes get out of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key names "_posQueueHeader" and "_product" must match the ones GetObjectData
				// writes. If either side is renamed, the stored data can no longer be read back.
				_posQueueHeader = (PosQueueHeaderEntity)info.GetValue("_posQueueHeader", typeof(PosQueueHeaderEntity));
				if(_posQueueHeader!=null)
				{
					// Hooks this item back onto the header's AfterSave event, which its normal
					// setup path would otherwise have done, so a later save of the header still
					// reaches OnEntityAfterSave.
					_posQueueHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				if(_product!=null)
				{
					// Same re-hooking for the product, for the same reason as the header above.
					_product.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related entities are restored and hooked, so the fixup sees
				// the complete related graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has changed. If the field changing is a PK field as well, the relation is preserved.</summary>
		/// <param name="fieldIndex">Index of the field which was change.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PosQueueItemFieldIndex)fieldIndex)
			{
				case PosQueueItemFieldIndex.HeaderKey:
					// HeaderKey is part of the primary key and also the foreign key to the header.
					// A change drops the in-memory header reference and tells the header, but
					// passes false for resetting FK fields so the newly assigned key value is
					// kept.
					DesetupSyncPosQueueHeader(true, false);
					break;
				case PosQueueItemFieldIndex.Upc:
					// Upc plays the same double role for the product: the reference is dropped and
					// the new Upc value is kept.
					DesetupSyncProduct(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is empty or null, it tries to detemine which property to reset.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// An unknown property name is silently ignored rather than rejected.
			switch(propertyName)
			{
				case "PosQueueHeader":
					// The cast throws InvalidCastException if an entity of another type is passed
					// under this name.
					this.PosQueueHeader = (PosQueueHeaderEntity)entity;
					break;
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Returns true if the property name passed belongs to a one-way related entity for which in this entity contains a foreign key and thus should be excluded from a recursive SetRelatedEntity 
		/// check. For example, the Orders entity contains a field called CurrencyID into which an Currency entity can be set. CurrencyID is a foreign key into the Currency table. However, when the  
		/// Currency.Orders is traversed to set the IRG, it has to skip the IRG over the Orders-Currency reference that is solely navigateable via Orders.Currency and not Currency.Orders. </summary> 
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it is a logical equal or 'sub' relation e.g. for RelationType.OneToMany with property 'OrderDetails', it returns true if the entity contains a relation which represents the 'Order' property. 
		/// Given a RelationType and a property, it has to return the logical opposite property represented in this entity.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer always
			// comes from the base class.
			int numberOfCorrectlyNavigableRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			return (numberOfCorrectlyNavigableRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is empty or null, it tries to determine which property to reset</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, this performs the low-level wiring directly.
			// OnRelatedEntitySet is raised only after the sync is in place.
			switch(fieldName)
			{
				case "PosQueueHeader":
					SetupSyncPosQueueHeader(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Product":
					SetupSyncProduct(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the entity from the currently set related entity. If the propertyname specified is empty or null, it tries to determine which property to reset</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field.</param>
		/// <param name="signalRelatedEntityManyToOne">In the event that entity being unset is many-to-one signal related entity to update its foreign key fields</param>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "PosQueueHeader":
					// The header side started this unset, so it is not signalled back (false),
					// which avoids a loop. The FK fields are reset (true) because the item no
					// longer points at that header.
					DesetupSyncPosQueueHeader(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Product":
					DesetupSyncProduct(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity (many-one relations) which have not yet been persisted. </summary>
		/// <returns>List of IEntity2 objects to save first.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities referenced by other entities (one-many relations) which have not yet been persisted. </summary>
		/// <returns>List of IEntity2 objects to save after this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Header and product are both reported here, in the list saved after this entity, and
			// the depending list above is always empty. Null references are left out, so a
			// detached item returns an empty list.
			if(_posQueueHeader!=null)
			{
				toReturn.Add(_posQueueHeader);
			}
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List of IEntityCollection2 collection objects</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>();
		}

		#region Custom Serializer routines

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <exception cref="T:System.ArgumentNullException">If 1 or more of the required parameters is null</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An item marked for deletion is serialized without its header and product, so
				// after deserialization both references are null. Deletion does not carry the
				// related graph along.
				info.AddValue("_posQueueHeader", (!this.MarkedForDeletion?_posQueueHeader:null));
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		#endregion

		/// <summary>Determines whether the original value of the field with the fieldindex specified was null.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>true if the original value of the field specified by the fieldindex was null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PosQueueItemFieldIndex fieldIndex)
		{
			// Reads IsNull from the Fields collection, while the method below asks the base class
			// about the current value.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the field with the fieldindex has a current value of null </summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>true if the field specified by the fieldindex has a current value of null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PosQueueItemFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the PosQueueItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PosQueueItemRelations().GetAllRelations();
		}

		/// <summary>Creates the relation information to retrieve the related entity of type 'PosQueueHeaderEntity' which is related to this entity.</summary>
		/// <returns>A relation predicate bucket which filters on the related entity of type 'PosQueueHeaderEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosQueueHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter uses the item's current HeaderKey. For example, an item with HeaderKey 42
			// selects the header whose HeaderKey is 42, whether or not the item has been saved.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosQueueHeaderFields.HeaderKey, null, ComparisonOperator.Equal, this.HeaderKey));

			return bucket;
		}


		/// <summary>Creates the relation information to retrieve the related entity of type 'ProductEntity' which is related to this entity.</summary>
		/// <returns>A relation predicate bucket which filters on the related entity of type 'ProductEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter matches the product by the item's current Upc, so changing Upc changes
			// which product this bucket finds.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc));

			return bucket;
		}


		/// <summary>Creates a new IEntityFields2 object.</summary>
		/// <returns>The requested IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Creates a fresh field set for each instance, so no two entities share field storage.
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.PosQueueItemEntity);
		} 


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosQueueItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)		
		{
			// The order matters: fields are set and IsNew is raised before the validator is
			// assigned and the members are reset, and OnInitialized runs last.
			OnInitializing();
			this.Fields = fields;
			// A new entity is inserted, not updated, when saved, even if its key values were
			// filled in by a constructor.
			this.IsNew = true;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Validator = validator;
	
			// Clears both related references and runs dependency injection, so a freshly
			// initialized item is never linked to a header or product.
			InitClassMembers();
			OnInitialized();
		}



		/// <summary>Creates the provider for the default values of the field types.</summary>
		/// <returns>A new TypeDefaultValues object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 object for this entity type</summary>
		/// <returns>IEntityFactory object to create new entities of the same type as this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache, so repeated calls return a shared factory rather
			// than building a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.PosQueueItemEntityFactory));
		}

		/// <summary>Adds the internal member entity collections (this is the minimal required set)</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to.</param>
		/// <remarks>Only adds the collections which could have data (navigators could have set it, PersistenceInfo requests )</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
 		    base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets from the MemberEntitycollections obtained by that entity's factory</summary>
		/// <param name="collectionsQueue">The queue to get the entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
 		    base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if a member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to.</param>
		/// <param name="requiredQueue">The queue with the required flags.</param>
		/// <remarks>Creates and adds IEntityCollection2 objects to the queue which are referenced by this entity. These are
		/// the required entity relationship collections for this entity.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
 		    base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets a Dictionary of related entities, referenced by name. This Dictionary contains related entities from the following relations: . Can be used for recursive processing of 
		/// entity trees</summary>
		/// <returns>
		/// Dictionary with name/value pairs used for recursion checking. The name is the physical relation name. The entity is the entity object related to this entity through
		/// this relation. There will be an entry in this dictionary for each field used in a relation to a related entity, also if they are empty.
		/// </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when nothing is linked. Callers can
			// rely on the two entries existing.
			toReturn.Add("PosQueueHeader", _posQueueHeader);
			toReturn.Add("Product", _product);
			return toReturn;
		}

		/// <summary>
		/// Adds all internal created members to the active context, ready to be deleted.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if(_posQueueHeader!=null)
			{
				// Related entities join this item's active context so they are tracked together
				// with it. Null references are skipped.
				_posQueueHeader.ActiveContext = base.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_posQueueHeader = null;
			_product = null;
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty entry per mapped field, eight in all. Each field gets its own dictionary
			// instance, so adding to one field's properties does not touch another's.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HeaderKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemPriority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Batchid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProcessStartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProcessStopTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Successful", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProcessStatus", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _posQueueHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosQueueHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here is a new delegate, but delegates over the same method and
			// target compare equal. That lets the base class remove the one added during setup.
			base.PerformDesetupSyncRelatedEntity( _posQueueHeader, new PropertyChangedEventHandler( OnPosQueueHeaderPropertyChanged ), "PosQueueHeader", Relations.PosQueueHeaderEntityUsingHeaderKey, true, signalRelatedEntity, "PosQueueItem", resetFKFields, new int[] { (int)PosQueueItemFieldIndex.HeaderKey } );		
			// Cleared only after the base call, which still needs the old reference to detach it.
			_posQueueHeader = null;
		}
		
		/// <summary>setups the sync logic for member _posQueueHeader</summary>
		/// <param name="relatedEntity">Related Entity to sync</param>
		private void SetupSyncPosQueueHeader(IEntity2 relatedEntity)
		{
			// Reference comparison: assigning the object that is already set does nothing.
			// Otherwise the old header is detached first, with a signal and an FK reset, before
			// the new one is wired.
			if(_posQueueHeader!=relatedEntity)
			{		
				DesetupSyncPosQueueHeader(true, true);
				_posQueueHeader = (PosQueueHeaderEntity)relatedEntity;
				// The empty string array means no header fields are copied into this item when the
				// header changes.
				base.PerformSetupSyncRelatedEntity( _posQueueHeader, new PropertyChangedEventHandler( OnPosQueueHeaderPropertyChanged ), "PosQueueHeader", Relations.PosQueueHeaderEntityUsingHeaderKey, true, new string[] { }  );
			}
		}
		
		/// <summary>Event handler for _posQueueHeader</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnPosQueueHeaderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", Relations.ProductEntityUsingUpc, true, signalRelatedEntity, "PosQueueItem", resetFKFields, new int[] { (int)PosQueueItemFieldIndex.Upc } );		
			_product = null;
		}
		
		/// <summary>setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Related Entity to sync</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			// Same rule as for the header: the same product object is a no-op, and a different one
			// detaches the old product first.
			if(_product!=relatedEntity)
			{		
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", Relations.ProductEntityUsingUpc, true, new string[] { }  );
			}
		}
		
		/// <summary>Event handler for _product</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnProductPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Property which supplies the Hashtable with custom properties for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return PosQueueItemEntity.CustomProperties;}}

		/// <summary>Property which supplies the Hashtable with custom properties for the fields of this entitity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PosQueueItemEntity.FieldsCustomProperties;}}

		#endregion		



		/// <summary> Gets a list with all custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Gets a list with all custom properties for the fields of this entity (The key is the fieldname and the value the list of Custom Properties for that field).</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Models the structure of this entity type</summary>
		public static CydeRex.Shared.Dal.RelationClasses.PosQueueItemRelations Relations { get { return new CydeRex.Shared.Dal.RelationClasses.PosQueueItemRelations(); } }

		/// <summary> Returns prefetch path elements so that all related entities of type 'PosQueueHeader' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosQueueHeader 
		{ 
			get
			{
				// A many-to-one prefetch: each queue item gets at most one header fetched into its
				// PosQueueHeader member.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.PosQueueHeaderEntityFactory))),
					Relations.PosQueueHeaderEntityUsingHeaderKey, (int)CydeRex.Shared.Dal.EntityType.PosQueueItemEntity, (int)CydeRex.Shared.Dal.EntityType.PosQueueHeaderEntity, 0, null, null, null, null, "PosQueueHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}		 

		/// <summary> Returns prefetch path elements so that all related entities of type 'Product' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct 
		{ 
			get
			{
				// Also many-to-one: each item gets at most one product, matched on Upc.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))),
					Relations.ProductEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.PosQueueItemEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}		 

		/// <summary>The HeaderKey property of the Entity PosQueueItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_QUEUE_ITEM"."HEADER_KEY".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 HeaderKey
		{
			// Part of the composite primary key together with Upc. Changing it on a loaded entity
			// also drops its header reference (see PerformDesyncSetupFKFieldChange).
			get { return (System.Int32)GetValue((int)PosQueueItemFieldIndex.HeaderKey, true); }
			set	{ SetValue((int)PosQueueItemFieldIndex.HeaderKey, value); }
		}

		/// <summary>The ItemPriority property of the Entity PosQueueItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_QUEUE_ITEM"."ITEM_PRIORITY".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ItemPriority
		{
			// The column is Decimal(10,0), which can hold up to 9,999,999,999, but it is read as
			// Int32 with a maximum of 2,147,483,647. Stored values above that cannot be
			// represented by this property.
			get { return (System.Int32)GetValue((int)PosQueueItemFieldIndex.ItemPriority, true); }
			set	{ SetValue((int)PosQueueItemFieldIndex.ItemPriority, value); }
		}

		/// <summary>The Upc property of the Entity PosQueueItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_QUEUE_ITEM"."UPC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Upc
		{
			// The second primary key part and the foreign key to the product. The column holds at
			// most 20 characters and is not nullable.
			get { return (System.String)GetValue((int)PosQueueItemFieldIndex.Upc, true); }
			set	{ SetValue((int)PosQueueItemFieldIndex.Upc, value); }
		}

		/// <summary>The Batchid property of the Entity PosQueueItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_QUEUE_ITEM"."BATCHID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Batchid
		{
			get { return (System.Int32)GetValue((int)PosQueueItemFieldIndex.Batchid, true); }
			set	{ SetValue((int)PosQueueItemFieldIndex.Batchid, value); }
		}

		/// <summary>The ProcessStartTime property of the Entity PosQueueItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_QUEUE_ITEM"."PROCESS_START_TIME".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ProcessStartTime
		{
			// The column is not nullable and keeps 3 decimal places of seconds, so values are
			// stored to the millisecond.
			get { return (System.DateTime)GetValue((int)PosQueueItemFieldIndex.ProcessStartTime, true); }
			set	{ SetValue((int)PosQueueItemFieldIndex.ProcessStartTime, value); }
		}

		/// <summary>The ProcessStopTime property of the Entity PosQueueItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_QUEUE_ITEM"."PROCESS_STOP_TIME".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ProcessStopTime
		{
			// Same storage as ProcessStartTime: not nullable, to the millisecond.
			get { return (System.DateTime)GetValue((int)PosQueueItemFieldIndex.ProcessStopTime, true); }
			set	{ SetValue((int)PosQueueItemFieldIndex.ProcessStopTime, value); }
		}

		/// <summary>The Successful property of the Entity PosQueueItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_QUEUE_ITEM"."SUCCESSFUL".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean Successful
		{
			get { return (System.Boolean)GetValue((int)PosQueueItemFieldIndex.Successful, true); }
			set	{ SetValue((int)PosQueueItemFieldIndex.Successful, value); }
		}

		/// <summary>The ProcessStatus property of the Entity PosQueueItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_QUEUE_ITEM"."PROCESS_STATUS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ProcessStatus
		{
			// The column holds at most 2000 characters and is not nullable.
			get { return (System.String)GetValue((int)PosQueueItemFieldIndex.ProcessStatus, true); }
			set	{ SetValue((int)PosQueueItemFieldIndex.ProcessStatus, value); }
		}

		/// <summary> Gets / sets related entity of type 'PosQueueHeaderEntity' which has to be assigned to this entity. In general this will set the related data in the internal data structures, not on the database.<br/><br/></summary>
		[Browsable(false)]
		public virtual PosQueueHeaderEntity PosQueueHeader
		{
			get { return _posQueueHeader; }
			set
			{
				// While deserializing, the link is wired directly on this side only. At any other
				// time the related entity is asked to link or unlink this item under the name
				// "PosQueueItem".
				if(this.IsDeserializing)
				{
					SetupSyncPosQueueHeader(value);
				}
				else
				{
					// Setting null when no header is attached does nothing.
					if(value==null)
					{
						if(_posQueueHeader != null)
						{
							_posQueueHeader.UnsetRelatedEntity(this, "PosQueueItem");
						}
					}
					else
					{
						// The assignment goes through the header rather than setting
						// _posQueueHeader here, so both sides of the relation are updated.
						value.SetRelatedEntity(this, "PosQueueItem");
					}
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'ProductEntity' which has to be assigned to this entity. In general this will set the related data in the internal data structures, not on the database.<br/><br/></summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get { return _product; }
			set
			{
				// Same split as PosQueueHeader: direct wiring during deserialization, otherwise
				// delegated to the product.
				if(this.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null with no product attached does nothing.
						if(_product != null)
						{
							_product.UnsetRelatedEntity(this, "PosQueueItem");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "PosQueueItem");
					}
				}
			}
		}



		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field. This method is also used by inheriting test entities.</summary>
		/// <returns>True if this entity is part of a hierarchy (so, has an entity type field) , false otherwise (so it's of a fixed type)</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity is not part of an inheritance hierarchy, so its type value below is
			// fixed.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field</summary>
		/// <returns>True if this entity is a subtype, false otherwise</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the value of the entity type for this entity object. </summary>
		/// <returns>A value of type int which is the entity type value of this entity, or a fixed value if this entity is not in a hierarchy</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)CydeRex.Shared.Dal.EntityType.PosQueueItemEntity; }
		}


		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion


		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosQueueHeader</summary>
			public static readonly string PosQueueHeader = "PosQueueHeader";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
		}
	}
}
