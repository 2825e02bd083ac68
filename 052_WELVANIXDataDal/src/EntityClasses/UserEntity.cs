using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data.Dal.FactoryClasses;
using WELVANIX.Data.Dal.HelperClasses;
using WELVANIX.Data.Dal.RelationClasses;

namespace WELVANIX.Data.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'User'.<br/><br/></summary>
	[Serializable]
	public class UserEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private EntityCollection<UserGroupEntity> _userGroup;
		private EntityCollection<UserOptionEntity> _userOption;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static UserEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public UserEntity():base("UserEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserEntity(IEntityFields2 fields):base("UserEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserEntity</param>
		public UserEntity(IValidator validator):base("UserEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="userName">PK value for User which data should be fetched into this User object</param>
		public UserEntity(System.String userName):base("UserEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.UserName = userName;
		}

		/// <summary> CTor</summary>
		/// <param name="userName">PK value for User which data should be fetched into this User object</param>
		/// <param name="validator">The custom validator object for this UserEntity</param>
		public UserEntity(System.String userName, IValidator validator):base("UserEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.UserName = userName;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userGroup = (EntityCollection<UserGroupEntity>)info.GetValue("_userGroup", typeof(EntityCollection<UserGroupEntity>));
				_userOption = (EntityCollection<UserOptionEntity>)info.GetValue("_userOption", typeof(EntityCollection<UserOptionEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. Is called from within a synchronized section and after the FK field is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserFieldIndex)fieldIndex)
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
				case "UserGroup":
					this.UserGroup.Add((UserGroupEntity)entity);
					break;
				case "UserOption":
					this.UserOption.Add((UserOptionEntity)entity);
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
				case "UserGroup":
					this.UserGroup.Add((UserGroupEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserOption":
					this.UserOption.Add((UserOptionEntity)relatedEntity);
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
				case "UserGroup":
					base.PerformRelatedEntityRemoval(this.UserGroup, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserOption":
					base.PerformRelatedEntityRemoval(this.UserOption, relatedEntity, signalRelatedEntityManyToOne);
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
			toReturn.Add(this.UserGroup);
			toReturn.Add(this.UserOption);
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
				info.AddValue("_userGroup", ((_userGroup!=null) && (_userGroup.Count>0) && !this.MarkedForDeletion)?_userGroup:null);
				info.AddValue("_userOption", ((_userOption!=null) && (_userOption.Count>0) && !this.MarkedForDeletion)?_userOption:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Check if value is null for specified field</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestOriginalFieldValueForNull(UserFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check if the current field value is null (only for row fetched entities which have posssibly a null value in the db)</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestCurrentFieldValueForNull(UserFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all RelationDescriptor implementations for this entity. (to which entities does it hold an FK to)</summary>
		/// <returns>list with IRelationDescriptor objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new UserRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type UserGroup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserGroupFields.UserName, null, ComparisonOperator.Equal, this.UserName));
			return bucket;
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type UserOption</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserOptionFields.UserName, null, ComparisonOperator.Equal, this.UserName));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which represents the entityfields for this entity.</summary>
		/// <returns>A hierarchy of fields</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(WELVANIX.Data.Dal.EntityType.UserEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue for this entity type. Required by the entity base class.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for this entity type. Required by the entity base class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._userGroup);
			collectionsQueue.Enqueue(this._userOption);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._userGroup = (EntityCollection<UserGroupEntity>) collectionsQueue.Dequeue();
			this._userOption = (EntityCollection<UserOptionEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._userGroup != null);
			toReturn |=(this._userOption != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserOptionEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserGroup", _userGroup);
			toReturn.Add("UserOption", _userOption);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_userGroup!=null)
			{
				_userGroup.ActiveContext = this.ActiveContext;
			}
			if(_userOption!=null)
			{
				_userOption.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_userGroup = null;
			_userOption = null;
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
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Password", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDisabled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSuperUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FullName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PasswordChangeRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastPasswordChangeDate", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserEntity</param>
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
		public  static UserRelations Relations
		{
			get	{ return new UserRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserGroup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<UserGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserGroupEntityFactory))), UserEntity.Relations.UserGroupEntityUsingUserName, (int)WELVANIX.Data.Dal.EntityType.UserEntity, (int)WELVANIX.Data.Dal.EntityType.UserGroupEntity, 0, null, null, null, null, "UserGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserOption' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserOption
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<UserOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserOptionEntityFactory))), UserEntity.Relations.UserOptionEntityUsingUserName, (int)WELVANIX.Data.Dal.EntityType.UserEntity, (int)WELVANIX.Data.Dal.EntityType.UserOptionEntity, 0, null, null, null, null, "UserOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserEntity.CustomProperties;}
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
			get { return UserEntity.FieldsCustomProperties;}
		}

		/// <summary> The UserName property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."user_name"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)UserFieldIndex.UserName, true); }
			set	{ SetValue((int)UserFieldIndex.UserName, value); }
		}

		/// <summary> The Password property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."password"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1024<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Password
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Password, true); }
			set	{ SetValue((int)UserFieldIndex.Password, value); }
		}

		/// <summary> The IsDisabled property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."is_disabled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean IsDisabled
		{
			get { return (System.Boolean)GetValue((int)UserFieldIndex.IsDisabled, true); }
			set	{ SetValue((int)UserFieldIndex.IsDisabled, value); }
		}

		/// <summary> The EmailAddress property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."email_address"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EmailAddress
		{
			get { return (System.String)GetValue((int)UserFieldIndex.EmailAddress, true); }
			set	{ SetValue((int)UserFieldIndex.EmailAddress, value); }
		}

		/// <summary> The IsSuperUser property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."is_super_user"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean IsSuperUser
		{
			get { return (System.Boolean)GetValue((int)UserFieldIndex.IsSuperUser, true); }
			set	{ SetValue((int)UserFieldIndex.IsSuperUser, value); }
		}

		/// <summary> The FullName property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."full_name"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FullName
		{
			get { return (System.String)GetValue((int)UserFieldIndex.FullName, true); }
			set	{ SetValue((int)UserFieldIndex.FullName, value); }
		}

		/// <summary> The Comments property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."comments"<br/>
		/// Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Comments, true); }
			set	{ SetValue((int)UserFieldIndex.Comments, value); }
		}

		/// <summary> The PasswordChangeRequired property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."password_change_required"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean PasswordChangeRequired
		{
			get { return (System.Boolean)GetValue((int)UserFieldIndex.PasswordChangeRequired, true); }
			set	{ SetValue((int)UserFieldIndex.PasswordChangeRequired, value); }
		}

		/// <summary> The LastPasswordChangeDate property of the Entity User<br/><br/></summary>
		/// <remarks>Mapped on  table field: "s3_user"."last_password_change_date"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime LastPasswordChangeDate
		{
			get { return (System.DateTime)GetValue((int)UserFieldIndex.LastPasswordChangeDate, true); }
			set	{ SetValue((int)UserFieldIndex.LastPasswordChangeDate, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserGroupEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(UserGroupEntity))]
		public virtual EntityCollection<UserGroupEntity> UserGroup
		{
			get
			{
				if(_userGroup==null)
				{
					_userGroup = new EntityCollection<UserGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserGroupEntityFactory)));
					_userGroup.SetContainingEntityInfo(this, "User");
				}
				return _userGroup;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserOptionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(UserOptionEntity))]
		public virtual EntityCollection<UserOptionEntity> UserOption
		{
			get
			{
				if(_userOption==null)
				{
					_userOption = new EntityCollection<UserOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserOptionEntityFactory)));
					_userOption.SetContainingEntityInfo(this, "User");
				}
				return _userOption;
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

		/// <summary>Returns the WELVANIX.Data.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)WELVANIX.Data.Dal.EntityType.UserEntity;}
		}

		#endregion

		#region UserEntity.MemberNames
		/// <summary>Definition for MemberNames for use with Entity classes, exposes all field names and other used members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name UserGroup</summary>
			public static readonly string UserGroup = "UserGroup";
			/// <summary>Member name UserOption</summary>
			public static readonly string UserOption = "UserOption";
		}
		#endregion
	}
}
