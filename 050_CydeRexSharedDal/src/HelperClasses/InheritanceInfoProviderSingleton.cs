namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Singleton implementation of the InheritanceInfoProvider.</summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// Built once by the static constructor and then only read, so every caller of GetInstance
		/// shares this one provider.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider _providerInstance;

		// explicit static constructor to tell C# compiler not to mark type as beforefieldinit
		static InheritanceInfoProviderSingleton() { _providerInstance = new InheritanceInfoProviderCore(); }
		/// <summary>
		/// A private constructor keeps outside code from creating a second instance.
		/// </summary>
		private InheritanceInfoProviderSingleton() { }

		/// <summary>
		/// Gets the singleton instance of the InheritanceInfoProvider
		/// </summary>
		/// <returns>Instance of the InheritanceInfoProvider object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInstance()
		{
			// The static constructor has already run before this line can execute, so the value
			// returned is never null.
			return _providerInstance;
		}
	}

	/// <summary>implementation of the InheritanceInfoProviderBase. It will instantiate the hierarchy list and inheritance info store.</summary>
	internal class InheritanceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProviderBase
	{
		/// <summary>
		/// Internal, so only this assembly can build a provider; outside callers go through
		/// InheritanceInfoProviderSingleton.
		/// </summary>
		internal InheritanceInfoProviderCore()
		{
			Init();
		}

		/// <summary>Method which initializes the object</summary>
		private void Init()
		{
			// The hierarchy store has to be built here, while the object is still being
			// constructed, so it is complete before any lookup is made.
			BuildHierarchyInfoStore();
	
		}


		/// <summary>Gets the entityfields of an entity by entityname.</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>array with entityfields</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Field sets come from the factory by entity name, so this provider keeps no field
			// list of its own.
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
