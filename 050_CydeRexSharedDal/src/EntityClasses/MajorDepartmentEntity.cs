namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MajorDepartment'.<br/><br/></summary>
	[global::System.Serializable]
	public class MajorDepartmentEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
		
	{
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity> _department;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MajorDepartmentEntity()
		{
			// Runs once per application domain before any instance exists, so the static
			// dictionaries are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public MajorDepartmentEntity():base("MajorDepartmentEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>This CTor is used by the data-access logic. Preferably, don't use this CTor when writing
		/// your own code. Use one of the other constructors.</remarks>
		public MajorDepartmentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MajorDepartmentEntity")
		{
			// Used by the data layer with fields it has already built; no new fields object is
			// created.
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MajorDepartmentEntity</param>
		public MajorDepartmentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MajorDepartmentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}		
				
		/// <summary> CTor</summary>
		/// <param name="majorDepartmentId">PK value for MajorDepartment which data should be fetched into this MajorDepartment object</param>
		public MajorDepartmentEntity(System.Int16 majorDepartmentId):base("MajorDepartmentEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets only the key value on a new entity; no data is fetched here, so the other
			// fields keep their defaults until a fetch fills them.
			MajorDepartmentId = majorDepartmentId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="majorDepartmentId">PK value for MajorDepartment which data should be fetched into this MajorDepartment object</param>
		/// <param name="validator">The custom validator object for this MajorDepartmentEntity</param>
		public MajorDepartmentEntity(System.Int16 majorDepartmentId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MajorDepartmentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the single-argument key constructor, with the validator assigned before the
			// key is set.
			MajorDepartmentId = majorDepartmentId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MajorDepartmentEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This check must match the one in GetObjectData: "_department" is only written when
			// the optimization is not Fast, so reading it under Fast would find no such entry.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._department = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>)info.GetValue("_department", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>));
				// Fixup runs after the collection is restored so the entity's fields and related
				// data are rebuilt from the same provider that the rest of the data layer uses.
				base.FixupDeserialization(CydeRex.Shared.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Performes the setup of the FK field relations when the entity is set as dirty but while in the
		/// state Synchronized.
		/// </summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			MajorDepartmentFieldIndex fieldIndexEnum = (MajorDepartmentFieldIndex)fieldIndex;
			
			switch(fieldIndexEnum)
			{
				// This entity has no foreign key fields of its own, so every index is handed to
				// the base class.
				default:		// when not found, try at base Entity level.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity) 
		{
			switch (propertyName)
			{
				case "Department":
					// Unknown property names are ignored without error, so a misspelled name
					// silently does nothing.
					this.Department.Add((DepartmentEntity)entity);
					break;
				default:
					break;
 			}
		}
		
		/// <summary>Checks whether one-way relations between entities are set correctly. This method does not take PK-FK couplings into account</summary>
		/// <param name="propertyName">Name of the property.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist for this entity, so the count stays zero and the decision
			// always falls to the base class.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the Entity passed as a related entity to this entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation what should be used to set the reference.</param>
		/// <remarks>Used by data-access logic, do not use directly.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "Department":
					// The related entity is added to the collection first and only then reported
					// through OnRelatedEntitySet, so handlers see it already in the collection.
					this.Department.Add((DepartmentEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related Entity mapped in the field specified by fieldname. Doesn't do anything if there is no related Entity mapped onto this field.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation what should be used to unset the reference.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by data-access logic, do not use directly.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "Department":
					// The base removal takes the flag so the department side can be told of the
					// unlink when requested.
					base.PerformRelatedEntityRemoval(this.Department, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referred to by the foreign key fields of this entity. Used for recursive saving, if savingRecursive is set to true.</summary>
		/// <returns>Returns a list with entities which are referred to by this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list because this entity refers to no other entity through a
			// foreign key; a recursive save has nothing to save before it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entities referred to which refer to this entity. Used for recursive saving, if savingRecursive is set to true.</summary>
		/// <returns>Returns a list with entities which are referred to by this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Returns an empty list; the Department collection is reached through
			// GetMemberEntityCollections instead.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Returns a list with EntityCollections which are referred to by this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(Department);
			return toReturn;
		}


		/// <summary>Gets the data of this Entity for serialization purposes.</summary>
		/// <param name="info">The serialization info object to use</param>
		/// <param name="context">the context object to use</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Only a collection that exists, has at least one item and belongs to an entity
				// not marked for deletion is written; otherwise null is stored, so the
				// deserialization constructor reads back null and the Department getter recreates
				// an empty collection on first access.
				info.AddValue("_department", ((_department!=null) && (_department.Count>0) && !this.MarkedForDeletion)?_department:null);

			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		
	

		/// <summary>Creates a new IPredicateExpression instance to filter this entity. It's filled with the primary key field(s) found in this Entity.</summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCMajorDepartmentId()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(base.Fields[(int)MajorDepartmentFieldIndex.MajorDepartmentId]), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			return filter;
		}

		
		/// <summary>Tests if the original value provided for the specified field, which should be a field in this entity, is NULL or not.</summary>
		/// <param name="fieldIndex">Fieldindex of field which should be checked on null value</param>
		/// <returns>True if the original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MajorDepartmentFieldIndex fieldIndex)
		{
			// Reads the null state from the stored field rather than from the current value, which
			// CheckIfCurrentFieldValueIsNull checks below.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the new value to set (the current value) for the specified field, which should be a field in this entity, is NULL or not.</summary>
		/// <param name="fieldIndex">Fieldindex of field which should be checked on null value</param>
		/// <returns>True if the current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MajorDepartmentFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}
		
		/// <summary>Gets a list of all possible relations for this entity.</summary>
		/// <returns>Returns a list with relations</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CydeRex.Shared.Dal.RelationClasses.MajorDepartmentRelations().GetAllRelations();
		}
		
		#region Custom Relation traversal code to get related entity data
		#pragma warning disable 1591

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DepartmentEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDepartment()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters departments on their MajorDepartmentId equal to this entity's current id,
			// for example id 4 selects every department whose MajorDepartmentId is 4.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(CydeRex.Shared.Dal.HelperClasses.DepartmentFields.MajorDepartmentId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, MajorDepartmentId));
			return bucket;
		}
		#pragma warning restore 1591
		#endregion



		/// <summary>Creates the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object for the MajorDepartmentEntity.</summary>
		/// <returns>A new fields object.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateFields
			// __LLBLGENPRO_USER_CODE_REGION_END
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.MajorDepartmentEntity);
		}

		/// <summary>Creates the object which provides for default values for each type for entity fields</summary>
		/// <returns>A new type default value factory instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateTypeDefaultValueProvider
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}


		/// <summary>Creates a new entity factory instance of the factory related to this entity</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory
			// __LLBLGENPRO_USER_CODE_REGION_END
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MajorDepartmentEntityFactory));
		}
		

		/// <summary>Adds the member entity collections to the collections queue. Used by entity fetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// collections first, then this entity's Department collection. A subclass that adds
			// collections must append after the base call to keep the queues aligned.
			collectionsQueue.Enqueue(this._department);
		}

		/// <summary>Gets the member entity collections from the collections queue. Used by entity fetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue entry at this position was produced by
			// AddToMemberEntityCollectionsQueue or CreateMemberEntityCollectionsQueue for this
			// type; a misaligned queue yields a wrong or failing cast.
			this._department = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has a populated member entity collection.</summary>
		/// <returns>true if it has a populated collection, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null collection counts as populated even when it holds no items, because the
			// getter is the only other place that creates it.
			if((this._department != null))
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections ();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of booleans.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is consumed per collection, in the same order as the collections are
			// queued; a false entry puts null in the slot so the slot count still matches.
			collectionsQueue.Enqueue((requiredQueue.Dequeue()==true) ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory))) : null);
		}

		/// <summary>Gets the outside data as a dictionary of name-value pairs, to serialize outside the normal serialization process.</summary>
		/// <returns>The dictionary of the outside data</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Reads the field directly rather than the property, so the value is null when the
			// collection was never created.
			toReturn.Add("Department", this._department);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context, for context based fetches. Used by entity fetch logic.</summary>
		protected override void AddInternalsToContext()
		{
			if(this._department != null)
			{
				// Only an existing collection is given the context; a collection created later by
				// the getter does not receive it here.
				this._department.ActiveContext = base.ActiveContext;
			}
		}
	

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
                     	        // Starts with no department collection; the Department getter
                     	        // creates it on demand.
                     	        _department = null;
                     	        PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the custom properties and fieldsCustomProperties. Is called from a static Ctor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// One entry per mapped field; the three names must match the field names of this
			// entity, each starting with an empty property set.
			_fieldsCustomProperties.Add("MajorDepartmentId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MajorDepartmentName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MajorGrouping", fieldHashtable);
		}
				
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MajorDepartmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and the validator so that InitClassMembers and any
			// initialization hooks already see a complete field set.
			Fields = fields;
			IsNew = true;

			Validator = validator;
			
			// Member setup runs last so PerformDependencyInjection and OnInitClassMembersComplete
			// act on an entity whose fields and validator are already in place.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.MajorDepartmentRelations Relations
		{
			// A new relations object is returned on every access, so callers should not compare
			// instances.
			get	{ return new CydeRex.Shared.Dal.RelationClasses.MajorDepartmentRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only used for generator provided code and not by the LLBLGen Pro runtime library.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query, which contains all the entity fields of the DepartmentEntity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDepartment
		{
			get
			{
				// Builds a fresh one-to-many prefetch element each time, keyed on
				// MajorDepartmentId; the "Department" name ties the fetched rows to the Department
				// property.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) (new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory)))), Relations.DepartmentEntityUsingMajorDepartmentId, (int) CydeRex.Shared.Dal.EntityType.MajorDepartmentEntity, (int) CydeRex.Shared.Dal.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only used for generator provided code and not by the LLBLGen Pro runtime library.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; } 
		}

		
		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>Only used for generator provided code and not by the LLBLGen Pro runtime library.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>Only used for generator provided code and not by the LLBLGen Pro runtime library.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; } 
		}
		
		/// <summary>The MajorDepartmentId property of the Entity MajorDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MajorDepartment"."MajorDepartmentID".<br/>Primary key field in table: "MajorDepartment"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Int16 MajorDepartmentId
		{
			// Cast to Int16 matches the SmallInt column, so values range from -32768 to 32767.
			get { return (System.Int16)GetValue((int)MajorDepartmentFieldIndex.MajorDepartmentId, true); }
			set { SetValue((int)MajorDepartmentFieldIndex.MajorDepartmentId, value); }
		}
		/// <summary>The MajorDepartmentName property of the Entity MajorDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MajorDepartment"."MajorDepartmentName".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.String MajorDepartmentName
		{
			// The column is fixed-length NChar of 16, so a stored name may come back padded with
			// trailing spaces.
			get { return (System.String)GetValue((int)MajorDepartmentFieldIndex.MajorDepartmentName, true); }
			set { SetValue((int)MajorDepartmentFieldIndex.MajorDepartmentName, value); }
		}
		/// <summary>The MajorGrouping property of the Entity MajorDepartment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MajorDepartment"."MajorGrouping".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable</remarks>
		public virtual System.String MajorGrouping
		{
			// Nullable column, so this can return null.
			get { return (System.String)GetValue((int)MajorDepartmentFieldIndex.MajorGrouping, true); }
			set { SetValue((int)MajorDepartmentFieldIndex.MajorGrouping, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DepartmentEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.DepartmentEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity> Department
		{
			get
			{
				if(_department == null)
				{
					// Created lazily so an entity that never touches its departments carries no
					// collection; as a result GetRelatedData, AddInternalsToContext and the queue
					// methods can see null until this getter runs.
					_department = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory)));
					// Registers this entity as the owner under the "MajorDepartment" name, so
					// departments added to the collection can be linked back to this major
					// department.
					_department.SetContainingEntityInfo(this, "MajorDepartment");
				}
				return _department;
			}
		}

		

		/// <summary>Returns the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if this entity is a subtype or not. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The EntityType value of this EntityType instance. As it's instance based, it depends on the real Entity type which this instance is of. It's value is a value of the ENUM CydeRex.Shared.Dal.EntityType.</summary>
		/// <remarks>This value is also present in each resultset which contains data for this entity and which was fetched using the dynamic list system</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			// This value identifies the entity type in dynamic list results and must match the
			// enum member used by the factory.
			get { return (int)CydeRex.Shared.Dal.EntityType.MajorDepartmentEntity; }
		}

		/// <summary>Gets the id and the name of this major department, separated by a dash.</summary>
		public string NameAndId
		{
			get
			{
				// Id comes first, then the name, for example id 3 and name "Produce" give
				// "3-Produce"; padding from the fixed-length name column is kept as is.
				return string.Format("{0}-{1}", MajorDepartmentId, MajorDepartmentName);
			}
		}
		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
		}
	}
}
