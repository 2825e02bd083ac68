using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>InheritanceInfo provider core implementation. Singleton class.</summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		internal InheritanceInfoProviderCore()
		{
			// The hierarchy store is built at construction time, so lookups never meet an
			// uninitialized provider.
			Init();
		}
		
		/// <summary>Method which initializes the _infoObjects.</summary>
		private void Init()
		{
			BuildHierarchyInfoStore();
		}

		/// <summary>Gets a set of EntityFields by using the passed in entityName to lookup in the entity fields factory. This method is called by the base class, to build the field
		/// instances for the particular entity</summary>
		/// <param name="entityName">Name of the entity to get the fields for.</param>
		/// <returns>Array of PersistenceInfo instances which represent the persistence information of the field in the table the field is mapped on.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// The base class calls this with entity names while it builds the hierarchy, so every
			// entity name must be known to the fields factory.
			return WELVANIX.Data.Dal.FactoryClasses.EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
