using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.DatabaseSpecific
{
    /// <summary>
    /// Singleton implementation of the PersistenceInfoProviderCore.
    /// </summary>
    internal sealed class PersistenceInfoProviderSingleton
    {
        private static readonly IPersistenceInfoProvider _providerInstance;

        /// <summary>
        /// Static CTor for setting up all static members, like the singleton instance.
        /// </summary>
        static PersistenceInfoProviderSingleton()
        {
            // The CLR runs a static constructor only once, under its own lock. Every caller
            // therefore shares this one provider, built on first use of the type.
            _providerInstance = new PersistenceInfoProviderCore();
        }

        /// <summary>
        /// Private CTor, to prevent instantiation.
        /// </summary>
        private PersistenceInfoProviderSingleton()
        {
        }

        /// <summary>
        /// Gets the singleton instance of the PersistenceInfoProviderCore
        /// </summary>
        public static IPersistenceInfoProvider GetInstance()
        {
            // Returns the same instance on every call; the provider's mappings are shared
            // application-wide.
            return _providerInstance;
        }
    }
}
