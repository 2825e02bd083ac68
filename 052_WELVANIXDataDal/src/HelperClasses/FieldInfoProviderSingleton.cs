using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProviderCore. This class is thread safe.</summary>
	internal sealed class FieldInfoProviderSingleton
	{
		/// <summary>
		/// Built once by the static initializer, which also runs every Init step of
		/// FieldInfoProviderCore.
		/// </summary>
		private static readonly IFieldInfoProvider _providerInstance = new FieldInfoProviderCore();
		
		private FieldInfoProviderSingleton()
		{
		}

		/// <summary>Gets the singleton instance of the FieldInfoProviderCore</summary>
		/// <returns>Instance of the FieldInfoProvider.</returns>
		public static IFieldInfoProvider GetInstance()
		{
			// Every caller shares this one instance.
			return _providerInstance;
		}
	}
}
