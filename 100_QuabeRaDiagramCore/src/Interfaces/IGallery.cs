/*
 * Exposes gallery names and toolbox items as observable collections.
 */
using System.Collections.ObjectModel;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IGallery
    {
        ObservableCollection<string> Galleries { get; }

        ObservableCollection<IToolboxItem> GalleryItems { get; }
    }
}
