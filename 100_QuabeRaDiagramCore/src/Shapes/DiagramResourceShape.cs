namespace QuabeRa.Diagram.Core.Shapes
{
    using System.Windows;
    using QuabeRa.Diagram.Core.Helper;
    using Telerik.Windows.Diagrams.Core;

    /// <summary>
    /// Shape definition based on resource
    /// </summary>
    public class DiagramResourceShape : DiagramImageShape
    {
        /// <summary>
        /// Identifies the assembly tag
        /// </summary>
        private const string AssemblyTag = "Assembly";

        /// <summary>
        /// Identifies the resource tag
        /// </summary>
        private const string ResourceTag = "Resource";

        /// <summary>
        /// Identifies the <see cref="P:DiagramResourceShape.Resource"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ResourceProperty = DependencyProperty.Register(
            nameof(Resource),
            typeof(ResourceInfo),
            typeof(DiagramResourceShape),
            new FrameworkPropertyMetadata(null, OnResourceChanged));

        /// <summary>
        /// Called when <see cref="P:DiagramResourceShape.Resource"/> property is changed.
        /// </summary>
        /// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
        /// <param name="e"><see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new values of the changed property.</param>
        private static void OnResourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DiagramResourceShape)d).OnResourceChanged(e);
        }

        /// <summary>
        /// Initializes a new instance of the DiagramResourceShape class.
        /// </summary>
        public DiagramResourceShape() : base()
        {
        }

        /// <summary>
        /// Gets or sets resource info
        /// </summary>
        public ResourceInfo Resource
        {
            get { return (ResourceInfo)this.GetValue(ResourceProperty); }
            set { this.SetValue(ResourceProperty, value); }
        }

        /// <summary>
        /// Serializes diagram shape using metadata.
        /// </summary>
        /// <returns>Serialization information.</returns>
        public override SerializationInfo Serialize()
        {
            // Both tags are always written, as null when there is no resource, so every saved
            // shape has the same keys.
            var info = base.Serialize();

            if (Resource != null)
            {
                info[ResourceTag] = Resource.Resource;
                info[AssemblyTag] = Resource.Assembly;
            }
            else
            {
                info[ResourceTag] = null;
                info[AssemblyTag] = null;
            }

            return info;
        }

        /// <summary>
        /// Reloads shape definition from serialization metadata.
        /// </summary>
        /// <param name="info">Serialized information.</param>
        public override void Deserialize(SerializationInfo info)
        {
            base.Deserialize(info);

            // Both tags must be non-null to restore a resource. A shape saved without one keeps
            // the image the base class restored.
            if (info[ResourceTag] != null && info[AssemblyTag] != null)
            {
                var resource = info[ResourceTag].ToString();
                var assmebly = info[AssemblyTag].ToString();

                // Assigning the property raises OnResourceChanged, which loads the bitmap from the
                // named assembly.
                this.Resource = new ResourceInfo()
                {
                    Assembly = assmebly,
                    Resource = resource
                };
            }
        }

        /// <summary>
        /// Called when <see cref="P:DiagramResourceShape.Resource"/> property is changed.
        /// </summary>
        /// <param name="e"><see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new values of the changed property.</param>
        protected void OnResourceChanged(DependencyPropertyChangedEventArgs e)
        {
            // A null resource leaves the current BackgroundImage as it is.
            if (Resource != null)
            {
                this.BackgroundImage = ResourceHelper.GetResourceBitmap(Resource.Assembly, Resource.Resource);
            }
        }
    }
}
