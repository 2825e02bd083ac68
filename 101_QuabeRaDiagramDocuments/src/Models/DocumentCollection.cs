using System.Collections.ObjectModel;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// The documents attached to one shape; saved with the diagram as XAML.
    /// </summary>
    public class DocumentCollection : ObservableCollection<ShapeDocument>
    {
    }
}
