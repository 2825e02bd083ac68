using System.Collections.ObjectModel;
using QuabeRa.Model.ToolBox;

namespace QuabeRa.Model.Interfaces
{
    /// <summary>
    /// Lilbrary gallery interface.
    /// </summary>
    public interface IGalleryViewModel
    {
        /// <summary>
        /// The toolbox caption.
        /// </summary>
        string Caption { get; set; }

        /// <summary>
        /// All gallery items.
        /// </summary>
        ObservableCollection<IToolboxItem> GalleryItems { get; }
    }
}
