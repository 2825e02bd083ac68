/*
 * Builds a tabbed palette of diagram shapes for the toolbox. The constructor fills the list of tab
 * names and selects the basic tab. Whenever a property-changed notification named SelectedGallery
 * is raised, the item list is rebuilt for that tab. Basic, flowchart and arrow tabs copy
 * geometries from a stock shape collection. The container tab adds two container items, and any
 * other name is matched against the symbol groups. Subclasses supply the concrete toolbox item
 * through GetToolboxItem.
 */
using Telerik.Windows.Controls;
using System;
using System.Linq;
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Utils.Extensions;
using QuabeRa.Diagram.Symbols;
using System.Windows.Controls;
using QuabeRa.Diagram.Core.Library;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Helper;
using QuabeRa.Core.Enums;

namespace QuabeRa.Diagram.Core.ViewModels
{
    public abstract class VectorGalleryViewModel : GalleryViewModelBase
    {
        protected const string basic = "Basic";
        protected const string flow = "Flowchart";
        protected const string arrow = "Arrow";
        protected const string container = "Container";

        protected abstract VectorToolboxItem GetToolboxItem();

        /// <summary>
        /// Stock shape collection that SetGallery filters with the tab name for the basic,
        /// flowchart and arrow tabs.
        /// </summary>
        GalleryItemsCollection basicShapes = new GalleryItemsCollection();

        public VectorGalleryViewModel()
        {
            FillGallery();
        }

        protected virtual void FillGallery()
        {
            Galleries.Add(basic);
            Galleries.Add(container);
            Galleries.Add(flow);
            Galleries.Add(arrow);

            foreach (SymbolGroup group in Enum.GetValues(typeof(SymbolGroup)))
            {
                // RibbonShapes gets no tab, so its symbols are never offered here.
                if (group!= SymbolGroup.RibbonShapes)
                Galleries.Add(group.GetAttribute<SymbolGroupAttribute>().GalleryName);
            }
            // Set only after every name is in Galleries, so the selection refers to an existing
            // tab.
            SelectedGallery = basic;
        }

        private void AddContainers()
        {
            var source = "QuabeRa.Diagram.Core";
            var path = source + ".Images";

            // The first item is a plain container of 100 by 100; the second is collapsible and
            // keeps the default size.
            var containerItem = new ContainerToolboxItem();
            containerItem.ContainerShape = new Telerik.Windows.Controls.RadDiagramContainerShape()
            {
                Height = 100,
                Width = 100
            };

            // Images are embedded resources addressed by namespace path, for example
            // "QuabeRa.Diagram.Core.Images.container.png".
            var containerImage = ResourceHelper.GetResourceBitmap(source, $"{path}.container.png");

            containerItem.ToolImage = new Image()
            {
                Source = containerImage
            };
            GalleryItems.Add(containerItem);

            var collapsibleItem = new ContainerToolboxItem();
            collapsibleItem.ContainerShape = new Telerik.Windows.Controls.RadDiagramContainerShape()
            {
                IsCollapsible = true
            };

            var collapsibleImage = ResourceHelper.GetResourceBitmap(source, $"{path}.containercollapse.png");

            collapsibleItem.ToolImage = new Image()
            {
                Source = collapsibleImage,
            };
            GalleryItems.Add(collapsibleItem);
        }

        private void AddGallery(SymbolGroup gallery)
        {
            var header = gallery.GetAttribute<SymbolGroupAttribute>().GalleryName;

            var symbols = SymbolHelper.GetGroupSymbols(gallery);
            Gallery g = new Gallery
            {
                Header = header
            };
            foreach (var path in symbols)
            {
                // Each symbol gets a fresh item from the subclass, and only its path geometry is
                // copied over.
                var item = GetToolboxItem();
                item.Geometry = path.Value.Data;
                GalleryItems.Add(item);
            }
        }

        private void SetGallery(string gallery)
        {
            // The list is cleared first so items from the previous tab never remain; an unmatched
            // name leaves it empty.
            GalleryItems.Clear();
            if (gallery == basic || gallery == flow || gallery == arrow)
            {
                var shapes = basicShapes.GetItemsByType(gallery).ToArray();
                foreach (var item in shapes)
                {
                    var i = GetToolboxItem();
                    // Items in these tabs must hold a RadDiagramShape, or the cast throws
                    // InvalidCastException.
                    i.Geometry = ((RadDiagramShape)item.Shape).Geometry;
                    GalleryItems.Add(i);
                }

                return;
            }

            if (gallery == container)
            {
                AddContainers();
                return;
            }

            foreach (SymbolGroup group in Enum.GetValues(typeof(SymbolGroup)))
            {
                // The first group whose gallery name matches wins, and the search stops there.
                if (gallery == group.GetAttribute<SymbolGroupAttribute>().GalleryName)
                {
                    AddGallery(group);
                    return;
                }
            }
        }

        protected override void RaisePropertyChanged(string property)
        {
            // The base notification is raised first, and then the items for the new tab are
            // loaded.
            base.RaisePropertyChanged(property);
            if (property == "SelectedGallery")
            {
                SetGallery(SelectedGallery);
            }
        }
    }
}
