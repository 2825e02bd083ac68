using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Xml.Serialization;
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.ViewModels
{
    /// <summary>
    /// Keeps the toolbox's galleries as the galleries stored in the database: each stored gallery, found by
    /// its header, gives one toolbox gallery whose items are shapes drawn from the items' path data.
    /// </summary>
    public abstract class ToolboxGalleryViewModelBase : IGalleryService
    {
        private readonly RadDiagramToolbox diagramToolbox;

        public ToolboxGalleryViewModelBase(RadDiagramToolbox toolBox)
        {
            diagramToolbox = toolBox;
            GalleryItems = new ObservableCollection<Gallery>();
            diagramToolbox.ItemsSource = GalleryItems;
        }

        protected ObservableCollection<Gallery> GalleryItems { get; }

        protected abstract IDiagramShape GetShape();

        protected abstract IGalleryObject GetGalleryByHeader(string header);

        public virtual void ShowCustomizationForm()
        {
            var form = new Forms.ShapeGalleryForm();
            form.InitializeGalleries(GalleryItems.Select(g => g.Header).ToList());
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                GalleryItems.Clear();
                form.GetSelectedGalleries().ForEach(AddGallery);
            }
        }

        public string SerializeList()
        {
            var serializer = new XmlSerializer(typeof(List<string>));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, GalleryItems.Select(g => g.Header).Distinct().ToList());
                return writer.ToString();
            }
        }

        public void DeserializeList(string galleries)
        {
            GalleryItems.Clear();
            if (string.IsNullOrEmpty(galleries))
                return;
            var serializer = new XmlSerializer(typeof(List<string>));
            using (var reader = new StringReader(galleries))
                ((List<string>)serializer.Deserialize(reader)).ForEach(AddGallery);
        }

        /// <summary>
        /// A header with no stored gallery adds nothing.
        /// </summary>
        protected void AddGallery(string header)
        {
            IGalleryObject stored = GetGalleryByHeader(header);
            if (stored == null || GalleryItems.Any(g => g.Header == header))
                return;
            var gallery = new Gallery { Header = header };
            foreach (IGalleryItemObject item in stored.GalleryItems)
            {
                IDiagramShape shape = GetShape();
                if (!string.IsNullOrEmpty(item.Content))
                    shape.Geometry = Geometry.Parse(item.Content);
                gallery.Items.Add(new GalleryItem { Header = item.Caption, Shape = shape });
            }
            GalleryItems.Add(gallery);
        }
    }
}
