using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.FactoryClasses
{
	/// <summary>
	/// Base class for the EntityFactories
	/// </summary>
	[Serializable]
	public class EntityFactoryBase2 : SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCore2
	{
		/// <summary>
		/// _entityName and _typeOfEntity are set only in the constructor and never reassigned. Each
		/// derived factory passes a matching pair, for example "GroupEntity" with
		/// EntityType.GroupEntity. A mismatch would make CreateFields and the hierarchy lookups
		/// describe different entities.
		/// </summary>
		private string _entityName;
		private EntityType _typeOfEntity;
		
		/// <summary>CTor
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="typeOfEntity">The type of entity.</param>
		/// </summary>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity)
		{
			// No null check is made on entityName. Every derived factory in this file passes a
			// non-empty literal.
			_entityName = entityName;
			_typeOfEntity = typeOfEntity;
		}
		
		/// <summary>Creates the fields collection for the entity this factory is for</summary>
		/// <returns>Empty IEntityFields2 object.</returns>
		public override IEntityFields2 CreateFields()
		{
			// The fields come from the type value, not the name. A factory whose name and type
			// disagree would therefore create fields for one entity while resolving relations for
			// another.
			return EntityFieldsFactory.CreateEntityFieldsObject(_typeOfEntity);
		}

		/// <summary>Creates a new entity of the type this factory is for, for an entity of type 'entityTypeValue'</summary>
		/// <returns>Empty IEntity2 of the type entityTypeValue.</returns>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// The int is cast straight to EntityType with no range check. A value that matches
			// none of the cases in GeneralEntityFactory.Create yields null rather than an
			// exception, so callers must handle a null entity.
			return GeneralEntityFactory.Create((EntityType)entityTypeValue);
		}

		/// <summary>Creates a new IRelationCollection with all relations of the entity type this factory is for to be used by an InheritanceInfoProvider (used for hierarchy support)</summary>
		/// <returns>Empty IRelationCollection</returns>
		public override IRelationCollection CreateHierarchyRelations()
		{
			// The relations are looked up by the entity name this factory was constructed with. So
			// the name string passed to the base constructor must match the name the inheritance
			// provider knows.
			return Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(this._entityName);
		}

		/// <summary>
		/// Gets a entity factory for the entity instance passed in fieldValues. The entity factory will be for the exact entity type the fieldValues are for in a inheritance hierarchy.
		/// This method will be only called for entities which are in an inheritance hierarchy. </summary>
		/// <param name="fieldValues">Field values of an object, which is of the type this factory is for or of one of its subtypes.</param>
		/// <param name="entityFieldStartIndexesPerEntity">Dictionary with per entityname the startindex, used for this entity's fields.</param>
		/// <returns>the entity factory for the entity the instance fieldValues is for</returns>
		public override IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// When the inheritance provider finds no more specific factory for these field values,
			// it returns null and this factory itself is used. So an entity that is not in a
			// hierarchy is still materialized as the type this factory was built for.
			return ((IEntityFactory2)(Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(this._entityName, fieldValues, entityFieldStartIndexesPerEntity))) ?? this;
		}

		/// <summary>Gets a predicate expression which filters based on entity type of the current entity factory (if available) and any associated predicate expression.</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false).</param>
		/// <returns>A ready to use IPredicateExpression. </returns>
		public override IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			// This uses ForEntityName rather than the field directly. A subclass that overrides
			// ForEntityName therefore changes which type the filter is built for. When negate is
			// true, the filter excludes that type instead of selecting it.
			return Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, negate);
		}

		/// <summary>Property for accessing the name of the targeted entity</summary>
		public override string ForEntityName
		{
			get { return _entityName; }
		}
	}
	
	/// <summary>Factory class for entity instances of type WelvanixExceptionLogEntity</summary>
	[Serializable]
	public class WelvanixExceptionLogEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public WelvanixExceptionLogEntityFactory() : base("WelvanixExceptionLogEntity", EntityType.WelvanixExceptionLogEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					// The entity is created through its parameterless constructor, so it starts as
					// a new, empty instance with its own freshly built fields.
					return new Data.Dal.EntityClasses.WelvanixExceptionLogEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The fields object passed in is handed to the entity as it is, not cloned.
					// Sharing one fields object between two entities would make changes on one
					// show on the other.
					return new Data.Dal.EntityClasses.WelvanixExceptionLogEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type GroupEntity</summary>
	[Serializable]
	public class GroupEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public GroupEntityFactory() : base("GroupEntity", EntityType.GroupEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.GroupEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is. The caller keeps no separate copy, so the
					// fields belong to this entity from here on.
					return new Data.Dal.EntityClasses.GroupEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type GroupPropertySetEntity</summary>
	[Serializable]
	public class GroupPropertySetEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public GroupPropertySetEntityFactory() : base("GroupPropertySetEntity", EntityType.GroupPropertySetEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.GroupPropertySetEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.GroupPropertySetEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type GroupSecurityEntity</summary>
	[Serializable]
	public class GroupSecurityEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public GroupSecurityEntityFactory() : base("GroupSecurityEntity", EntityType.GroupSecurityEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.GroupSecurityEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.GroupSecurityEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type KeySequenceEntity</summary>
	[Serializable]
	public class KeySequenceEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public KeySequenceEntityFactory() : base("KeySequenceEntity", EntityType.KeySequenceEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.KeySequenceEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.KeySequenceEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type MessageLogEntity</summary>
	[Serializable]
	public class MessageLogEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public MessageLogEntityFactory() : base("MessageLogEntity", EntityType.MessageLogEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.MessageLogEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.MessageLogEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type SecurableItemEntity</summary>
	[Serializable]
	public class SecurableItemEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public SecurableItemEntityFactory() : base("SecurableItemEntity", EntityType.SecurableItemEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.SecurableItemEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.SecurableItemEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type SystemOptionEntity</summary>
	[Serializable]
	public class SystemOptionEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public SystemOptionEntityFactory() : base("SystemOptionEntity", EntityType.SystemOptionEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.SystemOptionEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.SystemOptionEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type SystemPropertySetEntity</summary>
	[Serializable]
	public class SystemPropertySetEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public SystemPropertySetEntityFactory() : base("SystemPropertySetEntity", EntityType.SystemPropertySetEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.SystemPropertySetEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.SystemPropertySetEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type UserEntity</summary>
	[Serializable]
	public class UserEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public UserEntityFactory() : base("UserEntity", EntityType.UserEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.UserEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.UserEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type UserGroupEntity</summary>
	[Serializable]
	public class UserGroupEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public UserGroupEntityFactory() : base("UserGroupEntity", EntityType.UserGroupEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.UserGroupEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.UserGroupEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type UserOptionEntity</summary>
	[Serializable]
	public class UserOptionEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public UserOptionEntityFactory() : base("UserOptionEntity", EntityType.UserOptionEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.UserOptionEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.UserOptionEntity(fields);
				}
			}

	/// <summary>Factory class for entity instances of type UserPropertySetEntity</summary>
	[Serializable]
	public class UserPropertySetEntityFactory : EntityFactoryBase2
			{
				/// <summary>CTor. Construct this specialized EntityFactory</summary>
				public UserPropertySetEntityFactory() : base("UserPropertySetEntity", EntityType.UserPropertySetEntity) { }
				
				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create()
				{
					return new Data.Dal.EntityClasses.UserPropertySetEntity();
				}

				/// <summary>Generically creates a new, empty entity instance with the type specified</summary>
				/// <param name="fields">Fields object to use for the new entity. Will not be cloned, so will be used as-is.</param>
				/// <returns>IEntity2 instance</returns>
				public override IEntity2 Create(IEntityFields2 fields)
				{
					// The passed fields are used as-is, not cloned, so they should not be reused
					// for another entity.
					return new Data.Dal.EntityClasses.UserPropertySetEntity(fields);
				}
			}

	/// <summary>General purpose factory which produces entity objects based on the entity type passed in</summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>Creates a new entity of type 'entityTypeToCreate'.</summary>
		/// <param name="entityTypeToCreate">Entity type to create.</param>
		/// <returns>a new IEntity2 instance, based on the entity type specified.</returns>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// This starts as null, so any type not listed in the switch below falls through to a
			// null result.
			IEntityFactory2 factoryToUse = null;
		
			// Each case builds a new factory instance for every call. No factory is cached, so the
			// cost is one small allocation per entity created.
			switch(entityTypeToCreate)
			{
				case EntityType.WelvanixExceptionLogEntity:
					factoryToUse = new WelvanixExceptionLogEntityFactory();
					break;
				case EntityType.GroupEntity:
					factoryToUse = new GroupEntityFactory();
					break;
				case EntityType.GroupPropertySetEntity:
					factoryToUse = new GroupPropertySetEntityFactory();
					break;
				case EntityType.GroupSecurityEntity:
					factoryToUse = new GroupSecurityEntityFactory();
					break;
				case EntityType.KeySequenceEntity:
					factoryToUse = new KeySequenceEntityFactory();
					break;
				case EntityType.MessageLogEntity:
					factoryToUse = new MessageLogEntityFactory();
					break;
				case EntityType.SecurableItemEntity:
					factoryToUse = new SecurableItemEntityFactory();
					break;
				case EntityType.SystemOptionEntity:
					factoryToUse = new SystemOptionEntityFactory();
					break;
				case EntityType.SystemPropertySetEntity:
					factoryToUse = new SystemPropertySetEntityFactory();
					break;
				case EntityType.UserEntity:
					factoryToUse = new UserEntityFactory();
					break;
				case EntityType.UserGroupEntity:
					factoryToUse = new UserGroupEntityFactory();
					break;
				case EntityType.UserOptionEntity:
					factoryToUse = new UserOptionEntityFactory();
					break;
				case EntityType.UserPropertySetEntity:
					factoryToUse = new UserPropertySetEntityFactory();
					break;
			}
			
			// The result stays null unless a factory was found for the requested type.
			IEntity2 entityToReturn = null;
			// factoryToUse stays null for any EntityType value without a case above, including an
			// out-of-range int cast to the enum. In that case Create returns null instead of
			// throwing. Each new entity type must get its own case here, or it silently produces
			// null.
			if(factoryToUse != null)
			{
				entityToReturn = factoryToUse.Create();
			}
			return entityToReturn;
		}
	}



	/// <summary>
	/// EntityFieldFactory produces IEntityField2 instances for the requested fields, mapped on their field index or on entity name and field name. 
	/// </summary>
	public class EntityFieldFactory
	{
		/// <summary>
		/// CTor
		///</summary>
		private EntityFieldFactory() 
		{
		}

		#region Class Member Methods

				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the WelvanixExceptionLogFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(WelvanixExceptionLogFieldIndex fieldIndex)
		{
			// The enum value is cast to int and used as the field's position within the entity's
			// field info. The enum order must therefore match the order in which the provider
			// registered the fields. For example, enum value 2 selects the third field registered
			// for the entity.
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WelvanixExceptionLogEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the GroupFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(GroupFieldIndex fieldIndex)
		{
			// The int value of the enum selects the field by position within the "GroupEntity"
			// field info, so the enum order and the registration order must agree.
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("GroupEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the GroupPropertySetFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(GroupPropertySetFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("GroupPropertySetEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the GroupSecurityFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(GroupSecurityFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("GroupSecurityEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the KeySequenceFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(KeySequenceFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("KeySequenceEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the MessageLogFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(MessageLogFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MessageLogEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the SecurableItemFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(SecurableItemFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SecurableItemEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the SystemOptionFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(SystemOptionFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SystemOptionEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the SystemPropertySetFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(SystemPropertySetFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SystemPropertySetEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the UserFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(UserFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the UserGroupFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(UserGroupFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserGroupEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the UserOptionFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(UserOptionFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserOptionEntity", (int)fieldIndex));
		}
				/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the UserPropertySetFieldIndex enum value specified</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField2 object which represents the field mapping the enum value.</returns>
		public static IEntityField2 Create(UserPropertySetFieldIndex fieldIndex)
		{
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserPropertySetEntity", (int)fieldIndex));
		}

		/// <summary>
		/// Creates a new IEntityField2 instance which maps onto the fieldname and objectname specified. Example: ObjectName = "CustomerEntity", FieldName = "CustomerID".
		/// </summary>
		/// <returns>A IEntityField2 instance.</returns>
		public static IEntityField2 Create(string objectName, string fieldName)
		{
			// This overload resolves the field by name rather than position. A wrong entity or
			// field name is only detected by the provider at run time, not by the compiler as with
			// the enum overloads.
			return new EntityField2(Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
		}
		
		#endregion
	}



	/// <summary>
	/// Factory to create new, empty Field objects based on any index given by the IEntityFieldIndex
	/// </summary>
	public class EntityFieldsFactory
	{
		/// <summary>
		/// CTor
		/// </summary>
		private EntityFieldsFactory()
		{
		}

		/// <summary>
		/// Creates a new EntityFields Object for the entity with the type specified.
		/// </summary>
		/// <param name="relatedEntityType">The type of entity to create the fields for.</param>
		/// <returns>A new IEntityFields2 object for an entity of the type specified</returns>
		public static IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			IEntityFields2 fields = null;		
			// Both providers are fetched before the switch, even though only the one matching case
			// uses them. Fetching them here keeps every case to a single call.
			IInheritanceInfoProvider infoProvider = Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
			IFieldInfoProvider fieldInfoProvider = Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance();
			// Like GeneralEntityFactory.Create, this switch has no default. An EntityType without
			// a case returns null fields, and CreateFields on every factory passes that null on
			// unchanged.
			switch(relatedEntityType)
			{
				case EntityType.WelvanixExceptionLogEntity:
					// The string passed here must match the entity name the field info provider
					// was registered with. It must also match the name given to the factory base
					// constructor, or lookups for this type will not line up.
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "WelvanixExceptionLogEntity");
					break;
				case EntityType.GroupEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "GroupEntity");
					break;
				case EntityType.GroupPropertySetEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "GroupPropertySetEntity");
					break;
				case EntityType.GroupSecurityEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "GroupSecurityEntity");
					break;
				case EntityType.KeySequenceEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "KeySequenceEntity");
					break;
				case EntityType.MessageLogEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "MessageLogEntity");
					break;
				case EntityType.SecurableItemEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "SecurableItemEntity");
					break;
				case EntityType.SystemOptionEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "SystemOptionEntity");
					break;
				case EntityType.SystemPropertySetEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "SystemPropertySetEntity");
					break;
				case EntityType.UserEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "UserEntity");
					break;
				case EntityType.UserGroupEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "UserGroupEntity");
					break;
				case EntityType.UserOptionEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "UserOptionEntity");
					break;
				case EntityType.UserPropertySetEntity:
					fields = fieldInfoProvider.GetEntityFields(infoProvider, "UserPropertySetEntity");
					break;
			}
			return fields;
		}

		/// <summary>
		/// This is internal, so only code within this assembly can call it.
		/// </summary>
		internal static IEntityFieldCore[] CreateFields(string entityName)
		{
			IEntityFieldCore[] fields = null;
			IFieldInfoProvider fieldInfoProvider = Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance();

			return fields;
		}
	}
}
