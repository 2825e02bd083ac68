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
	/// <summary>Entity class which represents the entity 'LabelBatchHeader'.<br/><br/></summary>
	[Serializable]
	public class LabelBatchHeaderEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private EntityCollection<LabelBatchDetailEntity> _labelBatchDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static LabelBatchHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public LabelBatchHeaderEntity():base("LabelBatchHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public LabelBatchHeaderEntity(IEntityFields2 fields):base("LabelBatchHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this LabelBatchHeaderEntity</param>
		public LabelBatchHeaderEntity(IValidator validator):base("LabelBatchHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="labelBatchId">PK value for LabelBatchHeader which data should be fetched into this LabelBatchHeader object</param>
		public LabelBatchHeaderEntity(System.Int32 labelBatchId):base("LabelBatchHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.LabelBatchId = labelBatchId;
		}

		/// <summary> CTor</summary>
		/// <param name="labelBatchId">PK value for LabelBatchHeader which data should be fetched into this LabelBatchHeader object</param>
		/// <param name="validator">The custom validator object for this LabelBatchHeaderEntity</param>
		public LabelBatchHeaderEntity(System.Int32 labelBatchId, IValidator validator):base("LabelBatchHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.LabelBatchId = labelBatchId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LabelBatchHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_labelBatchDetail = (EntityCollection<LabelBatchDetailEntity>)info.GetValue("_labelBatchDetail", typeof(EntityCollection<LabelBatchDetailEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. Is called from within a synchronized section and after the FK field is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((LabelBatchHeaderFieldIndex)fieldIndex)
			{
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
				case "LabelBatchDetail":
					this.LabelBatchDetail.Add((LabelBatchDetailEntity)entity);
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
				case "LabelBatchDetail":
					this.LabelBatchDetail.Add((LabelBatchDetailEntity)relatedEntity);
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
				case "LabelBatchDetail":
					base.PerformRelatedEntityRemoval(this.LabelBatchDetail, relatedEntity, signalRelatedEntityManyToOne);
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
			return new List<IEntity2>();
		}

		/// <summary>Gets the list of all entity collections stored as member variables in this entity. (list of 1:n relationships)</summary>
		/// <returns>List with entity collections this entity has references to.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.LabelBatchDetail);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_labelBatchDetail", ((_labelBatchDetail!=null) && (_labelBatchDetail.Count>0) && !this.MarkedForDeletion)?_labelBatchDetail:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Check if value is null for specified field</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestOriginalFieldValueForNull(LabelBatchHeaderFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check if the current field value is null (only for row fetched entities which have posssibly a null value in the db)</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestCurrentFieldValueForNull(LabelBatchHeaderFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all RelationDescriptor implementations for this entity. (to which entities does it hold an FK to)</summary>
		/// <returns>list with IRelationDescriptor objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new LabelBatchHeaderRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type LabelBatchDetail</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLabelBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LabelBatchDetailFields.LabelBatchId, null, ComparisonOperator.Equal, this.LabelBatchId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which represents the entityfields for this entity.</summary>
		/// <returns>A hierarchy of fields</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.LabelBatchHeaderEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue for this entity type. Required by the entity base class.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for this entity type. Required by the entity base class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._labelBatchDetail);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._labelBatchDetail = (EntityCollection<LabelBatchDetailEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._labelBatchDetail != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LabelBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("LabelBatchDetail", _labelBatchDetail);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_labelBatchDetail!=null)
			{
				_labelBatchDetail.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_labelBatchDetail = null;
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
			_fieldsCustomProperties.Add("LabelBatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OutputType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LoginName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CompletedTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CompletedLoginName", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LabelBatchHeaderEntity</param>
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
		public  static LabelBatchHeaderRelations Relations
		{
			get	{ return new LabelBatchHeaderRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'LabelBatchDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathLabelBatchDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<LabelBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchDetailEntityFactory))), LabelBatchHeaderEntity.Relations.LabelBatchDetailEntityUsingLabelBatchId, (int)CydeRex.Shared.Dal.EntityType.LabelBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.LabelBatchDetailEntity, 0, null, null, null, null, "LabelBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return LabelBatchHeaderEntity.CustomProperties;}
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
			get { return LabelBatchHeaderEntity.FieldsCustomProperties;}
		}

		/// <summary> The LabelBatchId property of the Entity LabelBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelBatchHeader"."LabelBatchId"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 LabelBatchId
		{
			get { return (System.Int32)GetValue((int)LabelBatchHeaderFieldIndex.LabelBatchId, true); }
			set	{ SetValue((int)LabelBatchHeaderFieldIndex.LabelBatchId, value); }
		}

		/// <summary> The OutputType property of the Entity LabelBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelBatchHeader"."OutputType"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OutputType
		{
			get { return (System.String)GetValue((int)LabelBatchHeaderFieldIndex.OutputType, true); }
			set	{ SetValue((int)LabelBatchHeaderFieldIndex.OutputType, value); }
		}

		/// <summary> The CreateTime property of the Entity LabelBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelBatchHeader"."CreateTime"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreateTime
		{
			get { return (System.DateTime)GetValue((int)LabelBatchHeaderFieldIndex.CreateTime, true); }
			set	{ SetValue((int)LabelBatchHeaderFieldIndex.CreateTime, value); }
		}

		/// <summary> The LoginName property of the Entity LabelBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelBatchHeader"."LoginName"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Char, 0, 0, 25<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String LoginName
		{
			get { return (System.String)GetValue((int)LabelBatchHeaderFieldIndex.LoginName, true); }
			set	{ SetValue((int)LabelBatchHeaderFieldIndex.LoginName, value); }
		}

		/// <summary> The Comments property of the Entity LabelBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelBatchHeader"."Comments"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.VarChar, 0, 0, 1024<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)LabelBatchHeaderFieldIndex.Comments, true); }
			set	{ SetValue((int)LabelBatchHeaderFieldIndex.Comments, value); }
		}

		/// <summary> The CompletedTime property of the Entity LabelBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelBatchHeader"."CompletedTime"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CompletedTime
		{
			get { return (System.DateTime)GetValue((int)LabelBatchHeaderFieldIndex.CompletedTime, true); }
			set	{ SetValue((int)LabelBatchHeaderFieldIndex.CompletedTime, value); }
		}

		/// <summary> The CompletedLoginName property of the Entity LabelBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelBatchHeader"."CompletedLoginName"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Char, 0, 0, 25<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CompletedLoginName
		{
			get { return (System.String)GetValue((int)LabelBatchHeaderFieldIndex.CompletedLoginName, true); }
			set	{ SetValue((int)LabelBatchHeaderFieldIndex.CompletedLoginName, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'LabelBatchDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(LabelBatchDetailEntity))]
		public virtual EntityCollection<LabelBatchDetailEntity> LabelBatchDetail
		{
			get
			{
				if(_labelBatchDetail==null)
				{
					_labelBatchDetail = new EntityCollection<LabelBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchDetailEntityFactory)));
					_labelBatchDetail.SetContainingEntityInfo(this, "LabelBatchHeader");
				}
				return _labelBatchDetail;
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
			get { return (int)CydeRex.Shared.Dal.EntityType.LabelBatchHeaderEntity;}
		}

		#endregion

		#region LabelBatchHeaderEntity.MemberNames
		/// <summary>Definition for MemberNames for use with Entity classes, exposes all field names and other used members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name LabelBatchDetail</summary>
			public static readonly string LabelBatchDetail = "LabelBatchDetail";
		}
		#endregion
	}
}
