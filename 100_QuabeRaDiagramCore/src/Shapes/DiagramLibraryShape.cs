/*
 * Library-backed image shape that, whenever its library image id changes, looks up the stored
 * library object with that id and loads its bytes as the background image.
 */
using System;
using System.Windows;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Diagram.Core.Shapes
{
    public class DiagramLibraryShape : DiagramLibraryShapeBase
    {
        public DiagramLibraryShape()
        {           

        }

        protected override void OnResourceChanged(DependencyPropertyChangedEventArgs e)
        {
            // An empty or null id leaves the current image in place. Any other id must parse as a
            // GUID, or the Guid constructor throws a FormatException.
            if (!string.IsNullOrEmpty(this.LibraryImageId))
            {
                // A unit of work is opened for each lookup and disposed once the bytes have been
                // read.
                using (UnitOfWork iuow = TypeRepository.GetItem<ILibraryConnection>().GetSession())
                {                                       
                    CriteriaOperator itemCriteria = new BinaryOperator("Oid", new Guid(this.LibraryImageId));
                    var item = iuow.FindObject<DiagramLibraryObject>(itemCriteria);
                    // If no object matches or its content is empty, the previous image is kept.
                    if (item != null && item.Content.Length > 0)
                    {
                        this.BackgroundImage = ImageConversionHelper.GetBitmapImage(item.Content);
                    }
                }
            }
        }
    }
}
