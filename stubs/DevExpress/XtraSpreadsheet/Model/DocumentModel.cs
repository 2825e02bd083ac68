// Stand-in for DevExpress, which no registry serves: a spreadsheet document's model as its printing code sees it:
// the services its host adds, and the registry of the image bricks printed from it.
// Compiled into 006_DevExpressXtraSpreadsheetPrintin, whose IImageBrickRepository it implements (see DevExpress.csproj).
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraSpreadsheet.Printing;

namespace DevExpress.XtraSpreadsheet.Model
{
    public class DocumentModel : IImageBrickRepository
    {
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void AddService<T>(T service) where T : class
        {
            services[typeof(T)] = service;
        }

        public T GetService<T>() where T : class
        {
            object service;
            return services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }

        /// <summary>Bricks registered for printing, in order.</summary>
        public List<SpreadsheetImageBrick> ImageBricks { get; } = new List<SpreadsheetImageBrick>();

        /// <summary>The last image rendered for each brick.</summary>
        public Dictionary<SpreadsheetImageBrick, Image> AcquiredImages { get; } = new Dictionary<SpreadsheetImageBrick, Image>();

        public void Register(SpreadsheetImageBrick imageBrick)
        {
            if (!ImageBricks.Contains(imageBrick)) ImageBricks.Add(imageBrick);
        }

        public void ImageAcquired(SpreadsheetImageBrick imageBrick, Image image)
        {
            AcquiredImages[imageBrick] = image;
        }
    }
}
