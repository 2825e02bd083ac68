/*
 * Names a gallery and exposes its item list through a getter only.
 */
using System.Collections.Generic;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IGalleryObject
    {
        string Name { get; set; }
        IList<IGalleryItemObject> GalleryItems { get; }
    }
}
