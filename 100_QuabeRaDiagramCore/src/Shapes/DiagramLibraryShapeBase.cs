/*
 * Abstract base for library image shapes. It stores the library image id in a dependency property,
 * passes that property's change callback on to the subclass, and writes the id into the diagram's
 * serialization data under its own tag.
 */
using System.Windows;
using DevExpress.Xpo;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Diagram.Core.Shapes
{
    public abstract class DiagramLibraryShapeBase : DiagramImageShape
    {
        private const string IdTag = "LibraryId";

        /// <summary>
        /// Registered under the name ImageId with an empty-string default. The metadata callback is
        /// the static overload below, which passes the change on to the instance method.
        /// </summary>
        public static readonly DependencyProperty ResourceProperty =
            DependencyProperty.Register("ImageId", typeof(string), typeof(DiagramLibraryShapeBase), new FrameworkPropertyMetadata("", OnResourceChanged));

        public string LibraryImageId
        {
            get
            {
                return (string)GetValue(ResourceProperty);
            }
            set
            {
                SetValue(ResourceProperty, value);
            }
        }

        /// <summary>
        /// The id is written under the LibraryId tag even when it is null, so saved data always
        /// contains the tag.
        /// </summary>
        public override SerializationInfo Serialize()
        {
            var info = base.Serialize();

            if (this.LibraryImageId != null)
            {
                info[IdTag] = this.LibraryImageId;
            }
            else
            {
                info[IdTag] = null;
            }
            return info;
        }

        public override void Deserialize(SerializationInfo info)
        {
            base.Deserialize(info);           
            // A missing or null tag leaves the id untouched.
            if (info[IdTag] != null)
            {
                this.LibraryImageId = info[IdTag].ToString();
                this.LibraryImageId = null;
            }
        }
       
        /// <summary>
        /// Subclasses load or refresh the image here; it runs on every change to the id property's
        /// value.
        /// </summary>
        protected abstract void OnResourceChanged(DependencyPropertyChangedEventArgs e);

        /// <summary>
        /// WPF change callbacks are static, so this one casts the sender and calls the instance
        /// override.
        /// </summary>
        private static void OnResourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DiagramLibraryShapeBase)d).OnResourceChanged(e);
        }
    }
}
