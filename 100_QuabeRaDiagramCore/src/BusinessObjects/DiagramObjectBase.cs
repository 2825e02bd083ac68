/*
 * Abstract persistent base for diagram documents, holding a name, a description, a delayed
 * thumbnail and layout Content, grid, ruler, snap and gallery display flags, and an aggregated
 * collection of image records. The image helpers let callers work through IImageObject while the
 * collection stays typed as DiagramImageObject. Clone copies the object through CloneHelper, then
 * loads the original and copied layouts into two DiagramEditor instances and re-points each found
 * image shape in the copy at its own new image record, so the clone shares no image rows with its
 * source. Both Save interfaces call the same persistence Save.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Diagram.Core.Editors;
using Telerik.Windows.Diagrams.Core;
using System;
using QuabeRa.Diagram.Core.BusinessObjects;
using System.Linq;
using QuabeRa.Data.Helper;
using DevExpress.Data.Filtering;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.BusinessObjects
{
    public abstract class DiagramObjectBase : CalneMex, IDiagram, IModuleViewModelObject
    {
        private string _Name;
        public string Name
        {
            get => _Name;
            set { SetPropertyValue(nameof(Name), ref _Name, value); OnPropertyChanged(nameof(Name)); }
        }

        private string _Description;
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get => _Description;
            set { SetPropertyValue(nameof(Description), ref _Description, value); OnPropertyChanged(nameof(Description)); }
        }


        [DelayedAttribute()]
        [Browsable(false)]
        public byte[] Thumbnail
        {
            get => GetDelayedPropertyValue<byte[]>(nameof(Thumbnail));
            set => SetDelayedPropertyValue(nameof(Thumbnail), value);
        }


        /// <summary>
        /// Holds the serialized layout that DiagramEditor.Load reads and DiagramEditor.Save
        /// produces; it is delayed, so it is fetched only when first read.
        /// </summary>
        [DelayedAttribute()]
        [Browsable(false)]
        [Size(SizeAttribute.Unlimited)]
        public string Content
        {
            get => GetDelayedPropertyValue<string>(nameof(Content));
            set => SetDelayedPropertyValue(nameof(Content), value);
        }

        private bool _IsGridEnabled;
        [Browsable(false)]
        public bool IsGridEnabled
        {
            get => _IsGridEnabled;
            set { SetPropertyValue(nameof(IsGridEnabled), ref _IsGridEnabled, value); OnPropertyChanged(nameof(IsGridEnabled)); }
        }

        /// <summary>
        /// Grid cells default to 20 by 20 units until they are set otherwise.
        /// </summary>
        private double _GridCellHeight = 20;
        [Browsable(false)]
        public double GridCellHeight
        {
            get => _GridCellHeight;
            set { SetPropertyValue(nameof(GridCellHeight), ref _GridCellHeight, value); OnPropertyChanged(nameof(GridCellHeight)); }
        }

        private double _GridCellWidth = 20;
        [Browsable(false)]
        public double GridCellWidth
        {
            get => _GridCellWidth;
            set { SetPropertyValue(nameof(GridCellWidth), ref _GridCellWidth, value); OnPropertyChanged(nameof(GridCellWidth)); }
        }

        private bool _HorizontalRuler;
        [Browsable(false)]
        public bool HorizontalRuler
        {
            get => _HorizontalRuler;
            set { SetPropertyValue(nameof(HorizontalRuler), ref _HorizontalRuler, value); OnPropertyChanged(nameof(HorizontalRuler)); }
        }

        private bool _VerticalRuler;
        [Browsable(false)]
        public bool VerticalRuler
        {
            get => _VerticalRuler;
            set { SetPropertyValue(nameof(VerticalRuler), ref _VerticalRuler, value); OnPropertyChanged(nameof(VerticalRuler)); }
        }

        private bool _IsGalleryEnabled;
        [Browsable(false)]
        public bool IsGalleryEnabled
        {
            get => _IsGalleryEnabled;
            set { SetPropertyValue(nameof(IsGalleryEnabled), ref _IsGalleryEnabled, value); OnPropertyChanged(nameof(IsGalleryEnabled)); }
        }

        private bool _IsSnapGridEnabled;
        [Browsable(false)]
        public bool IsSnapGridEnabled
        {
            get => _IsSnapGridEnabled;
            set { SetPropertyValue(nameof(IsSnapGridEnabled), ref _IsSnapGridEnabled, value); OnPropertyChanged(nameof(IsSnapGridEnabled)); }
        }

        private bool _IsSnapItemEnabled;
        [Browsable(false)]
        public bool IsSnapItemEnabled
        {
            get => _IsSnapItemEnabled;
            set { SetPropertyValue(nameof(IsSnapItemEnabled), ref _IsSnapItemEnabled, value); OnPropertyChanged(nameof(IsSnapItemEnabled)); }
        }

        public DiagramObjectBase() { }

        public DiagramObjectBase(Session session) : base(session) { }

        public virtual void Delete(bool includeReferences = false)
        {
            base.Delete();
        }
        
        public IList<IImageObject> GetImages()
        {
            return Images.ToList<IImageObject>();
        }

        /// <summary>
        /// The new image shares this object's Session but is not in Images until it is passed to
        /// AddImageObject.
        /// </summary>
        public IImageObject GetNewImageObject()
        {
            return new DiagramImageObject(Session);
        }

        /// <summary>
        /// Because of the cast, only DiagramImageObject instances are accepted here and in
        /// RemoveImageObject; any other IImageObject implementation throws InvalidCastException.
        /// </summary>
        public void AddImageObject(IImageObject image)
        {
            Images.Add((DiagramImageObject)image);
        }

        public void RemoveImageObject(IImageObject image)
        {
            Images.Remove((DiagramImageObject)image);
        }

        /// <summary>
        /// Aggregated makes XPO treat these images as parts of the diagram and delete them when the
        /// diagram is deleted.
        /// </summary>
        [Browsable(false)]
        [Association("Diagram-Images"), Aggregated()]
        public XPCollection<DiagramImageObject> Images
        {
            get { return GetCollection<DiagramImageObject>(nameof(Images)); }
        }

        public virtual object Clone(Session targetSession, bool sync = false)
        {
            CloneHelper helper = new CloneHelper(targetSession);
            // The copy returned by CloneHelper is fixed up below so that its image shapes point at
            // new image records.
            DiagramObjectBase clone = helper.Clone(this, sync, false) as DiagramObjectBase;

            // Each editor gets its own DiagramGraphSource, so the two loaded layouts are held
            // separately.
            DiagramEditor oldEditor = new DiagramEditor
            {
                GraphSource = new DiagramGraphSource()
            };

            DiagramEditor newEditor = new DiagramEditor
            {
                GraphSource = new DiagramGraphSource()
            };

            oldEditor.Load(Content);
            newEditor.Load(clone.Content);

            foreach (IImageShapeItem item in oldEditor.Items.OfType<IImageShapeItem>())
            {
                DiagramImageObject existImage = Images.FirstOrDefault(c => c.ImageId == item.ImageId);
                // When the image isn't in Images, it is searched for across the whole session; a
                // hit is added to Images and this object is saved at once, so from then on the
                // source diagram owns that image.
                if (existImage == null)
                {
                    var opertor = new BinaryOperator(nameof(DiagramImageObject.ImageId), item.ImageId);
                    existImage  = Session.FindObject(typeof(DiagramImageObject), opertor) as DiagramImageObject;
                    if (existImage != null)
                    {
                        Images.Add(existImage);
                        base.Save();
                    }
                }

                // Shapes whose image can't be found at all keep their original ImageId in the
                // clone and get no image copy.
                if (existImage != null)
                {
                    DiagramImageObject newGalleryItem = helper.Clone(existImage, sync, false) as DiagramImageObject;
                    // The copy's shape is found by the old ImageId, and once renamed it no longer
                    // matches. So when two shapes share id 'A', the first gets GUID G1 with its
                    // own image copy and the second gets G2 with another.
                    IImageShapeItem newItem = newEditor.Items.OfType<IImageShapeItem>().FirstOrDefault(c => c.ImageId == item.ImageId);

                    newItem.ImageId = Guid.NewGuid().ToString();

                    newGalleryItem.ImageId = newItem.ImageId;
                    clone.Images.Add(newGalleryItem);
                }
            }

            // Only at this point does the clone's Content receive the new ids; until now it still
            // references the source's images.
            clone.Content = newEditor.Save();
            return clone;
        }

        void IDiagram.Save()
        {
            base.Save();
        }

        void IModuleViewModelObject.Save()
        {
            base.Save();
        }
    }
    
}
