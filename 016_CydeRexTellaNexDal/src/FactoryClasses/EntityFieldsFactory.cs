using System;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.HelperClasses;

namespace CydeRex.TellaNex.Dal.FactoryClasses
{
	/// <summary>Factory class to create new IEntityFields2 objects</summary>
	public class EntityFieldsFactory
	{
		/// <summary>private CTor</summary>
		private EntityFieldsFactory() {}

		/// <summary>Creates the entity fields object for the entity with the type specified</summary>
		/// <param name="relatedEntityType">Type of entity</param>
		/// <returns>the fields object for the type specified</returns>
		public static IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			// Stays null for entity types without a case below, and callers such as
			// EntityFactoryBase2.CreateFields pass that null on.
			IEntityFields2 fieldsToReturn = null;
			IInheritanceInfoProvider inheritanceInfo = InheritanceInfoProviderSingleton.GetInstance();
			IFieldInfoProvider fieldInfoProvider = FieldInfoProviderSingleton.GetInstance();

			switch(relatedEntityType)
			{
				case EntityType.C3AdDetailEntity:
					// The entity name string must match the name registered with the field info
					// provider.
					fieldsToReturn = fieldInfoProvider.GetEntityFields(inheritanceInfo, "C3AdDetailEntity");
					break;
				case EntityType.C3AdHeaderEntity:
					fieldsToReturn = fieldInfoProvider.GetEntityFields(inheritanceInfo, "C3AdHeaderEntity");
					break;
				default:
					break;
			}
			return fieldsToReturn;
		}
		
		/// <summary>Creates the entity fields array for the entity with the name specified.</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>null</returns>
		internal static IEntityFieldCore[] CreateFields(string entityName)
		{
			// Always returns null; the array version is not built for any entity here.
			return null;
		}
	}
}
