/*
 * Extends WPF Style with only a StyleName string, and each constructor passes its arguments
 * straight to Style.
 */
using System.Windows;

namespace QuabeRa.Diagram.Core.Styles
{
	public class ShapeStyle : Style
	{
		public string StyleName { get; set; }

		public ShapeStyle()
		{
		}

		public ShapeStyle(System.Type targetType)
			: base(targetType)
		{
		}

		public ShapeStyle(System.Type targetType, Style basedOn)
			: base(targetType, basedOn)
		{
		}
	}
}
