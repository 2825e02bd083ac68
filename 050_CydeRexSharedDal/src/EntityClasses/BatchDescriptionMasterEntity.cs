using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BatchDescriptionMaster'.<br/><br/></summary>
	[Serializable]
	public class BatchDescriptionMasterEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private BatchTypeMasterEntity _batchTypeMaster;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BatchDescriptionMasterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BatchDescriptionMasterEntity():base("BatchDescriptionMasterEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BatchDescriptionMasterEntity(IEntityFields2 fields):base("BatchDescriptionMasterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BatchDescriptionMasterEntity</param>
		public BatchDescriptionMasterEntity(IValidator validator):base("BatchDescriptionMasterEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="batchType">PK value for BatchDescriptionMaster which data should be fetched into this BatchDescriptionMaster object</param>
		/// <param name="shortDescription">PK value for BatchDescriptionMaster which data should be fetched into this BatchDescriptionMaster object</param>
		public BatchDescriptionMasterEntity(System.String batchType, System.String shortDescription):base("BatchDescriptionMasterEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.BatchType = batchType;
			this.ShortDescription = shortDescription;
		}

		/// <summary> CTor</summary>
		/// <param name="batchType">PK value for BatchDescriptionMaster which data should be fetched into this BatchDescriptionMaster object</param>
		/// <param name="shortDescription">PK value for BatchDescriptionMaster which data should be fetched into this BatchDescriptionMaster object</param>
		/// <param name="validator">The custom validator object for this BatchDescriptionMasterEntity</param>
		public BatchDescriptionMasterEntity(System.String batchType, System.String shortDescription, IValidator validator):base("BatchDescriptionMasterEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BatchType = batchType;
			this.ShortDescription = shortDescription;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BatchDescriptionMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_batchTypeMaster = (BatchTypeMasterEntity)info.GetValue("_batchTypeMaster", typeof(BatchTypeMasterEntity));
				if(_batchTypeMaster!=null)
				{
					_batchTypeMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. Is called from within a synchronized section and after the FK field is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BatchDescriptionMasterFieldIndex)fieldIndex)
			{
				case BatchDescriptionMasterFieldIndex.BatchType:
					DesetupSyncBatchTypeMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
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
				case "BatchTypeMaster":
					this.BatchTypeMaster = (BatchTypeMasterEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BatchTypeMaster":
					SetupSyncBatchTypeMaster(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BatchTypeMaster":
					DesetupSyncBatchTypeMaster(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity (so entities which reference this entity using a FK).</summary>
		/// <returns>List with entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities this entity depends on (so entities this entity points to using a FK).</summary>
		/// <returns>List with entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_batchTypeMaster!=null)
			{
				toReturn.Add(_batchTypeMaster);
			}
			return toReturn;
		}

		/// <summary>Gets the list of all entity collections stored as member variables in this entity. (list of 1:n relationships)</summary>
		/// <returns>List with entity collections this entity has references to.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_batchTypeMaster", (!this.MarkedForDeletion?_batchTypeMaster:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Check if value is null for specified field</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestOriginalFieldValueForNull(BatchDescriptionMasterFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check if the current field value is null (only for row fetched entities which have posssibly a null value in the db)</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestCurrentFieldValueForNull(BatchDescriptionMasterFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all RelationDescriptor implementations for this entity. (to which entities does it hold an FK to)</summary>
		/// <returns>list with IRelationDescriptor objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new BatchDescriptionMasterRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type BatchTypeMaster</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBatchTypeMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchTypeMasterFields.BatchType, null, ComparisonOperator.Equal, this.BatchType));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which represents the entityfields for this entity.</summary>
		/// <returns>A hierarchy of fields</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.BatchDescriptionMasterEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue for this entity type. Required by the entity base class.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for this entity type. Required by the entity base class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BatchDescriptionMasterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BatchTypeMaster", _batchTypeMaster);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_batchTypeMaster!=null)
			{
				_batchTypeMaster.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_batchTypeMaster = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShortDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BalancingBatchShortDescription", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _batchTypeMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBatchTypeMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _batchTypeMaster, new PropertyChangedEventHandler( OnBatchTypeMasterPropertyChanged ), "BatchTypeMaster", BatchDescriptionMasterEntity.Relations.BatchTypeMasterEntityUsingBatchType, true, signalRelatedEntity, "BatchDescriptionMaster", resetFKFields, new int[] { (int)BatchDescriptionMasterFieldIndex.BatchType } );
			_batchTypeMaster = null;
		}

		/// <summary> setups the sync logic for member _batchTypeMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBatchTypeMaster(IEntity2 relatedEntity)
		{
			if(_batchTypeMaster!=relatedEntity)
			{
				DesetupSyncBatchTypeMaster(true, true);
				_batchTypeMaster = (BatchTypeMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _batchTypeMaster, new PropertyChangedEventHandler( OnBatchTypeMasterPropertyChanged ), "BatchTypeMaster", BatchDescriptionMasterEntity.Relations.BatchTypeMasterEntityUsingBatchType, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBatchTypeMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BatchDescriptionMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static BatchDescriptionMasterRelations Relations
		{
			get	{ return new BatchDescriptionMasterRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BatchTypeMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBatchTypeMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BatchTypeMasterEntityFactory))), BatchDescriptionMasterEntity.Relations.BatchTypeMasterEntityUsingBatchType, (int)CydeRex.Shared.Dal.EntityType.BatchDescriptionMasterEntity, (int)CydeRex.Shared.Dal.EntityType.BatchTypeMasterEntity, 0, null, null, null, null, "BatchTypeMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BatchDescriptionMasterEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BatchDescriptionMasterEntity.FieldsCustomProperties;}
		}

		/// <summary> The BatchType property of the Entity BatchDescriptionMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BatchDescriptionMaster"."BatchType"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)3, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BatchType
		{
			get { return (System.String)GetValue((int)BatchDescriptionMasterFieldIndex.BatchType, true); }
			set	{ SetValue((int)BatchDescriptionMasterFieldIndex.BatchType, value); }
		}

		/// <summary> The ShortDescription property of the Entity BatchDescriptionMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BatchDescriptionMaster"."ShortDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)22, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ShortDescription
		{
			get { return (System.String)GetValue((int)BatchDescriptionMasterFieldIndex.ShortDescription, true); }
			set	{ SetValue((int)BatchDescriptionMasterFieldIndex.ShortDescription, value); }
		}

		/// <summary> The Comments property of the Entity BatchDescriptionMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BatchDescriptionMaster"."Comments"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)22, 0, 0, 1024<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)BatchDescriptionMasterFieldIndex.Comments, true); }
			set	{ SetValue((int)BatchDescriptionMasterFieldIndex.Comments, value); }
		}

		/// <summary> The BalancingBatchShortDescription property of the Entity BatchDescriptionMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BatchDescriptionMaster"."BalancingBatchShortDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)22, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BalancingBatchShortDescription
		{
			get { return (System.String)GetValue((int)BatchDescriptionMasterFieldIndex.BalancingBatchShortDescription, true); }
			set	{ SetValue((int)BatchDescriptionMasterFieldIndex.BalancingBatchShortDescription, value); }
		}

		/// <summary> Gets / sets related entity of type 'BatchTypeMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Represents the navigator which is mapped onto the association 'BatchDescriptionMaster.BatchTypeMaster - BatchTypeMaster.BatchDescriptionMaster (m:1)'</summary>
		[Browsable(false)]
		public virtual BatchTypeMasterEntity BatchTypeMaster
		{
			get { return _batchTypeMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBatchTypeMaster(value);
				}
				else
				{
					if(value==null)
					{
						if(_batchTypeMaster != null)
						{
							_batchTypeMaster.UnsetRelatedEntity(this, "BatchDescriptionMaster");
						}
					}
					else
					{
						if(_batchTypeMaster!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "BatchDescriptionMaster");
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)CydeRex.Shared.Dal.EntityType.BatchDescriptionMasterEntity;}
		}

		#endregion

		#region BatchDescriptionMasterEntity.MemberNames
		/// <summary>Definition for MemberNames for use with Entity classes, exposes all field names and other used members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BatchTypeMaster</summary>
			public static readonly string BatchTypeMaster = "BatchTypeMaster";
		}
		#endregion
	}
}
