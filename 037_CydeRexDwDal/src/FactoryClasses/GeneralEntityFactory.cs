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
	/// <summary>General factory class which can produce every entity object by type defined on EntityType enum.</summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>Creates a new entity for specified EntityType</summary>
		/// <param name="entityTypeToCreate">Type of the entity to create.</param>
		/// <returns>A new SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 instance</returns>
		/// <remarks>Extend this factory to make it produce your own custom made entity objects.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(EntityType entityTypeToCreate)
		{
			// Stays null when the requested type has no case below, so the method returns null for
			// such a type instead of throwing; callers must check the result.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 factoryToUse = null;
			// Each case must match the EntityType value to the factory of the same entity; a new
			// entity type needs a new case here or it silently yields null.
			switch(entityTypeToCreate)
			{
				case CydeRex.Dw.Dal.EntityType.BatchEntity:
					factoryToUse = new BatchEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.BatchItemEntity:
					factoryToUse = new BatchItemEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.DateDimEntity:
					factoryToUse = new DateDimEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.DepartmentDimEntity:
					factoryToUse = new DepartmentDimEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.DwParamEntity:
					factoryToUse = new DwParamEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.EventCalendarDimEntity:
					factoryToUse = new EventCalendarDimEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.MaintQueueEntity:
					factoryToUse = new MaintQueueEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.MaintQueueArchiveEntity:
					factoryToUse = new MaintQueueArchiveEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.MaintQueueLogEntity:
					factoryToUse = new MaintQueueLogEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.StoreDimEntity:
					factoryToUse = new StoreDimEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.SubdepartmentDimEntity:
					factoryToUse = new SubdepartmentDimEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.TlogHistoryEntity:
					factoryToUse = new TlogHistoryEntityFactory();
					break;
				case CydeRex.Dw.Dal.EntityType.WeatherHistoryEntity:
					factoryToUse = new WeatherHistoryEntityFactory();
					break;
			}
			// A fresh instance comes from every call because each case builds a new factory
			// object; nothing is cached between calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = null;
			if(factoryToUse != null)
			{
				// Uses the parameterless Create, so the entity builds its own field set from the
				// shared metadata instead of taking one from the caller.
				toReturn = factoryToUse.Create();
			}
			return toReturn;
		}
	}
}
