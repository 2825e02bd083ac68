using System;
using System.Collections.Generic;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.EntityClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal;

namespace CydeRex.TellaNex.Dal.FactoryClasses
{
	/// <summary>General base class for the entity factories.</summary>
	[Serializable()]
	public class EntityFactoryBase2 : SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCore2
	{
		/// <summary>
		/// Both fields are set once in the constructor and never change, so each factory instance
		/// stays bound to exactly one entity name and type.
		/// </summary>
		private string _entityName;
		private EntityType _typeOfEntity;
 
		/// <summary>CTor</summary>
		/// <param name="entityName">Name of the entity this factory is for.</param>
		/// <param name="typeOfEntity">Type of the entity this factory is for.</param>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity) 
		{
			// The name must match the key the inheritance and field info providers use, or
			// hierarchy lookups for this factory will find nothing.
			_entityName = entityName;
			_typeOfEntity = typeOfEntity;
		}
 
		/// <summary>Creates a new IEntityFields2 object.</summary>
		/// <returns>IEntityFields2 instance.</returns>
		public override IEntityFields2 CreateFields()
		{
			// Fields come from the type enum, not the name, so a name and type that disagree would
			// build fields for a different entity than the one named.
			return EntityFieldsFactory.CreateEntityFieldsObject(_typeOfEntity);
		}
 
 
		/// <summary>Creates a new IEntity2 instance using the passed enum value of the entity name</summary>
		/// <param name="entityTypeValue">Entity type value.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// The int is cast straight to the enum; a value with no case in GeneralEntityFactory
			// yields null rather than an exception.
			return GeneralEntityFactory.Create((EntityType)entityTypeValue);
		}
		
		
		/// <summary>Creates a new IRelationCollection instance which represents all relatons in which the entity with name 'entityName' is a subtype.</summary>
		/// <returns>IRelationCollection instance or null if no subtype release defined</returns>
		public override IRelationCollection CreateHierarchyRelations()
		{
			// The doc comment says null comes back when the entity has no subtypes, so callers
			// must handle null.
			return InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(_entityName);
		}
 
		
		/// <summary>Retrieves the Entity Factory to produce instances of entity type with constant value 'entityTypeValue'</summary>
		/// <param name="fieldValues">object[] with FieldValues read from an Entity used to find out which factory should be used for subtypes if there are any. Can be empty in which case the default Factory can be produced.</param>
		/// <param name="entityFieldStartIndexesPerEntity">The entity field start indexes per entity, to be able to find pk field values in the fieldValues array, correctly</param>
		/// <returns>Entity factory to produce an entity object with</returns>
		public override IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// The provider may pick a subtype factory from the fetched field values; with no
			// hierarchy or no match it returns null.
			IEntityFactory2 toReturn = InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(_entityName, fieldValues, entityFieldStartIndexesPerEntity);
			if(toReturn == null)
			{
				// Falling back to this factory means rows from an entity without subtypes are
				// always materialized as this entity's own type.
				toReturn = this;
			}
			return toReturn;
		}
		
		/// <summary>Returns an expression filter (predicate), usable in a relation, which filters on the current entity's type, including subtypes.</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a positive filter (false)</param>
		/// <returns>IPredicateExpression with the entity type filter, or if the current entity isn't a subtype in an inheritance hierarchy, null</returns>
		/// <remarks>If negate is true, filter is produced which represents: NOT( [TypeColumn] = [TypeValue] OR [TypeColumn] IN (subtype list) ), which might not be usable for all DBMS'es.</remarks>
		public override IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			// Uses ForEntityName rather than the field directly, so a subclass overriding
			// ForEntityName changes which filter is built.
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, negate);
		}

		/// <summary>Gets the name of the entity this factory is for</summary>
		public override string ForEntityName
		{
			get	{ return _entityName;}
		}
	}
	

	/// <summary>Factory class for entity instances. It will create the entity object reprentation for a given entity.</summary>
	[Serializable()]
	public class C3AdDetailEntityFactory : EntityFactoryBase2 
	{
		/// <summary>CTor</summary>
		public C3AdDetailEntityFactory() : base("C3AdDetailEntity", EntityType.C3AdDetailEntity) { }
		
		/// <summary>Create a new IEntity2 instance. Will create an instance of entity 'C3AdDetailEntity'.</summary>
		/// <returns>Created entity of type: 'C3AdDetailEntity'</returns>
		public override IEntity2 Create()
		{
			// Builds a fresh entity with its own field set, marked new by the entity constructor.
			return new C3AdDetailEntity();
		}

		/// <summary>Create a new IEntity2 instance using the entityFields object passed in.</summary>
		/// <returns>Created entity of type: 'C3AdDetailEntity'</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields become the entity's fields as given; the caller must supply fields
			// laid out for C3AdDetailEntity.
			return new C3AdDetailEntity(fields);
		}
	}
	

	/// <summary>Factory class for entity instances. It will create the entity object reprentation for a given entity.</summary>
	[Serializable()]
	public class C3AdHeaderEntityFactory : EntityFactoryBase2 
	{
		/// <summary>CTor</summary>
		public C3AdHeaderEntityFactory() : base("C3AdHeaderEntity", EntityType.C3AdHeaderEntity) { }
		
		/// <summary>Create a new IEntity2 instance. Will create an instance of entity 'C3AdHeaderEntity'.</summary>
		/// <returns>Created entity of type: 'C3AdHeaderEntity'</returns>
		public override IEntity2 Create()
		{
			// Same as the detail factory: a fresh header entity marked new with its own fields.
			return new C3AdHeaderEntity();
		}

		/// <summary>Create a new IEntity2 instance using the entityFields object passed in.</summary>
		/// <returns>Created entity of type: 'C3AdHeaderEntity'</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields must follow the C3AdHeader field order, since the header properties read
			// fields by fixed index.
			return new C3AdHeaderEntity(fields);
		}
	}
}
