using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal.HelperClasses;

namespace CydeRex.Dw.Dal.FactoryClasses
{
	/// <summary>
	/// EntityFactoryBase (2) which is used by (most of the) factories to produce entity objects of a single type.</summary>
	[Serializable]
	public class EntityFactoryBase2 : EntityFactoryCore2
	{
		/// <summary>
		/// The entity name is kept so the inheritance provider can be queried by name. It must
		/// match the name the provider knows, or the hierarchy lookups find nothing.
		/// </summary>
		private string _entityName;
		private EntityType _typeOfEntity;
		
		/// <summary> CTor</summary>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity)
		{
			_entityName = entityName;
			_typeOfEntity = typeOfEntity;
		}

		/// <summary>Creates a new IEntityFields2 object.</summary>
		/// <returns>a new IEntityFields2 object.</returns>
		public override IEntityFields2 CreateFields()
		{
			// Fields are built from the entity type given to the constructor, so a subclass that
			// passes a mismatched name and type gets fields for one entity and hierarchy data for
			// another.
			return EntityFieldsFactory.CreateEntityFieldsObject(this._typeOfEntity);
		}
		
		/// <summary>Creates a new typed entity object with the EntityType value passed in.</summary>
		/// <param name="entityTypeValue">Value of the entity type, as an int</param>
		/// <returns>IEntity2 of the entity with the EntityType value passed in</returns>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// This ignores this factory's own type and creates whatever entity the integer names.
			// An int that is not a defined EntityType value is passed through the cast unchanged.
			return GeneralEntityFactory.Create((CydeRex.Dw.Dal.EntityType)entityTypeValue);
		}

		/// <summary>Creates the hierarchy relations for the entity, if it's in a hierarchy by calling the InheritanceInfoProvider and requesting the relations which build the hierarchy for this entity.</summary>
		/// <returns>IRelationCollection with the relations needed to build the hierarchy for this entity, or an empty collection if not applicable.</returns>
		public override IRelationCollection CreateHierarchyRelations()
		{
			// The hierarchy relations are looked up by name through the shared provider instance.
			return InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(this._entityName);
		}

		/// <summary>Gets the specific entity factory based on the values passed in. Uses the inheritance info provider
		/// set for this factory to query for a more specific factory to use for creating the entity which is represented
		/// by the set of fieldValues and the entityFieldStartIndexesPerEntity structure. If no more specific factory is available,
		/// the current factory instance is returned.</summary>
		/// <param name="fieldValues">The field values.</param>
		/// <param name="entityFieldStartIndexesPerEntity">entity fields start data structure.</param>
		/// <returns>factory capable of producing the proper factory for the data contained in the fieldValues array</returns>
		public override IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// The provider can return a more specific factory for a subtype row. A null result
			// means no better match was found.
			IEntityFactory2 toReturn = InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(this._entityName, fieldValues, entityFieldStartIndexesPerEntity);
			if(toReturn==null)
			{
				// Falling back to this factory means rows outside any hierarchy, or with no
				// subtype match, are still materialized as this entity type.
				toReturn = this;
			}
			return toReturn;
		}
		
		/// <summary>Gets a predicate expression which filters out the entity specific filter part of the total filter if
		/// the entity this factory is for, is in an hierarchy and the target entity uses a type filter to filter out subtypes</summary>
		/// <param name="negate">When set to true, the EntityType filter is negated.</param>
		/// <returns>Predicate Expression if the entity this factory is for is in an hierarchy and uses a type based filter, otherwise
		/// null</returns>
		public override IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			// The name is taken through ForEntityName, so a subclass that overrides that property
			// changes which filter is requested.
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, negate);
		}

		/// <summary> the name of the entity most derived type this factory produces. </summary>
		public override string ForEntityName { get { return _entityName;} }
	}
}
