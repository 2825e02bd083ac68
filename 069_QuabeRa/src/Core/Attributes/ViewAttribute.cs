/*
 * Base attribute holding a settable view name; both detail view attributes derive from it.
 */
using System;

namespace QuabeRa.Core.Attributes
{
	public class ViewAttribute : Attribute
	{
		public String ViewName { get; set; }
		public ViewAttribute(String viewName)
		{
			this.ViewName = viewName;
		}
	}
}
