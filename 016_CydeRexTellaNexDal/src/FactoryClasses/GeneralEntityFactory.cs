using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal;
namespace CydeRex.TellaNex.Dal.FactoryClasses
{
	[Serializable()]
	public class GeneralEntityFactory
	{
	
		/// <summary>Creates a new IEntity2 instance using the passed enum value of the entity name</summary>
		/// <param name="entityTypeToCreate">The kind of entity to create a new instance of</param>
		/// <returns>IEntity2 instance</returns>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// Stays null for any enum value not listed below, which makes the method return null.
			IEntityFactory2 factoryToUse = null;
			switch(entityTypeToCreate)
			{
				case EntityType.C3AdDetailEntity:
					factoryToUse = new C3AdDetailEntityFactory();
					break;
				case EntityType.C3AdHeaderEntity:
					factoryToUse = new C3AdHeaderEntityFactory();
					break;
				default:
					break;
			}
			IEntity2 toReturn = null;
			if(factoryToUse != null)
			{
				// A new factory is created on every call; no cached factory is used here.
				toReturn = factoryToUse.Create();
			}
			return toReturn;
		}
	}
}
