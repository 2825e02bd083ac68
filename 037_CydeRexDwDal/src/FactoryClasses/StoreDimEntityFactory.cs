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
	/// <summary>Factory to create new, empty StoreDimEntity objects.</summary>
	[Serializable]
	public class StoreDimEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public StoreDimEntityFactory() : base("StoreDimEntity", CydeRex.Dw.Dal.EntityType.StoreDimEntity)
		{
		}

		/// <summary>Create a new, empty entity of the type 'StoreDimEntity'.</summary>
		/// <returns>A new, empty StoreDimEntity object</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return new CydeRex.Dw.Dal.EntityClasses.StoreDimEntity(); }
		
		/// <summary>Create a new, empty entity of the type 'StoreDimEntity' using the field collection specified</summary>
		/// <returns>A new, empty StoreDimEntity object</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return new CydeRex.Dw.Dal.EntityClasses.StoreDimEntity(fields); }
	}
}
