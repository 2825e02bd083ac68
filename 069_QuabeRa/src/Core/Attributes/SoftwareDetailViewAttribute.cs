/*
 * ViewAttribute subtype that only forwards its view name to the base.
 */
using System;

namespace QuabeRa.Core.Attributes
{
	public class SoftwareDetailViewAttribute : ViewAttribute
	{
		public SoftwareDetailViewAttribute(String viewName) : base(viewName)
		{
		}
	}
}
