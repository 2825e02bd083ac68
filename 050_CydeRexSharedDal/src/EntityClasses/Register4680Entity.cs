using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'Register4680'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class Register4680Entity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		private ProductEntity _product;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static Register4680Entity()
        {
			SetupCustomPropertyHashtables();
		}


		/// <summary> Initializes a new instance of the <see cref="Register4680Entity"/> class.</summary>
		public Register4680Entity():base("Register4680Entity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="Register4680Entity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public Register4680Entity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("Register4680Entity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this Register4680Entity</param>
		public Register4680Entity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("Register4680Entity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> Initializes a new instance of the <see cref="Register4680Entity"/> class.</summary>
		/// <param name="upc">PK value for Register4680 which data should be fetched into this Register4680 object</param>
		/// <param name="storeId">PK value for Register4680 which data should be fetched into this Register4680 object</param> 
		public Register4680Entity(System.String upc, System.Int16 storeId):base("Register4680Entity")
		{
			InitClassEmpty(null, CreateFields());
			// The key values are set on a new, empty entity; nothing is fetched here, and the
			// entity stays new until a fetch fills it.
			this.Upc = upc;
			this.StoreId = storeId;
		}

		/// <summary> Initializes a new instance of the <see cref="Register4680Entity"/> class.</summary>
		/// <param name="upc">PK value for Register4680 which data should be fetched into this Register4680 object</param>
		/// <param name="storeId">PK value for Register4680 which data should be fetched into this Register4680 object</param>
		/// <param name="validator">The custom validator object for this Register4680Entity</param>
		public Register4680Entity(System.String upc, System.Int16 storeId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("Register4680Entity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Upc = upc;
			this.StoreId = storeId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <exception cref="System.Runtime.Serialization.SerializationException">Thrown when deserialization fails.</exception>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected Register4680Entity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related Product is neither written nor read here, so
			// this branch must mirror the same check in GetObjectData or the stream will not line
			// up.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The key "_product" must match the name used in GetObjectData; renaming either
				// side breaks deserialization of existing streams.
				this._product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				// Product is written as null when this entity was marked for deletion, so a
				// missing related entity is a normal case here.
				if(this._product!=null)
				{
					// The AfterSave handler is re-attached by hand because event subscriptions are
					// not restored by deserialization; without it this entity is not told when the
					// deserialized Product is saved.
					this._product.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs last, after the related entity is restored, so field info is
				// reattached to a fully populated object.
				base.FixupDeserialization(CydeRex.Shared.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field of FieldIndex fieldIndex is changed. It will desync the current related entity mapped on that fieldIndex, if
		/// there is one. If not, the method does nothing.</summary>
		/// <param name="fieldIndex">FieldIndex which FK field was changed and which related entity has to be desync'ed, if any.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only Upc is an FK field here; StoreId is part of the primary key but links to no
			// related entity, so changes to it go to the base handling.
			Register4680FieldIndex index = (Register4680FieldIndex)fieldIndex;
			switch(index)
			{
				case Register4680FieldIndex.Upc:
					// When the Upc changes, the loaded Product no longer matches the key, so the
					// reference is dropped; the FK field is not reset because it holds the new
					// value just set.
					DesetupSyncProduct(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Will set the related entity property with the name propertyName with the value entity. Will throw a RelatedEntityNotFoundException if a property with name
		/// propertyName doesn't exist in the related entity based on the entity name in the parameter.</summary>
		/// <remarks>This method is called by property setters on this entity (through the use of RelatedProperty). It will also correctly set the properties on 1:1 related entities. For example:
		/// AddressEntity has a 1:1 relation on the field Customer and thus a CustomerEntity can be ended up in the property Customer in the AddressEntity. When
		/// SetRelatedEntityProperty is called with propertyName = "Customer", related entity = "CustomerEntity", this method will set the related entity property
		/// called CustomerEntity (with a new instance of the type CustomerEntity with the current PK copied as new entity).</remarks>
		/// <param name="entity">The entity to be set as related entity property</param>
		/// <param name="propertyName">Name of property which has to be set with the entity</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// Unknown property names are ignored rather than rejected, so a misspelled name fails
			// silently.
			switch(propertyName)
			{
				case "Product":
					// Goes through the Product setter, so both sides of the relation are updated.
					this.Product = (ProductEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name propertyName is a one way / single sided relation. If the passed in
		/// name is null, it’ll check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation which is
		/// single-sided</param>
		/// <returns>true if the relation is single sided (so the other entity has no relation to this entity), false otherwise</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer for
			// null comes from the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <remarks>Used by data-binding and by the O/R mapper to update references to related entities in the entity graph.</remarks>
		/// <param name="fieldName">Name of the related entity property to set</param>
		/// <param name="relatedEntity">Entity to set as the related entity property's value</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// The sync setup must happen before the event is raised so handlers see the new
				// Product already in place.
				case "Product":
					SetupSyncProduct(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property that points to the entity specified. If the property is a collection, the entity specified will be removed from that collection.</summary>
		/// <remarks>Used by data-binding and by the O/R mapper to update references to related entities in the entity graph.</remarks>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="relatedEntity">Entity to unset as the related entity property's value</param>
		/// <param name="fieldName">Name of the related entity property to unset</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Product":
					// Here the Upc FK field is reset, unlike the FK-change path, because the link
					// is being removed rather than replaced by a new key value.
					DesetupSyncProduct(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on, related through many-to-one relations and this entity is the 'many' side. This enables dependency chasing
		/// so cascading save actions can be done to save all entities which are depended on by this entity first. Only entities which are dirty (or new) are saved.</summary>
		/// <returns>List with all entities this entity depends on, or empty list if not applicable.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, so a cascading save never saves Product before this entity through
			// this list.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a list of all entities which depend on this entity, related through many to one relations, where this entity exists on the 'one' side. This enables
		/// dependency chasing so cascading save actions can be done to save all entities which depend on this entity. Only entities which are dirty (or new) are saved.</summary>
		/// <returns>List with all entities which depend on this entity, or empty list if not applicable.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Product is listed as a dependent, not as a depended-on entity, so a recursive save
			// handles it after this entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if (this._product!=null)
			{
				toReturn.Add(this._product);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections , stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections objects, or empty list if not applicable.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}

		/// <summary>ISerializable member. Serializes the members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// This condition must match the one in the deserialization constructor; writing the
			// value in one mode and reading it in the other breaks the stream.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion drops its Product reference from the stream, so
				// the graph sent onward does not carry the related entity along with a row that is
				// going away.
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
			}
			// The base call comes after the member value is added and writes the field values and
			// state.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(Register4680FieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value loaded from storage,
			// not later changes.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(Register4680FieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only Product is pushed into the context; with no Product set, nothing is added.
			if(_product!=null)
			{
				_product.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>
		/// Overriding the default implementation of retrieving the related entity data for the serialization.
		/// This implementation will do not check the dirty status of the related entities.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Product is added even when null, so the key is always present for readers of this
			// data.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Product", _product);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Reset before dependency injection so injected code sees no Product left over.
			this._product = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Method which is used by those collection properties in this class which are already initialized, to re-add the entities which are in the
		/// 'removed entities' collection, which became removed because of setting the collection to another collection instance. It are these entities
		/// which are re-added. This method is called from a property in this class, after a new collection instance was assigned to e.g. the PropertyName
		/// property.</summary>
		/// <param name="collectionsQueue">Queue with collections which have been buffered and now have to be processed. Only those collection properties are in
		/// this queue which were already instantiated.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Method which is used by those collection properties in this class which are already initialized, to get all entities which were removed
		/// and have to be added to the queue passed. This is called from within GetDependentEntityCollections and should not be called elsewhere.</summary>
		/// <param name="collectionsQueue">Queue with collections which have been buffered and now have to be processed. Only those collection properties are in
		/// this queue which were already instantiated.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the entity collection properties have populated collections with data.</summary>
		/// <returns>true if any collection has been populated with data, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections queue for member collections which can be sync'ed. This is used by Save() and by SaveMulti().</summary>
		/// <param name="collectionsQueue">The collections queue to add the member collections to.</param>
		/// <param name="requiredQueue">The required queue to add the information whether a collection is required to to.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the relations this entity has with other entities in a directed graph. It identifies all relations this entity has. Because
		/// it identifies relations from this entity, it knows the datafield of this side of the relation, and the relation multiplicity. Used by
		/// DataAccessAdapter.RefetchEntityUsingRelations to determine a fetch
		/// path for an entity.</summary>
		/// <returns>a list with directed relations, or an empty list if this entity has no relations.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CydeRex.Shared.Dal.RelationClasses.Register4680Relations().GetAllRelations();
		}
		/// <summary>Gets the bucket with related entity info object for the related entity 'Product'.</summary>
		/// <returns>A IRelationPredicateBucket instance which contains all the predicates needed to fetch the related entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProduct()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The bucket filters Product only on Upc; StoreId plays no part, so every store's row
			// with the same Upc maps to the same Product.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc));
			return bucket;
		}

		/// <summary>Creates new fields object for this entity.</summary>
		/// <returns>A newly created TypedEntityFields objects with all properties mapped onto the apropriate field objects. The returned type is a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 implementation.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// A new fields object is built per call, so each entity gets its own field values.
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.Register4680Entity);
		}

		/// <summary>Creates a new type default value provider instance</summary>
		/// <returns>A newly created TypedDefaultValueProvider implementation.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new related data info factory delegate, factory implementation for related data analysis for this entity</summary>
		/// <returns>A BuildEntityDeclarationDelegate instance for this entity.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is cached per type, so repeated calls share one instance.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.Register4680EntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() {
			// Runs once from the static constructor; each field gets an empty dictionary so
			// lookups by field name always find an entry, even though none hold values.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Posdescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Advertized", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("KeepItemMovement", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PriceRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WeightPriceRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouponFamilyCurrent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouponFamilyPrevious", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Discountable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouponMultiple", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptLogItemSale", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QtyAllowed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QtyRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuthSale", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RestrictSaleHours", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TerminalItemRecord", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowPrint", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("User1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("User2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("User3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("User4", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserData1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserData2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplyPoints", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LinkCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemLinkToDeposit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field name must appear here once; Dictionary.Add throws on a duplicate
			// name, which would fail the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
		}
		#endregion
		
		#region Custom Methods
		/// <summary>Desyncs the currently set related entity 'Product' to this entity.</summary>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			// The Upc field index is passed so the FK field can be reset when resetFKFields is
			// true.
			this.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", Relations.ProductEntityUsingUpc, true, signalRelatedEntity, "Register4680", resetFKFields, new int[] { (int)Register4680FieldIndex.Upc } );
			// The field is cleared after the framework call, which still needs the old Product to
			// unhook its handler.
			_product = null;
		}
		
		/// <summary>Sets the related entity of type 'ProductEntity' to the related entity property 'Product'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			// Assigning the same instance again is a no-op, so handlers are not attached twice.
			if(_product!= relatedEntity)
			{		
				// The old Product is detached first so its change handler and back-reference are
				// removed before the new one is hooked.
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				// The empty array means no Product property changes are forwarded to this entity's
				// listeners.
				this.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", Relations.ProductEntityUsingUpc, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were propagated from  a related entity of type 'ProductEntity' to this entity through the relation related to the property( 'Product')</summary>
		/// <param name="sender">Object which fired the event</param>
		/// <param name="e">PropertyChangedEvent arguments. Will be forwarded with a change of the sender's name to PropertyName to this entity's OnPropertyChanged</param>
		private void OnProductPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No Product property names are handled, so every change notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this Register4680Entity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields must be assigned before IsNew, as IsNew is stored on the fields object.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;

			// The validator may be null, in which case no custom validation runs.
			Validator = validator;
			// Members are reset after fields and state are in place, then OnInitialized signals
			// the end.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Collection of all relations available to access the related entities. This collection object can be used to specify prefetch paths for
		/// queries. </summary>
		public static CydeRex.Shared.Dal.RelationClasses.Register4680Relations Relations { get { return new CydeRex.Shared.Dal.RelationClasses.Register4680Relations();} }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Returns prefetch path element which can be used for eager loading of related 'Product' </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathProduct
		{
			// A fresh collection and path element are built on each get, so each prefetch path
			// owns its own container and alias.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) // createing a new parent container for this subpath so we can set the alias name
				new CydeRex.Shared.Dal.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))), Relations.ProductEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.Register4680Entity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties for a particular type. Is executed before the fieldsCustomProperties of this element and then recursively the partitions custom properties.</summary>
		/// <remarks>Summary of both customproperty collections (and recursively those of the super types) will be contained in the entities CustomPropertysOfType Property.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> The fields custom properties for the entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> Gets the fields custom properties for the entity. Is executed first and then the custom properties of the partition are retrieved (in case of TypedEntity's for sure)</summary>
		/// <remarks>Summary of both customproperty collections (and recursively those of the super types) will be contained in the entities FieldsCustomPropertysOfType Property.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		

		/// <summary> The Upc property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."UPC"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)Register4680FieldIndex.Upc, true); }
			set	{ SetValue((int)Register4680FieldIndex.Upc, value); }
		}
		/// <summary> The Posdescription property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."POSDESCRIPTION"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Posdescription
		{
			get { return (System.String)GetValue((int)Register4680FieldIndex.Posdescription, true); }
			set	{ SetValue((int)Register4680FieldIndex.Posdescription, value); }
		}
		/// <summary> The Advertized property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."ADVERTIZED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean Advertized
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.Advertized, true); }
			set	{ SetValue((int)Register4680FieldIndex.Advertized, value); }
		}
		/// <summary> The KeepItemMovement property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."KEEP_ITEM_MOVEMENT"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean KeepItemMovement
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.KeepItemMovement, true); }
			set	{ SetValue((int)Register4680FieldIndex.KeepItemMovement, value); }
		}
		/// <summary> The PriceRequired property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."PRICE_REQUIRED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PriceRequired
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.PriceRequired, true); }
			set	{ SetValue((int)Register4680FieldIndex.PriceRequired, value); }
		}
		/// <summary> The WeightPriceRequired property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."WEIGHT_PRICE_REQUIRED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean WeightPriceRequired
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.WeightPriceRequired, true); }
			set	{ SetValue((int)Register4680FieldIndex.WeightPriceRequired, value); }
		}
		/// <summary> The CouponFamilyCurrent property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."COUPON_FAMILY_CURRENT"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 CouponFamilyCurrent
		{
			get { return (System.Int16)GetValue((int)Register4680FieldIndex.CouponFamilyCurrent, true); }
			set	{ SetValue((int)Register4680FieldIndex.CouponFamilyCurrent, value); }
		}
		/// <summary> The CouponFamilyPrevious property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."COUPON_FAMILY_PREVIOUS"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 CouponFamilyPrevious
		{
			get { return (System.Int16)GetValue((int)Register4680FieldIndex.CouponFamilyPrevious, true); }
			set	{ SetValue((int)Register4680FieldIndex.CouponFamilyPrevious, value); }
		}
		/// <summary> The Discountable property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."DISCOUNTABLE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean Discountable
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.Discountable, true); }
			set	{ SetValue((int)Register4680FieldIndex.Discountable, value); }
		}
		/// <summary> The CouponMultiple property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."COUPON_MULTIPLE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CouponMultiple
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.CouponMultiple, true); }
			set	{ SetValue((int)Register4680FieldIndex.CouponMultiple, value); }
		}
		/// <summary> The ExceptLogItemSale property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."EXCEPT_LOG_ITEM_SALE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ExceptLogItemSale
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.ExceptLogItemSale, true); }
			set	{ SetValue((int)Register4680FieldIndex.ExceptLogItemSale, value); }
		}
		/// <summary> The QtyAllowed property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."QTY_ALLOWED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean QtyAllowed
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.QtyAllowed, true); }
			set	{ SetValue((int)Register4680FieldIndex.QtyAllowed, value); }
		}
		/// <summary> The QtyRequired property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."QTY_REQUIRED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean QtyRequired
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.QtyRequired, true); }
			set	{ SetValue((int)Register4680FieldIndex.QtyRequired, value); }
		}
		/// <summary> The AuthSale property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."AUTH_SALE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AuthSale
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.AuthSale, true); }
			set	{ SetValue((int)Register4680FieldIndex.AuthSale, value); }
		}
		/// <summary> The RestrictSaleHours property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."RESTRICT_SALE_HOURS"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RestrictSaleHours
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.RestrictSaleHours, true); }
			set	{ SetValue((int)Register4680FieldIndex.RestrictSaleHours, value); }
		}
		/// <summary> The TerminalItemRecord property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."TERMINAL_ITEM_RECORD"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean TerminalItemRecord
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.TerminalItemRecord, true); }
			set	{ SetValue((int)Register4680FieldIndex.TerminalItemRecord, value); }
		}
		/// <summary> The AllowPrint property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."ALLOW_PRINT"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AllowPrint
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.AllowPrint, true); }
			set	{ SetValue((int)Register4680FieldIndex.AllowPrint, value); }
		}
		/// <summary> The User1 property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."USER1"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean User1
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.User1, true); }
			set	{ SetValue((int)Register4680FieldIndex.User1, value); }
		}
		/// <summary> The User2 property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."USER2"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean User2
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.User2, true); }
			set	{ SetValue((int)Register4680FieldIndex.User2, value); }
		}
		/// <summary> The User3 property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."USER3"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean User3
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.User3, true); }
			set	{ SetValue((int)Register4680FieldIndex.User3, value); }
		}
		/// <summary> The User4 property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."USER4"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean User4
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.User4, true); }
			set	{ SetValue((int)Register4680FieldIndex.User4, value); }
		}
		/// <summary> The UserData1 property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."USER_DATA_1"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 UserData1
		{
			get { return (System.Int16)GetValue((int)Register4680FieldIndex.UserData1, true); }
			set	{ SetValue((int)Register4680FieldIndex.UserData1, value); }
		}
		/// <summary> The UserData2 property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."USER_DATA_2"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 UserData2
		{
			get { return (System.Int16)GetValue((int)Register4680FieldIndex.UserData2, true); }
			set	{ SetValue((int)Register4680FieldIndex.UserData2, value); }
		}
		/// <summary> The ApplyPoints property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."APPLY_POINTS"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ApplyPoints
		{
			get { return (System.Boolean)GetValue((int)Register4680FieldIndex.ApplyPoints, true); }
			set	{ SetValue((int)Register4680FieldIndex.ApplyPoints, value); }
		}
		/// <summary> The LinkCode property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."LINK_CODE"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 LinkCode
		{
			get { return (System.Int16)GetValue((int)Register4680FieldIndex.LinkCode, true); }
			set	{ SetValue((int)Register4680FieldIndex.LinkCode, value); }
		}
		/// <summary> The ItemLinkToDeposit property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."ITEM_LINK_TO_DEPOSIT"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ItemLinkToDeposit
		{
			get { return (System.Byte)GetValue((int)Register4680FieldIndex.ItemLinkToDeposit, true); }
			set	{ SetValue((int)Register4680FieldIndex.ItemLinkToDeposit, value); }
		}
		/// <summary> The StoreId property of the Entity Register4680<br/><br/></summary>
		/// <remarks>Mapped on  table field: "register_4680"."STORE_ID"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)Register4680FieldIndex.StoreId, true); }
			set	{ SetValue((int)Register4680FieldIndex.StoreId, value); }
		}
		/// <summary>Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ProductEntity Product
		{
			get { return _product; }
			set 
			{
				// During deserialization the framework restores the link directly, since the other
				// side is rebuilt separately and must not be signalled.
				if(this.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					// Setting null only clears the link when a Product is set; with none set it
					// does nothing.
					if(value == null)
					{
						if(_product != null)
						{
							// The change goes through Product so both ends unhook; that call comes
							// back into UnsetRelatedEntity here, which clears the field.
							_product.UnsetRelatedEntity(this, "Register4680");
						}
					}
					else
					{
						// Product calls back into SetRelatedEntity on this entity, which stores
						// the reference, so the link is made from both sides.
						value.SetRelatedEntity(this, "Register4680");
					}
				}
			}
		}
		
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets if this entity is a subtype of another entity which is in a TargetPerEntityHierarchy. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of this entity, as an integer. </summary>
		/// <remarks>Mainly used for Reflection scenario's</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)CydeRex.Shared.Dal.EntityType.Register4680Entity; }
		}
		
		/// <summary>The MemberNames class specifies all relations of the type 'Register4680Entity'</summary>
		public static class MemberNames
		{
			/// <summary>Static member containing the string 'Product'</summary>
			public static readonly string Product = "Product";
		}

	}
}
