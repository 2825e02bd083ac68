using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal;
using CydeRex.TellaNex.Dal.RelationClasses;

namespace CydeRex.TellaNex.Dal.HelperClasses
{
	#region InheritanceInfoProviderSingleton
	/// <summary>
	/// singleton implementation of the InheritanceInfoProvider
	/// </summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// The static constructor sets this exactly once, and the relation classes and
		/// ResultsetFields read it through GetInstance.
		/// </summary>
		private static readonly IInheritanceInfoProvider _providerInstance;

		/// <summary>
		/// Private ctor
		/// </summary>
		private InheritanceInfoProviderSingleton()
		{
		}
		
		/// <summary>
		/// Static ctor
		/// </summary>
		static InheritanceInfoProviderSingleton()
		{
			// The hierarchy store is built here, before any relation or field set can read
			// inheritance info.
			_providerInstance = new InheritanceInfoProviderCore();
		}
		
		/// <summary>
		/// Gets the singleton instance of the InheritanceInfoProviderCore
		/// </summary>
		/// <returns>Instance of the InheritanceInfoProvider</returns>
		public static IInheritanceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
	#endregion
}
