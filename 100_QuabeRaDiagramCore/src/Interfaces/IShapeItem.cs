/*
 * Shape item data: string identifiers, editable, visible and selected flags, a website string and
 * a WPF position point.
 */
using System.Windows;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IShapeItem
    {
        string Id { get; set; }

        string ShapeId { get; set; }

        bool IsEditable { get; set; }

        bool IsVisible { get; set; }

        bool IsSelected { get; set; }

        string Website { get; set; }

        Point ShapePosition { get; set; }
    }
}
