using System;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Marks an assembly whose types the plug-in hosts scan for modules and file importers;
	/// assemblies without it are passed over.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	public class AssemblyHasModulesAttribute : Attribute
	{
		/// <summary>
		/// UIController passes over an assembly marked with HasModules = false.
		/// </summary>
		public bool HasModules { get; set; } = true;
	}
}
