using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal.RelationClasses;

namespace CydeRex.TellaNex.Dal.HelperClasses
{
	#region Class FieldInfoProviderSingleton

	/// <summary>
	/// singleton implementation of the FieldInfoProviderCore
	/// </summary>
	internal sealed class FieldInfoProviderSingleton
	{
		/// <summary>
		/// The static constructor assigns this once per AppDomain, and the CLR runs it
		/// thread-safely before first use.
		/// </summary>
		private static readonly IFieldInfoProvider _providerInstance;

		/// <summary>
		/// Private ctor
		/// </summary>
		private FieldInfoProviderSingleton()
		{
		}
		
		/// <summary>
		/// Static ctor
		/// </summary>
		static FieldInfoProviderSingleton()
		{
			// Building the provider runs all field registration, so the first GetInstance call
			// pays that cost.
			_providerInstance = new FieldInfoProviderCore();
		}
		
		/// <summary>
		/// Gets the singleton instance of the FieldInfoProviderCore
		/// </summary>
		/// <returns>Instance of the FieldInfo Provider.</returns>
		public static IFieldInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
	#endregion
}
