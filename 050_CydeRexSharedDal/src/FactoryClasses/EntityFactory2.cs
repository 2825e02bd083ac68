using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.FactoryClasses
{
	/// <summary>Base factory for creating new entity objects based using a factory. </summary>
	[global::System.Serializable]
	public class EntityFactoryBase2 : SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCore2
	{
		/// <summary>
		/// Fixed at construction and used as the lookup key into the inheritance info, so it must
		/// match the name the provider registered.
		/// </summary>
		private string _entityName;
		private EntityType _typeOfEntity;

		/// <summary>CTor</summary>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity)
		{
			_entityName = entityName;
			_typeOfEntity = typeOfEntity;
		}
		
		/// <summary>Creates a new IEntityFields2 object, with no fields initialized</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Builds a new field set for this factory's entity type on each call; nothing is
			// shared between entities.
			return EntityFieldsFactory.CreateEntityFieldsObject(_typeOfEntity);
		}
		
		/// <summary>Creates a new IEntity2-based instance, of the type indicated by the value.</summary>
		/// <param name="entityTypeValue">The entity type value.</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// Ignores this factory's own type and creates whatever type the value names, so one
			// factory can create entities of other types.
			return GeneralEntityFactory.Create((EntityType)entityTypeValue);
		}

		/// <summary>Creates the relations of the inheritance hierarchy of the entity this factory is for</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection CreateHierarchyRelations()
		{
			// Relations are looked up by entity name, so a name that does not match the provider's
			// registration gives that provider's result for an unknown name.
			return CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(_entityName);
		}
		
		/// <summary>Gets a specific factory by using the passed in array of fieldValues</summary>
		/// <param name="fieldValues">FieldValues to use to find the specific type.</param>
		/// <param name="entityFieldStartIndexesPerEntity">The entity field start indexes per entity.</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 GetEntityFactory(object[] fieldValues, System.Collections.Generic.Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// The provider picks a subtype factory from the fetched field values and the
			// per-entity start indexes into that array.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 toReturn = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(_entityName, fieldValues, entityFieldStartIndexesPerEntity);
			// A null result means no more specific subtype matched, so this factory is used for
			// the row itself.
			if(toReturn == null)
			{
				toReturn = this;
			}
			return toReturn;
		}
		
		/// <summary>Gets the inheritance filter for the entity indicated by ForEntityName.</summary>
		/// <param name="negate">If true, negate.</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			// Passing negate true asks for the inverse filter, selecting rows that are not of this
			// entity type.
			return CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(ForEntityName, negate);
		}

		/// <summary>Gets the name of the entity this factory is for</summary>
		public override string ForEntityName
		{
			get { return _entityName;}
		}
	}


	/// <summary>Factory to create new, empty AllowanceBatchDetailEntity objects.</summary>
	[global::System.Serializable]
	public class AllowanceBatchDetailEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AllowanceBatchDetailEntityFactory() : 
				base("AllowanceBatchDetailEntity", EntityType.AllowanceBatchDetailEntity)	{ }
				
		/// <summary>Creates a new, empty Entity of the type which is associated with this factory.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return new AllowanceBatchDetailEntity();	}

		/// <summary>Creates a new, empty Entity of the type AllowanceBatchDetailEntity, using the custom field collection passed in. Only the fields set in this collection will be initialized for the entity.
		/// This field collection is a subset of the total amount of fields for this entity type.</summary>
		/// <param name="fields">Fields object which isn't related to any entity, optionally populated with value which will be set in the new entity</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) 
		{ 
			// Only the fields set in the passed collection are initialized in the new entity.
			return new AllowanceBatchDetailEntity(fields);	
		}
	}
}
