using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
namespace CydeRex.Dw.Dal
{
	/// <summary>Singleton implementation of the InheritanceInfoProvider. This class is thread-safe.</summary>
	public sealed class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// Assigned once in the static constructor, and the CLR runs that constructor once per
		/// AppDomain, so every caller gets the same instance without locking.
		/// </summary>
		private static readonly IInheritanceInfoProvider _providerInstance;

		#region Class Constructor
		/// <summary>Explicit static constructor to tell C# compiler
		/// not to mark type as beforefieldinit</summary>
		static InheritanceInfoProviderSingleton()
		{
			// Building the hierarchy store is done here, so it happens at the first access to this
			// type and not at an arbitrary earlier time.
			_providerInstance = new InheritanceInfoProviderCore();
		}
		/// <summary>
		/// A private constructor keeps the type from being instantiated; GetInstance is the only
		/// way to reach the provider.
		/// </summary>
		private InheritanceInfoProviderSingleton()
		{
		}			
		#endregion

		/// <summary>Singleton implementation, returns the only instance of this class.</summary>
		public static IInheritanceInfoProvider GetInstance() { return _providerInstance; }
	}

	/// <summary>ORM support class which is used to provide inheritance hierarchy info in a structure which can be reused and cached during the lifetime of an appdomain.</summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		#region Class Constructor
		/// <summary>Constructor</summary>
		internal InheritanceInfoProviderCore() : base()
		{
			Init();
		}

		/// <summary>Initializes this object by initializing all structures to hold the inheritance information of adapter entities.</summary>
		private void Init()
		{
			// This must finish before the field info provider calls
			// ConstructElementFieldStructures, which reads this hierarchy data.
			base.BuildHierarchyInfoStore();
		}
		#endregion

		/// <summary>In case of a combined pktable-fktable hierarchy (which is two type hierarchies, one pk side, one fk side, combined into one hierarchy), Adapter requires
		/// that the name of the table which contains the field used as typecolumn is known. The FieldInfoProviderSingleton accompanying this 
		/// provider class doesn't contain the table name with each FieldInfo element. 
		/// For that reason this method exists.</summary>
		/// <param name="entityName">The name of the entity.</param>
		/// <returns>All the IEntityFieldCore elements. needed for adapter's inheritance info providers</returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Builds a fresh field set from the entity factory for each call. Unlike the field
			// info provider, these fields carry table names, which the adapter needs to find the
			// type column in a combined hierarchy.
			return EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
