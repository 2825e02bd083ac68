/*
 * ViewAttribute subtype that only hands its view name to the base constructor.
 */
using System;

namespace QuabeRa.Core.Attributes
{
	public class BODetailViewAttribute : ViewAttribute
	{
		public BODetailViewAttribute(String viewName)
			: base(viewName)
		{
		}
	}
}
