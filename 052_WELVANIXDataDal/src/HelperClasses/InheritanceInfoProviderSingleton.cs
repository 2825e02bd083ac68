using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
#pragma warning disable SA1402, SA1201
	
	
	/// <summary>Singleton implementation of the InheritanceInfoProviderCore. This class is thread safe.</summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// This instance is built once by the static initializer; field info setup and every
		/// relation read it through GetInstance.
		/// </summary>
		private static readonly IInheritanceInfoProvider _providerInstance = new InheritanceInfoProviderCore();
		
		private InheritanceInfoProviderSingleton()
		{
		}

		/// <summary>Gets the singleton instance of the InheritanceInfoProviderCore</summary>
		/// <returns>Instance of the InheritanceInfoProvider.</returns>
		public static IInheritanceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
#pragma warning restore SA1402, SA1201
}
