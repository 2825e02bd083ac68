/*
 * Describes a shape by id, WPF position, width, height and geometry, all of them settable.
 */
using System.Windows;
using System.Windows.Media;

namespace QuabeRa.Diagram.Core.Interfaces
{
	public interface ICustomShape
	{
		string ShapeId { get; set; }
		Point Position { get; set; }
		double Width { get; set; }
		double Height { get; set; }
		Geometry Geometry { get; set; }
	}
}
