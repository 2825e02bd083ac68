/*
 * Persists a graphic diagram, adding page height, width and Dpi plus a delayed background image
 * and note text to the DiagramObject settings; new objects start at 600 by 600 at 96 Dpi. Its
 * non-sync Clone parses layouts with GraphicEditor and matches image shapes by ShapeId instead of
 * the ImageId the base clone uses. Both Save interfaces call the same persistence Save.
 */
using DevExpress.Xpo;
using System;
using System.Linq;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;
using System.ComponentModel;
using QuabeRa.Diagram.Core.Editors;
using QuabeRa.Diagram.Core.Models;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.BusinessObjects;
using System.Linq;
using QuabeRa.Data.Helper;
using DevExpress.Data.Filtering;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.BusinessObjects
{
    public class DiagramGraphicObject : DiagramObject, IGraphicObject, IDiagram, IModuleViewModelObject
    {
        private double _GraphicHeight;
        public double GraphicHeight
        {
            get => _GraphicHeight;
            set { SetPropertyValue(nameof(GraphicHeight), ref _GraphicHeight, value); OnPropertyChanged(nameof(GraphicHeight)); }
        }

        private double _GraphicWidth;
        public double GraphicWidth
        {
            get => _GraphicWidth;
            set { SetPropertyValue(nameof(GraphicWidth), ref _GraphicWidth, value); OnPropertyChanged(nameof(GraphicWidth)); }
        }

        private double _Dpi;
        public double Dpi
        {
            get => _Dpi;
            set { SetPropertyValue(nameof(Dpi), ref _Dpi, value); OnPropertyChanged(nameof(Dpi)); }
        }


        public DiagramGraphicObject()
        {

        }

        public DiagramGraphicObject(Session session) : base(session)
        {

        }

        /// <summary>
        /// Commits the session's open transaction, so any other uncommitted changes made in the
        /// same session are written along with this object.
        /// </summary>
        public void CommitChanges()
        {
            this.Session.CommitTransaction();
        }

        [DelayedAttribute()]
        [Browsable(false)]
        public byte[] BackgroundImage
        {
            get => GetDelayedPropertyValue<byte[]>(nameof(BackgroundImage));
            set => SetDelayedPropertyValue(nameof(BackgroundImage), value);
        }


        [DelayedAttribute()]
        [Browsable(false)]
        [Size(SizeAttribute.Unlimited)]
        public string NoteContent
        {
            get => GetDelayedPropertyValue<string>(nameof(NoteContent));
            set => SetDelayedPropertyValue(nameof(NoteContent), value);
        }


        public string GetNote()
        {
            return NoteContent;
        }

        public void SetNote(string note)
        {
            this.NoteContent = note;
        }

        public override object Clone(Session targetSession, bool sync = false)
        {
            // The sync path hands the whole object to CloneHelper with its last argument true and
            // skips the image remapping below.
            if (sync)
                return new global::QuabeRa.Data.Helper.CloneHelper(targetSession).Clone((global::DevExpress.Xpo.IXPSimpleObject)this, sync, true);

            CloneHelper helper = new CloneHelper(targetSession);
            DiagramGraphicObject clone = helper.Clone(this, sync, false) as DiagramGraphicObject;
            
            GraphicEditor oldEditor = new GraphicEditor();
            GraphicEditor newEditor = new GraphicEditor();

            // Both layouts are parsed separately, so shapes in the copy can be found by their old
            // ShapeId and renamed while the original's content stays untouched.
            oldEditor.Load(this.Content);
            newEditor.Load(clone.Content);

            foreach (IImageShape item in oldEditor.Items.OfType<IImageShape>())
            {
                DiagramImageObject existImage = Images.FirstOrDefault(c => c.ImageId == item.ShapeId);
                // An image not yet in this diagram's Images is looked up across the session by
                // ImageId and, if found, attached to this diagram so the original owns it too.
                if (existImage == null)
                {
                    // Filters on the property name ImageId, as the collection search above
                    // matches ImageId.
                    var opertor = new BinaryOperator(nameof(DiagramImageObject.ImageId), item.ShapeId);
                    existImage = Session.FindObject(typeof(DiagramImageObject), opertor) as DiagramImageObject;
                    if(existImage != null)
                        AddImageObject(existImage);
                }

                if (existImage != null)
                {
                    DiagramImageObject newGalleryItem = helper.Clone(existImage, sync, false) as DiagramImageObject;
                    IImageShape newItem = newEditor.Items.OfType<IImageShape>().FirstOrDefault(c => c.ShapeId == item.ShapeId);

                    // Example: a shape and its image record both keyed 'A' become, in the clone, a
                    // shape keyed by a new GUID G and a copied image with ImageId G. Once renamed,
                    // that shape no longer matches 'A', so a second shape keyed 'A' gets its own
                    // GUID and copy.
                    newItem.ShapeId = Guid.NewGuid().ToString();

                    newGalleryItem.ImageId = newItem.ShapeId;
                    clone.AddImageObject(newGalleryItem);
                }
            }

            // Writes the renamed shape ids back so the clone's content points at the copied
            // images; shapes with no image record keep their old id.
            clone.Content = newEditor.Save();
            return clone;
        }


        public override void AfterConstruction()
        {
            this.GraphicHeight = 600;
            this.GraphicWidth = 600;
            this.Dpi = 96;

            base.AfterConstruction();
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
