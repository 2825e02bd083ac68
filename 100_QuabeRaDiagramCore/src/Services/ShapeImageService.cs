/*
 * Keeps image shapes on a diagram in step with the image objects stored in the view model's
 * diagram data. When items are added, it fills each one's BackgroundImage from its container if
 * that has an image, or else from the stored image with a matching ImageId. When items are
 * removed, their ids are queued in Removelist. On a BeforeSaveEvent for this diagram's data, it
 * writes each shape's image into storage, creates missing entries, deletes queued ones and empties
 * the queue; on a ShapeClonedEvent it copies the image to the clone under a new id.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Services
{
    public class ShapeImageService : IShapeImageServices, IDisposable, IEventListener<BeforeSaveEvent>,
        IEventListener<ShapeClonedEvent>
    {
        private RadDiagram diagram;
        /// <summary>
        /// Ids whose stored images are deleted at the next save.
        /// </summary>
        List<String> Removelist = new List<String>();
        IDiagramViewModel viewModel;
        public ShapeImageService(IDiagramViewModel viewModel)
        {
            this.diagram = viewModel.Diagram;
            this.viewModel = viewModel;
            diagram.ItemsChanged += diagram_ItemsChanged;
            EventPublisher.RegisterListener(this);
        }

        private void diagram_ItemsChanged(object sender, DiagramItemsChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems.OfType<IImageShapeItem>())
                {
                    // Re-adding a shape takes its ImageId off the pending-deletion list.
                    Removelist.RemoveAll(id => id == item.ImageId);
                    var el = diagram.ContainerGenerator.ContainerFromItem(item);
                    // An image already on the container takes precedence over the stored data.
                    if (el is IImageShape && ((IImageShape)el).BackgroundImage != null)
                    {
                        item.BackgroundImage = ((IImageShape)el).BackgroundImage;
                    }
                    else
                    {
                        // Without an ImageId there is no stored image to look up, so the item
                        // keeps whatever image it has.
                        if (string.IsNullOrEmpty(item.ImageId))
                        {
                            continue;
                        }
                        var img = viewModel.DiagramData.GetImages().OfType<IImageObject>().FirstOrDefault(c => c.ImageId == item.ImageId);
                        if (img != null)
                        {
                            item.BackgroundImage = ImageConversionHelper.GetBitmapImage(img.Content);
                        }
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {

                // Only removed shapes that carried an image are queued; removing one without an
                // image leaves storage untouched.
                foreach (var item in e.OldItems.OfType<ShapeItem>())
                {
                    if (item.BackgroundImage != null)
                    {
                        Removelist.Add(item.ImageId);
                    }
                }
                foreach (var item in e.OldItems.OfType<IImageShape>())
                {
                    if (item.BackgroundImage != null)
                    {
                        Removelist.Add(item.ShapeId);
                    }
                }
            }

        }

        #region Implementation of IDisposable

        /// <summary>
        /// Unregisters from the event publisher, so no further save or clone events reach this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }

        #endregion

        #region Implementation of IEventListener<in BeforeSaveEvent>

        public void Handle(BeforeSaveEvent message)
        {
            // Saves of any other diagram data object are ignored.
            if (message.Object == null || message.Object != viewModel.DiagramData) return;
            foreach (var node in diagram.Items.OfType<IImageShapeItem>())
            {
                var image = viewModel.DiagramData.GetImages().FirstOrDefault(c => c.ImageId == node.ImageId);
                // There are four cases per shape. An image on the shape but none stored creates a
                // stored object under the shape's ImageId. A stored image with none on the shape
                // is queued for deletion. With neither, the shape is skipped. Otherwise the stored
                // content is overwritten from the shape's image.
                if (image == null && node.BackgroundImage != null)
                {
                    image = viewModel.DiagramData.GetNewImageObject();
                    image.ImageId = node.ImageId;
                    viewModel.DiagramData.AddImageObject(image);

                }
                else if (image != null && node.BackgroundImage == null)
                {
                    Removelist.Add(node.ImageId);
                    continue;
                }
                else if (image == null)
                {
                    continue;
                }
                if (image != null)
                    image.Content = ImageConversionHelper.GetImageContent(node.BackgroundImage);
            }
            {
                // r_vector is a deferred query, so Count and each ElementAt re-run it over
                // GetImages. Deletion walks from the last match backwards.
                var r_vector = viewModel.DiagramData.GetImages().Where(child => Removelist.Contains(child.ImageId));
                int r_count = (r_vector.Count() - 1);
                for (int r_iter = r_count; r_iter >= 0; r_iter--)
                {
                    var child = r_vector.ElementAt(r_iter);
                    child.Delete();
                }
            }

            // The queue is emptied after every save, so ids are never processed twice.
            Removelist.Clear();
           
        }

        #endregion

        #region Implementation of IEventListener<in ShapeClonedEvent>

        public void Handle(ShapeClonedEvent message)
        {
            // Only clones in this service's diagram with both original and clone present are
            // handled.
            if (message.Original == null || message.Clone == null || message.Diagram != diagram) return;
            if (message.Original is IImageShape && message.Clone is IImageShape)
            {
                var clone = diagram.ContainerGenerator.ItemFromContainer(message.Clone) as ShapeItem;
                var orig = diagram.ContainerGenerator.ItemFromContainer(message.Original) as ShapeItem;
                clone.BackgroundImage = orig.BackgroundImage;
                // A new id gives the clone its own stored image at save time, so removing either
                // shape does not queue the other's image for deletion.
                clone.ImageId = Guid.NewGuid().ToString();
            }
        }

        #endregion
    }
}
