/*
 * Describes an editor entry by its id, its name, an Editor string and a WPF Point position.
 */
using System.Windows;

namespace QuabeRa.Model.Interfaces
{
    public interface IEditorModel
    {
        string EditorId { get; set; }
        string Name { get; set; }
        string Editor { get; set; }
        Point Position { get; set; }
    }
}
