using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;

namespace CydeRex.TellaNex.Dal.HelperClasses
{
	/// <summary>Implementation of the InheritanceInfoProvider.</summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal InheritanceInfoProviderCore()
		{
			Init();
		}
		
		/// <summary>Initializes this instance by building the hierarchy info store.</summary>
		private void Init() 
		{
			// With no entity hierarchies in this model, the store holds no inheritance links.
			this.BuildHierarchyInfoStore();
		}

		/// <summary>Gets all entity field objects for the entity definition Fields by its name.</summary>
		/// <param name="entityName">Name of the entity to get the corresponding IEntityFieldCore collection for.</param>
		/// <returns>IEntityFieldCore collection containing the IEntityFieldCore objects which make up the complete set of fields for an entity.</returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Field sets come from the generated factory by entity name, so the names must match
			// those used in FieldInfoProviderCore.
			return CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
