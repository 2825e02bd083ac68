using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProviderCore.</summary>
	internal sealed class FieldInfoProviderSingleton
	{
		private static readonly IFieldInfoProvider _providerInstance;

		/// <summary>Private CTor, no instantiation possible</summary>
		private FieldInfoProviderSingleton()
		{
		}

		/// <summary>Static CTor which creates the provider instance</summary>
		static FieldInfoProviderSingleton()
		{
			// The static constructor runs once, before the first access, and the CLR makes that
			// first run thread-safe, so all callers share a single provider instance.
			_providerInstance = new FieldInfoProviderCore();
		}

		/// <summary>Gets the singleton instance of the FieldInfoProviderCore</summary>
		/// <returns>Instance of the FieldInfoProvider.</returns>
		public static IFieldInfoProvider GetInstance()
		{
			// Always returns the same instance built in the static constructor and never null once
			// type initialization succeeds.
			return _providerInstance;
		}
	}
}
