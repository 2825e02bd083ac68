/*
 * Static entry points that build the generated client assembly through DesktopAssemblyBuilder,
 * either for the software registered in the type repository or for a given software object.
 */
using System.Reflection;

using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;

using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace Brirera.Desktop.Builder
{
	public class ClassAssemblyBuilder
	{
		#region Methods

		public static Assembly GenerateAssembly()
		{
			// The software object that the registered software holds.
			var abuilder = new DesktopAssemblyBuilder(TypeRepository.GetItem<ISoftware>().Software);
			return abuilder.BuildAssembly();
		}

		/// <summary>
		/// Uses the single-argument constructor, so any compiled output goes to that software's
		/// testing folder.
		/// </summary>
		public static Assembly GenerateAssembly(SoftwareObject software)
		{
			var abuilder = new DesktopAssemblyBuilder(software);
			return abuilder.BuildAssembly();
		}

		#endregion Methods
	}
}
