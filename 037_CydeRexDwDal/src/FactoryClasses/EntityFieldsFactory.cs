//     Code is generated on: 4/30/2025 10:50:42 PM
//     Generated using LLBLGen Pro version: 5.9.2
//
//     DO NOT MODIFY THIS CODE! In order to make modifications which will
//     NOT get lost when the code is regenerated, derive a new class from the
//     involved class, alter the mapping in the designer to use that new derived class
//     and re-generate the code. This will make sure all your changes are not lost.
//
using System;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;
using CydeRex.Dw.Dal.EntityClasses;

namespace CydeRex.Dw.Dal.FactoryClasses
{
	/// <summary>Factory class to produce EntityFields objects for specified EntityTypes.</summary>
	public class EntityFieldsFactory
	{
		/// <summary>
		/// Private constructor: the class is only a holder for static methods and is never
		/// instantiated.
		/// </summary>
		private EntityFieldsFactory()
		{
		}

		/// <summary>Creates a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object for the entity type specified</summary>
		/// <param name="relatedEntityType">Type of the entity to produce the Fields collection for.</param>
		/// <returns>A new SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 instance</returns>
		/// <remarks>Extend this factory to produce collections which are extended with your own derived objects</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			// The inheritance and field metadata providers are process-wide singletons, so every
			// field set built here reads the same shared metadata.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = null;
			var inheritanceInfoProvider = InheritanceInfoProviderSingleton.GetInstance();
			var fieldInfoProvider = FieldInfoProviderSingleton.GetInstance();

			// The string passed for each case is the entity name registered in the field metadata;
			// it must match that name exactly, or the lookup finds no fields.
			switch(relatedEntityType)
			{
				case EntityType.BatchEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "BatchEntity");
					break;
				case EntityType.BatchItemEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "BatchItemEntity");
					break;
				case EntityType.DateDimEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "DateDimEntity");
					break;
				case EntityType.DepartmentDimEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "DepartmentDimEntity");
					break;
				case EntityType.DwParamEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "DwParamEntity");
					break;
				case EntityType.EventCalendarDimEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "EventCalendarDimEntity");
					break;
				case EntityType.MaintQueueEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "MaintQueueEntity");
					break;
				case EntityType.MaintQueueArchiveEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "MaintQueueArchiveEntity");
					break;
				case EntityType.MaintQueueLogEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "MaintQueueLogEntity");
					break;
				case EntityType.StoreDimEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "StoreDimEntity");
					break;
				case EntityType.SubdepartmentDimEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "SubdepartmentDimEntity");
					break;
				case EntityType.TlogHistoryEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "TlogHistoryEntity");
					break;
				case EntityType.WeatherHistoryEntity:
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, "WeatherHistoryEntity");
					break;
				// An entity type with no case here gives null, and an entity constructor that
				// passes this result on would end up with no field set.
				default:
					toReturn = null;
 					break;
			}
			return toReturn;
		}

		/// <summary>Creates the fields for the entity with the instance name passed in. Creation uses the FieldInfoProviderSingleton instance as the static metadata source.</summary>
		/// <param name="entityName">Name of the entity to create the fields for.</param>
		/// <returns>A new array with EntityFields containing the fields for the entity which name was specified.</returns>
		/// <remarks>Not recommended for general usage. Use CreateEntityFieldsObject() instead.<br/>This method doesn't use the inheritanceInfoProvider.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] CreateFields(string entityName)
		{
			// The switch below has only a default branch, so this method always returns null for
			// any entity name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] toReturn = null;
			var fieldInfoProvider = FieldInfoProviderSingleton.GetInstance();
			// No entity names are listed, so the name given is never matched.
			switch(entityName)
			{
				default:
					toReturn = null;
 					break;
			}
			return toReturn;
		}
	}
}
