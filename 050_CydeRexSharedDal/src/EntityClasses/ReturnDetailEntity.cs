namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReturnDetail'.<br/><br/>
	/// </summary>
	
	
	/// <summary>
	/// Relations:
	/// - ReceiveHeader (m:1)>>
	/// </summary>
	[System.Serializable]
	public class ReturnDetailEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private ReceiveHeaderEntity _receiveHeader;

		#region Custom Property Hashtables Setup
		/// <summary>
		/// Shared by all instances and exposed as-is through the static properties.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The static tables are built once per type, before any instance or static member is used.
		/// </summary>
		static ReturnDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Every field has an entry, empty for now, so lookups by any field name of this entity
		/// find a dictionary rather than failing.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys must match the property names exactly, since callers index
			// FieldsCustomProperties by field name.
			_fieldsCustomProperties.Add("ReceiveId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReturnItemId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceiveStoreId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReturnUnit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReturnCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReturnWeight", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtendedCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OriginalCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LowestPrice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegularUnitPrice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NofDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pack", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsContainer", fieldHashtable);
		}
		#endregion


		/// <summary> Initializes a new instance of the <see cref="ReturnDetailEntity"/> class.</summary>
		public ReturnDetailEntity():base("ReturnDetailEntity")
		{
			// Starts with no validator and a fresh field set from the factory.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> Initializes a new instance of the <see cref="ReturnDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReturnDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ReturnDetailEntity")
		{
			// The passed fields are used as given, without a copy made here.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ReturnDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ReturnDetailEntity</param>
		public ReturnDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ReturnDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> Initializes a new instance of the <see cref="ReturnDetailEntity"/> class.</summary>
		/// <param name="receiveId">PK value for ReturnDetail which data should be fetched into this ReturnDetail object</param>
		/// <param name="returnItemId">PK value for ReturnDetail which data should be fetched into this ReturnDetail object</param>
		public ReturnDetailEntity(System.Int32 receiveId, System.Int32 returnItemId):base("ReturnDetailEntity")
		{
			// Fields are created before the key values are set, since ReceiveId and ReturnItemId
			// are written into them.
			InitClassEmpty(null, CreateFields());
			// ReceiveId is the FK to the header, so setting it also runs the FK desync logic for
			// any linked header.
			this.ReceiveId = receiveId;
			this.ReturnItemId = returnItemId;
		}

		/// <summary> Initializes a new instance of the <see cref="ReturnDetailEntity"/> class.</summary>
		/// <param name="receiveId">PK value for ReturnDetail which data should be fetched into this ReturnDetail object</param>
		/// <param name="returnItemId">PK value for ReturnDetail which data should be fetched into this ReturnDetail object</param>
		/// <param name="validator">The custom validator object for this ReturnDetailEntity</param>
		public ReturnDetailEntity(System.Int32 receiveId, System.Int32 returnItemId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ReturnDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ReceiveId = receiveId;
			this.ReturnItemId = returnItemId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ReturnDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Related data is written and read only when serialization is not in Fast mode, so
			// this check must match the one in GetObjectData or the stream is read out of step
			// with how it was written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// GetObjectData stores null here when the entity was marked for deletion, so a
				// deserialized deleted row comes back with no header attached.
				_receiveHeader = (ReceiveHeaderEntity)info.GetValue("_receiveHeader", typeof(ReceiveHeaderEntity));
				if(_receiveHeader!=null)
				{
					// The save handler is re-attached because event subscriptions do not travel
					// through serialization.
					_receiveHeader.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}


				// Field fixup runs after the header is restored, and only on this non-Fast path.
				base.FixupDeserialization(CydeRex.Shared.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field has been set. It will removed the current relation to an object, set on a different FK field, which is usually mapped on the same field. For example EmployeeEntity.CountryCode -> CountryEntity, automatically removes the existing relation to a CountryEntity instance which was previously set, through property 'Country')</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			// Only ReceiveId is an FK field; changing it drops the linked header so the object
			// graph does not point at a header with a different key. The header is signalled but
			// ReceiveId is not reset, since it was just set.
			switch((ReturnDetailFieldIndex)fieldIndex)
			{
				case ReturnDetailFieldIndex.ReceiveId:
					// signalRelatedEntity is true and resetFKFields false, so the new ReceiveId
					// value stays in place.
					DesetupSyncReceiveHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Method called from the constructor to set the passed entity as the new parent object of this entity, mapped on the passed entity relation name. It will set the relation property of oldEntity which points to this entity to null, and it will subsequently call SetNewFKFieldValue to point the FK field of this entity to the PK field of the new parent.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">New parent of this enity.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// Only "ReceiveHeader" is known; other names are ignored without error.
			switch(propertyName)
			{
				case "ReceiveHeader":
					this.ReceiveHeader = (ReceiveHeaderEntity)entity;
					break;
				default:
					break;
			}
		}
		

		/// <summary>Implements code which checks if the current entity (_foreignContainingEntity) can be set to the passed per the passed field name related entity. If the relation exists as a 1:1 relation, and the related entity is currently related to another entity of this entity's type, it will disconnect that relation.</summary>
		/// <param name="propertyName">Name of the navigator property which points to the entity to which currently relatedEntity is mapped and the new relation will be targeted to.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Both branches defer to the base class; this entity has no 1:1 relations of its own
			// to check.
			switch(propertyName)
			{
				case null:
					return base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets an entity related to this entity. Used by synchronization logic (performing the actions)</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field to set the relation resides in</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReceiveHeader":
					// Replaces any existing header link before raising the notification.
					SetupSyncReceiveHeader(relatedEntity);
					// Raised only after the link is in place, so handlers see the new header.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets an related entity from this entity. Used by synchronization logic (performing the actions)</summary>
		/// <param name="relatedEntity">Entity which is currently related, which has to be unset.</param>
		/// <param name="fieldName">Name of field to unset the relation for (  can contain any character )</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity specified (only usable when setting fKeyfields)</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReceiveHeader":
					// The header has already removed this row on its side, so it is not signalled
					// back, but ReceiveId is reset because the link is gone.
					DesetupSyncReceiveHeader(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Gets a collection of all the related entities over all referenced relations, additionally it yields the referenced relation as an IRelation instance. Used for recursive saving.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no relations that depend on it, so the list is always empty.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a collection of all the related entities over all referencing relations, additionally it yields the referencing relation as an IRelation instance. Used for recursive saving.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The header is the parent this row depends on, so it is returned here for recursive
			// save ordering; with no header set the list is empty.
			if(_receiveHeader!=null)
			{
				toReturn.Add(_receiveHeader);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>List with IEntityCollection2 references</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// ReturnDetail owns no 1:n collections, so this list is always empty.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}
		

		/// <summary>Adds the related entity and the base data to the serialization info.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Must stay in step with the check in the deserialization constructor, which reads
			// "_receiveHeader" only under the same condition.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its header, so the deleted
				// detail does not drag its parent along.
				info.AddValue("_receiveHeader", (!this.MarkedForDeletion?_receiveHeader:null));

			}
			// Base data is written in both modes, after the related entity.
			base.GetObjectData(info, context);

		}
	
		/// <summary>Creates a filter on the unique constraint of ReceiveId and ReturnItemId, using the current field values.</summary>
		/// <returns>A filled PredicateExpression.</returns>
		public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCReceiveIdReturnItemId()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			// The filter covers the composite key ReceiveId plus ReturnItemId, in that order.
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(this.Fields[(int)ReturnDetailFieldIndex.ReceiveId], null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(this.Fields[(int)ReturnDetailFieldIndex.ReturnItemId], null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			return filter;
		}
		
		/// <summary>Tests the original value of the field with the fieldindex passed on whether the value is null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null</param>
		/// <returns>True if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReturnDetailFieldIndex fieldIndex)
		{
			return (this.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests the current value of the field with the fieldindex passed on whether the value is null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>True if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReturnDetailFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

			
		/// <summary>Gets the relations this entity has with other entities, not related to inheritance, i.e. all other relations listed in this diagram</summary>
		/// <returns>IEntityRelation objects for each relation this entity has.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CydeRex.Shared.Dal.RelationClasses.ReturnDetailRelations().GetAllRelations();
		}

		/// <summary>Returns a relation predicate bucket which can be used to fetch the related entity of type 'ReceiveHeaderEntity'.</summary>
		/// <returns>The IRelationPredicateBucket instance which should be used to fetch the related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoReceiveHeader()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Matches the header on its ReceiveId equal to this row's ReceiveId, the single FK of
			// this relation.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.ReceiveHeaderFields.ReceiveId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ReceiveId));

			return bucket;
		}

		/// <summary> Creates the fields container object and returns it.</summary>
		/// <returns>A ready to use IEntityFields2 object</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The field set comes from the shared factory keyed on the entity type, so the field
			// order matches ReturnDetailFieldIndex.
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ReturnDetailEntity);
		}

		#region Custom ORMPersistenceLogicProvider provider retrieval
		/// <summary>Creates the type default value provider object. Generated code overrides this method to inject their own TypeDefaultValue provider.</summary>
		/// <returns>A ready to use CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}
		#endregion
		#region Custom EntityFactory retrieval
		/// <summary>Creates the entity factory object. Generated code overrides this method to retrieve an entity factory. Uses an entityfactory from the EntityFactoryCache (CommonEntityBase)</summary>
		/// <returns>A ready to use CydeRex.Shared.Dal.FactoryClasses.ReturnDetailEntityFactory instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache rather than a new instance on each call.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ReturnDetailEntityFactory));
		}
		#endregion


		/// <summary>Adds the member entity collections of this entity to the queue passed in.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
			
			
		}

		/// <summary>Gets the member entity collections of this entity from the queue passed in.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
			
			
		}

		/// <summary>Checks whether the entity has populated fields in its member entity collections. Should return false if the entity and its member collections have not been fetched in the graph; if it's a new composition of entities which aren't fetched from the persistent storage, it should return true. Return false in this method should match an empty collection returned by GetMemberEntityCollections. </summary>
		/// <returns>True if the entity has any related entities in its member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue which can be used to retrieve the member entity collections which have been stored as field. Always yields the actual queue always, which means that it doesn't check whether a member collection has been set or not.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			
			
			
		}

		/// <summary>Returns the related entities in key-value pairs with the property name as the key</summary>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The key is always present, with a null value when no header is linked.
			toReturn.Add("ReceiveHeader", _receiveHeader);
			return toReturn;
		}

		/// <summary> This method makes sure that all internal entity properties are exchanged with the entity instance passed in.</summary>
		protected override void AddInternalsToContext()
		{
			// The header joins this entity's context only when one is linked.
			if(_receiveHeader!=null)
			{
				_receiveHeader.ActiveContext = base.ActiveContext;
			}
			
			
		}
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// initialize m:1 related 'member' entities
			_receiveHeader = null;
			
			
			
			// Injection runs after the members are cleared, so injected values are not
			// overwritten.
			PerformDependencyInjection();
			


			// Called last so extension code sees fully initialized members.
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReturnDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order is fixed: fields first, then the new flag and validator, then members;
			// InitClassMembers expects Fields to be set.
			OnInitializing();
			
			this.Fields = fields;
			// Every constructor path marks the entity as new, including the key constructors,
			// which only set the key values and fetch nothing here.
			this.IsNew = true;
			this.Validator = validator;
	
			InitClassMembers();
			OnInitialized();
			
			
		
		}




		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.ReturnDetailRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new CydeRex.Shared.Dal.RelationClasses.ReturnDetailRelations(); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReceiveHeaderEntity' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathReceiveHeader
		{
			get
			{
				// Uses the ReceiveId relation, the only path from this entity to its header.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.ReceiveHeaderEntityUsingReceiveId;
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ReceiveHeaderEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.ReturnDetailEntity, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, 0, null, null, null, null, "ReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the custom properties for this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReturnDetailEntity.CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per customproperty the value. 
		/// Hence: CustomPropertyValue = this.FieldsCustomProperties["fieldname"]["customproperty"];</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
				
		/// <summary>Returns the custom properties for the fields for this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains per customproperty the value. 
		/// Hence: CustomPropertyValue = this.FieldsCustomProperties["fieldname"]["customproperty"];</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReturnDetailEntity.FieldsCustomProperties; }
		}


		/// <summary> The ReceiveId property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Int32 ReceiveId
		{
			// The true argument returns the type default when the field is null, so the cast to
			// Int32 does not fail on a null field.
			get { return (System.Int32)GetValue((int)ReturnDetailFieldIndex.ReceiveId, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.ReceiveId, value);}
		}

		/// <summary> The ReturnItemId property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Int32 ReturnItemId
		{
			get { return (System.Int32)GetValue((int)ReturnDetailFieldIndex.ReturnItemId, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.ReturnItemId, value);}
		}

		/// <summary> The ReceiveStoreId property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Int16 ReceiveStoreId
		{
			get { return (System.Int16)GetValue((int)ReturnDetailFieldIndex.ReceiveStoreId, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.ReceiveStoreId, value);}
		}

		/// <summary> The Upc property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.String Upc
		{
			// Upc is a string, so it can come back null.
			get { return (System.String)GetValue((int)ReturnDetailFieldIndex.Upc, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.Upc, value);}
		}

		/// <summary> The ReturnUnit property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Int16 ReturnUnit
		{
			get { return (System.Int16)GetValue((int)ReturnDetailFieldIndex.ReturnUnit, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.ReturnUnit, value);}
		}

		/// <summary> The ReturnCost property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Decimal ReturnCost
		{
			get { return (System.Decimal)GetValue((int)ReturnDetailFieldIndex.ReturnCost, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.ReturnCost, value);}
		}

		/// <summary> The ReturnWeight property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Decimal ReturnWeight
		{
			get { return (System.Decimal)GetValue((int)ReturnDetailFieldIndex.ReturnWeight, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.ReturnWeight, value);}
		}

		/// <summary> The ExtendedCost property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Decimal ExtendedCost
		{
			get { return (System.Decimal)GetValue((int)ReturnDetailFieldIndex.ExtendedCost, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.ExtendedCost, value);}
		}

		/// <summary> The OriginalCost property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Decimal OriginalCost
		{
			get { return (System.Decimal)GetValue((int)ReturnDetailFieldIndex.OriginalCost, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.OriginalCost, value);}
		}

		/// <summary> The LowestPrice property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Decimal LowestPrice
		{
			get { return (System.Decimal)GetValue((int)ReturnDetailFieldIndex.LowestPrice, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.LowestPrice, value);}
		}

		/// <summary> The RegularUnitPrice property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Decimal RegularUnitPrice
		{
			get { return (System.Decimal)GetValue((int)ReturnDetailFieldIndex.RegularUnitPrice, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.RegularUnitPrice, value);}
		}

		/// <summary> The DepartmentId property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Int16 DepartmentId
		{
			get { return (System.Int16)GetValue((int)ReturnDetailFieldIndex.DepartmentId, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.DepartmentId, value);}
		}

		/// <summary> The NofDescription property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.String NofDescription
		{
			// NofDescription is a string and can come back null.
			get { return (System.String)GetValue((int)ReturnDetailFieldIndex.NofDescription, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.NofDescription, value);}
		}

		/// <summary> The Pack property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Int16 Pack
		{
			get { return (System.Int16)GetValue((int)ReturnDetailFieldIndex.Pack, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.Pack, value);}
		}

		/// <summary> The IsContainer property of the Entity ReturnDetail<br/><br/></summary>
		public virtual System.Boolean IsContainer
		{
			// The type default for a null IsContainer is false.
			get { return (System.Boolean)GetValue((int)ReturnDetailFieldIndex.IsContainer, true); }
			set	{ SetValue((int)ReturnDetailFieldIndex.IsContainer, value);}
		}

		/// <summary> Gets / sets related entity of type 'ReceiveHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ReceiveHeaderEntity ReceiveHeader
		{
			get { return _receiveHeader; }
			set
			{
				// While deserializing, the link is set directly without telling the header,
				// because the header's side of the graph is being rebuilt from the stream at the
				// same time.
				if(this.IsDeserializing)
				{
					SetupSyncReceiveHeader(value);
				}
				else
				{
					// Setting null only asks the current header to drop this row; if none is
					// linked, nothing happens.
					if(value==null)
					{
						if(_receiveHeader != null)
						{
							_receiveHeader.UnsetRelatedEntity(this, "ReturnDetail");
						}
					}
					else
					{
						// The header is asked to add this row, and through the sync logic it calls
						// back into SetRelatedEntity to store the reference here.
						value.SetRelatedEntity(this, "ReturnDetail");
					}
				}
			}
		}


		/// <summary>
		/// This entity takes part in no inheritance hierarchy.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// Must match the EntityType value used by CreateFields and the prefetch path.
			get { return (int)CydeRex.Shared.Dal.EntityType.ReturnDetailEntity; }
		}

		#endregion
		
		#region Custom Entity code


		/// <summary>Removes the sync logic for member _receiveHeader.</summary>
		private void DesetupSyncReceiveHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final argument lists ReceiveId as the FK field tied to this relation;
			// resetFKFields decides whether it is cleared as the link is removed.
			this.PerformDesetupSyncRelatedEntity(_receiveHeader, new System.ComponentModel.PropertyChangedEventHandler(OnReceiveHeaderPropertyChanged), "ReceiveHeader", ReturnDetailEntity.Relations.ReceiveHeaderEntityUsingReceiveId, true, signalRelatedEntity, "ReturnDetail", resetFKFields, new int[] { (int)ReturnDetailFieldIndex.ReceiveId } );		
			// The field is cleared even when no header was linked, so the member never keeps a
			// stale reference after desync.
			_receiveHeader = null;
		}
		

		
		/// <summary>Sets up the sync logic for member _receiveHeader.</summary>
		private void SetupSyncReceiveHeader(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			if(_receiveHeader!=relatedEntity)
			{
				// Any earlier header is unlinked first, signalling it and resetting ReceiveId,
				// before the new one is stored. Passing null therefore leaves the entity with no
				// header.
				DesetupSyncReceiveHeader(true, true);
				_receiveHeader = (ReceiveHeaderEntity)relatedEntity;
				// Links to the new header and subscribes to its property changes; the empty array
				// means no header properties are mirrored onto this entity.
				this.PerformSetupSyncRelatedEntity(_receiveHeader, new System.ComponentModel.PropertyChangedEventHandler(OnReceiveHeaderPropertyChanged), "ReceiveHeader", ReturnDetailEntity.Relations.ReceiveHeaderEntityUsingReceiveId, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events of the related entity of type 'ReceiveHeaderEntity'. These events are used for property change notifications which are created through RelatedEntityProperty instances.</summary>
		private void OnReceiveHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No header property is mirrored, so every change notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
						
		#endregion

		/// <summary>The names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// Matches the string used for the navigator in SetRelatedEntity, UnsetRelatedEntity
			/// and GetRelatedData.
			/// </summary>
			public static readonly string ReceiveHeader = "ReceiveHeader";
		}
	}
}
