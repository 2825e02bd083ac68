using System.Collections.ObjectModel;
using System.Linq;

namespace WELVANIX.Framework
{
	/// <summary>
	/// The properties of a PropertyBag, found by name.
	/// </summary>
	public class PropertySpecCollection : Collection<PropertySpec>
	{
		public bool Contains(string name)
		{
			return this.Any(x => x.Name == name);
		}
	}
}
